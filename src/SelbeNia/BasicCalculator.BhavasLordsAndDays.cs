/*
 * Turns house cusps, longitudes, dates and places into chart facts: the house each body sits in,
 * the signs and stars a planet rules, counting signs from a sign, clock time from ghatis, the
 * sunrise-based weekday and its lord, the star yoga for a moment, and the sidereal angle for a
 * given ascendant. Every method is static and keeps no shared state. Several of them rely on other
 * members of the partial class (RevAll, the sunrise and sunset calculators, JulDay,
 * GetNinePlanets, the angle converters) and on WrapperClass for the obliquity. GetDayLordForDate
 * feeds GetWeekDayAtBirth into GetLordOfWeekDay, and GetRAMCForLagna calls GetEclipticObliquity
 * before its spherical trigonometry. The list lookups build a new list on each call and return an
 * empty list for a planet they have no case for.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelbeNia;

namespace SelbeNia
{
    /// <summary>
    /// The BasicCalculator class is a set of static methods which give the basic materials for the Jyotishya Deepika software.
    /// </summary>
    public static partial class BasicCalculator
    {
        /// <summary>
        /// Given 12 sandhis and 12 planetlongitudes, the model is used to identify the position of a planet in a given house<para/>
        /// The array starts with the sun<para/>
        /// In the case of Ascendant, it is assumed to be always in the first house<para/>
        /// </summary>
        /// <param name="Sandhis"></param>
        /// <param name="PlanetLongies"></param>
        /// <returns></returns>
        public static int[] BhavaPosition(double[] Sandhis, double[] PlanetLongies)
        {
            //By Phaladeepika and Brihat Aarattee Pattern

            int[] Func = new int[12];

            // Each body index i is tested against all twelve cusp-to-cusp spans in house order 1
            // to 12, and a later match overwrites an earlier one. If the cusps are out of order
            // and spans overlap, the highest-numbered matching house wins. A body that matches no
            // span keeps the array default of 0, so 0 in the result means no span held it. Both
            // arrays need at least 12 elements or the indexing throws IndexOutOfRangeException.
            for (int i = 0; i <= 11; i++)
            {
                // House 1 runs from the last cusp, Sandhis[11], to the first cusp, Sandhis[0],
                // with the lower bound exclusive and the upper bound inclusive. When the start
                // cusp is numerically greater than the end cusp, the span crosses the 0/360 point,
                // so a longitude belongs to it if it is above the start or at or below the end.
                if (Sandhis[11] > Sandhis[0])
                {
                    // Example: Sandhis[11]=350 and Sandhis[0]=20. A body at 355 passes the first
                    // test and a body at 5 passes the second, so both get house 1. A body at
                    // exactly 20 also gets house 1, but a body at exactly 350 does not. The single
                    // | and & are the non-short-circuit boolean operators, so both comparisons
                    // always run, but the truth value is the same as with || and &&.
                    if (PlanetLongies[i] > Sandhis[11] | PlanetLongies[i] <= Sandhis[0])
                    {
                        // This is only a provisional value. The house blocks that follow can still
                        // replace it for the same body if their span also matches.
                        Func[i] = 1;
                    }
                }
                else if (Sandhis[11] < Sandhis[0])
                {
                    // For a span that does not wrap, both bounds must hold. If the two cusps are
                    // exactly equal, neither branch runs and this house can never be assigned.
                    if (PlanetLongies[i] > Sandhis[11] & PlanetLongies[i] <= Sandhis[0])
                    {
                        Func[i] = 1;
                    }
                }
                ///////////////////////////////////////////////////////////////////////////
                if (Sandhis[0] > Sandhis[1])
                {
                    // House 2 is the span (Sandhis[0], Sandhis[1]], and each following block
                    // shifts both indices by one, so house k uses (Sandhis[k-2], Sandhis[k-1]],
                    // again with OR for a span that crosses 0/360 and AND otherwise.
                    if (PlanetLongies[i] > Sandhis[0] | PlanetLongies[i] <= Sandhis[1])
                    {
                        Func[i] = 2;
                    }
                }
                else if (Sandhis[0] < Sandhis[1])
                {
                    if (PlanetLongies[i] > Sandhis[0] & PlanetLongies[i] <= Sandhis[1])
                    {
                        Func[i] = 2;
                    }
                }
                ////////////////////////////////
                if (Sandhis[1] > Sandhis[2])
                {
                    // Example: Sandhis[0]=20, Sandhis[1]=50, Sandhis[2]=80. A body at 65 fails
                    // house 2 because 65 is above 50, then passes 65 > 50 and 65 <= 80 here, so it
                    // gets house 3.
                    if (PlanetLongies[i] > Sandhis[1] | PlanetLongies[i] <= Sandhis[2])
                    {
                        Func[i] = 3;
                    }
                }
                else if (Sandhis[1] < Sandhis[2])
                {
                    if (PlanetLongies[i] > Sandhis[1] & PlanetLongies[i] <= Sandhis[2])
                    {
                        Func[i] = 3;
                    }
                }
                /////////////////////////////////////////
                if (Sandhis[2] > Sandhis[3])
                {
                    if (PlanetLongies[i] > Sandhis[2] | PlanetLongies[i] <= Sandhis[3])
                    {
                        Func[i] = 4;
                    }
                }
                else if (Sandhis[2] < Sandhis[3])
                {
                    if (PlanetLongies[i] > Sandhis[2] & PlanetLongies[i] <= Sandhis[3])
                    {
                        Func[i] = 4;
                    }
                }
                ////////////////////////////////////////
                if (Sandhis[3] > Sandhis[4])
                {
                    if (PlanetLongies[i] > Sandhis[3] | PlanetLongies[i] <= Sandhis[4])
                    {
                        Func[i] = 5;
                    }
                }
                else if (Sandhis[3] < Sandhis[4])
                {
                    if (PlanetLongies[i] > Sandhis[3] & PlanetLongies[i] <= Sandhis[4])
                    {
                        Func[i] = 5;
                    }
                }
                //////////////////////////////////////////////
                if (Sandhis[4] > Sandhis[5])
                {
                    if (PlanetLongies[i] > Sandhis[4] | PlanetLongies[i] <= Sandhis[5])
                    {
                        Func[i] = 6;
                    }
                }
                else if (Sandhis[4] < Sandhis[5])
                {
                    if (PlanetLongies[i] > Sandhis[4] & PlanetLongies[i] <= Sandhis[5])
                    {
                        Func[i] = 6;
                    }
                }
                ////////////////////////////////////////////////
                if (Sandhis[5] > Sandhis[6])
                {
                    if (PlanetLongies[i] > Sandhis[5] | PlanetLongies[i] <= Sandhis[6])
                    {
                        Func[i] = 7;
                    }
                }
                else if (Sandhis[5] < Sandhis[6])
                {
                    if (PlanetLongies[i] > Sandhis[5] & PlanetLongies[i] <= Sandhis[6])
                    {
                        Func[i] = 7;
                    }
                }
                ////////////////////////////////////////////////
                if (Sandhis[6] > Sandhis[7])
                {
                    if (PlanetLongies[i] > Sandhis[6] | PlanetLongies[i] <= Sandhis[7])
                    {
                        Func[i] = 8;
                    }
                }
                else if (Sandhis[6] < Sandhis[7])
                {
                    if (PlanetLongies[i] > Sandhis[6] & PlanetLongies[i] <= Sandhis[7])
                    {
                        Func[i] = 8;
                    }
                }
                //////////////////////////////////////////////
                if (Sandhis[7] > Sandhis[8])
                {
                    if (PlanetLongies[i] > Sandhis[7] | PlanetLongies[i] <= Sandhis[8])
                    {
                        Func[i] = 9;
                    }
                }
                else if (Sandhis[7] < Sandhis[8])
                {
                    if (PlanetLongies[i] > Sandhis[7] & PlanetLongies[i] <= Sandhis[8])
                    {
                        Func[i] = 9;
                    }
                }
                ///////////////////////////////////////////////
                if (Sandhis[8] > Sandhis[9])
                {
                    if (PlanetLongies[i] > Sandhis[8] | PlanetLongies[i] <= Sandhis[9])
                    {
                        Func[i] = 10;
                    }
                }
                else if (Sandhis[8] < Sandhis[9])
                {
                    if (PlanetLongies[i] > Sandhis[8] & PlanetLongies[i] <= Sandhis[9])
                    {
                        Func[i] = 10;
                    }
                }
                //////////////////////////////////////////////////
                if (Sandhis[9] > Sandhis[10])
                {
                    if (PlanetLongies[i] > Sandhis[9] | PlanetLongies[i] <= Sandhis[10])
                    {
                        Func[i] = 11;
                    }
                }
                else if (Sandhis[9] < Sandhis[10])
                {
                    if (PlanetLongies[i] > Sandhis[9] & PlanetLongies[i] <= Sandhis[10])
                    {
                        Func[i] = 11;
                    }
                }
                ///////////////////////////////////////////////////
                if (Sandhis[10] > Sandhis[11])
                {
                    // House 12 closes the circle at Sandhis[11], which is also the exclusive start
                    // of house 1. A body sitting exactly on Sandhis[11] can therefore only be
                    // placed here.
                    if (PlanetLongies[i] > Sandhis[10] | PlanetLongies[i] <= Sandhis[11])
                    {
                        Func[i] = 12;
                    }
                }
                else if (Sandhis[10] < Sandhis[11])
                {
                    if (PlanetLongies[i] > Sandhis[10] & PlanetLongies[i] <= Sandhis[11])
                    {
                        Func[i] = 12;
                    }
                }
            }
            // Position i of the result corresponds to position i of PlanetLongies, and only the
            // first 12 input entries are read.
            return Func;
        }

        /// <summary>
        /// Given 12 sandhis and 12 planetlongitudes, the model is used to identify the position of a planet in a given house<para/>
        /// The array starts with the sun<para/>
        /// In the case of Ascendant, it is assumed to be always in the first house<para/>
        /// The 13th item in the array is Fortuna at birth.<para/>
        /// </summary>
        /// <param name="Sandhis"></param>
        /// <param name="PlanetLongies"></param>
        /// <returns></returns>
        public static int[] BhavaPosition(double[] Sandhis, double[] PlanetLongies,bool useFortuna)
        {
            //By Phaladeepika and Brihat Aarattee Pattern

            int[] Func = new int[13];

            // Runs the same span tests as the 12-body overload, but over 13 entries. PlanetLongies
            // must therefore hold at least 13 values, and the extra entry is placed with the same
            // cusps and bounds as the other bodies.
            for (int i = 0; i <= 12; i++)
            {
                // Same rule for house 1: the cusp order decides whether the test is outside the
                // pair (OR) or between them (AND), and equal cusps skip both branches.
                if (Sandhis[11] > Sandhis[0])
                {
                    if (PlanetLongies[i] > Sandhis[11] | PlanetLongies[i] <= Sandhis[0])
                    {
                        Func[i] = 1;
                    }
                }
                else if (Sandhis[11] < Sandhis[0])
                {
                    if (PlanetLongies[i] > Sandhis[11] & PlanetLongies[i] <= Sandhis[0])
                    {
                        Func[i] = 1;
                    }
                }
                ///////////////////////////////////////////////////////////////////////////
                if (Sandhis[0] > Sandhis[1])
                {
                    // The house 2 to 12 blocks mirror the 12-body version exactly, so a change to
                    // the bounds here has to be repeated there to keep the two overloads in
                    // agreement.
                    if (PlanetLongies[i] > Sandhis[0] | PlanetLongies[i] <= Sandhis[1])
                    {
                        Func[i] = 2;
                    }
                }
                else if (Sandhis[0] < Sandhis[1])
                {
                    if (PlanetLongies[i] > Sandhis[0] & PlanetLongies[i] <= Sandhis[1])
                    {
                        Func[i] = 2;
                    }
                }
                ////////////////////////////////
                if (Sandhis[1] > Sandhis[2])
                {
                    if (PlanetLongies[i] > Sandhis[1] | PlanetLongies[i] <= Sandhis[2])
                    {
                        Func[i] = 3;
                    }
                }
                else if (Sandhis[1] < Sandhis[2])
                {
                    if (PlanetLongies[i] > Sandhis[1] & PlanetLongies[i] <= Sandhis[2])
                    {
                        Func[i] = 3;
                    }
                }
                /////////////////////////////////////////
                if (Sandhis[2] > Sandhis[3])
                {
                    if (PlanetLongies[i] > Sandhis[2] | PlanetLongies[i] <= Sandhis[3])
                    {
                        Func[i] = 4;
                    }
                }
                else if (Sandhis[2] < Sandhis[3])
                {
                    if (PlanetLongies[i] > Sandhis[2] & PlanetLongies[i] <= Sandhis[3])
                    {
                        Func[i] = 4;
                    }
                }
                ////////////////////////////////////////
                if (Sandhis[3] > Sandhis[4])
                {
                    if (PlanetLongies[i] > Sandhis[3] | PlanetLongies[i] <= Sandhis[4])
                    {
                        Func[i] = 5;
                    }
                }
                else if (Sandhis[3] < Sandhis[4])
                {
                    if (PlanetLongies[i] > Sandhis[3] & PlanetLongies[i] <= Sandhis[4])
                    {
                        Func[i] = 5;
                    }
                }
                //////////////////////////////////////////////
                if (Sandhis[4] > Sandhis[5])
                {
                    if (PlanetLongies[i] > Sandhis[4] | PlanetLongies[i] <= Sandhis[5])
                    {
                        Func[i] = 6;
                    }
                }
                else if (Sandhis[4] < Sandhis[5])
                {
                    if (PlanetLongies[i] > Sandhis[4] & PlanetLongies[i] <= Sandhis[5])
                    {
                        Func[i] = 6;
                    }
                }
                ////////////////////////////////////////////////
                if (Sandhis[5] > Sandhis[6])
                {
                    if (PlanetLongies[i] > Sandhis[5] | PlanetLongies[i] <= Sandhis[6])
                    {
                        Func[i] = 7;
                    }
                }
                else if (Sandhis[5] < Sandhis[6])
                {
                    if (PlanetLongies[i] > Sandhis[5] & PlanetLongies[i] <= Sandhis[6])
                    {
                        Func[i] = 7;
                    }
                }
                ////////////////////////////////////////////////
                if (Sandhis[6] > Sandhis[7])
                {
                    if (PlanetLongies[i] > Sandhis[6] | PlanetLongies[i] <= Sandhis[7])
                    {
                        Func[i] = 8;
                    }
                }
                else if (Sandhis[6] < Sandhis[7])
                {
                    if (PlanetLongies[i] > Sandhis[6] & PlanetLongies[i] <= Sandhis[7])
                    {
                        Func[i] = 8;
                    }
                }
                //////////////////////////////////////////////
                if (Sandhis[7] > Sandhis[8])
                {
                    if (PlanetLongies[i] > Sandhis[7] | PlanetLongies[i] <= Sandhis[8])
                    {
                        Func[i] = 9;
                    }
                }
                else if (Sandhis[7] < Sandhis[8])
                {
                    if (PlanetLongies[i] > Sandhis[7] & PlanetLongies[i] <= Sandhis[8])
                    {
                        Func[i] = 9;
                    }
                }
                ///////////////////////////////////////////////
                if (Sandhis[8] > Sandhis[9])
                {
                    if (PlanetLongies[i] > Sandhis[8] | PlanetLongies[i] <= Sandhis[9])
                    {
                        Func[i] = 10;
                    }
                }
                else if (Sandhis[8] < Sandhis[9])
                {
                    if (PlanetLongies[i] > Sandhis[8] & PlanetLongies[i] <= Sandhis[9])
                    {
                        Func[i] = 10;
                    }
                }
                //////////////////////////////////////////////////
                if (Sandhis[9] > Sandhis[10])
                {
                    if (PlanetLongies[i] > Sandhis[9] | PlanetLongies[i] <= Sandhis[10])
                    {
                        Func[i] = 11;
                    }
                }
                else if (Sandhis[9] < Sandhis[10])
                {
                    if (PlanetLongies[i] > Sandhis[9] & PlanetLongies[i] <= Sandhis[10])
                    {
                        Func[i] = 11;
                    }
                }
                ///////////////////////////////////////////////////
                if (Sandhis[10] > Sandhis[11])
                {
                    if (PlanetLongies[i] > Sandhis[10] | PlanetLongies[i] <= Sandhis[11])
                    {
                        Func[i] = 12;
                    }
                }
                else if (Sandhis[10] < Sandhis[11])
                {
                    if (PlanetLongies[i] > Sandhis[10] & PlanetLongies[i] <= Sandhis[11])
                    {
                        Func[i] = 12;
                    }
                }
            }
            // The result has 13 slots, and any slot still holding 0 had no matching span.
            return Func;
        }

        /// <summary>
        /// Function returns rasis owned by a planet
        /// </summary>
        /// <param name="planet"></param>
        /// <returns></returns>
        public static List<RasiSanskritNames> GetRasisOwnedByPlanet(PlanetNames planet)
        {
            // A new list is built on every call, so a caller can change it without affecting other
            // calls. Rahu, Ketu and any other PlanetNames value without a branch below get an
            // empty list.
            List<RasiSanskritNames> rasisOwned = new List<RasiSanskritNames>();
            // These are independent ifs rather than an else-if chain. Because a planet can equal
            // only one name, at most one branch adds signs.
            if (planet == PlanetNames.Sun)
            {
                rasisOwned.Add(RasiSanskritNames.Simha);
            }
            if (planet == PlanetNames.Moon)
            {
                rasisOwned.Add(RasiSanskritNames.Kataka);
            }
            if (planet == PlanetNames.Mars)
            {
                // Mars, Mercury, Jupiter, Venus and Saturn each add two signs and the Sun and Moon
                // one each, so the list holds 0, 1 or 2 items.
                rasisOwned.Add(RasiSanskritNames.Mesha);
                rasisOwned.Add(RasiSanskritNames.Vrischika);
            }
            if (planet == PlanetNames.Mercury)
            {
                rasisOwned.Add(RasiSanskritNames.Mithuna);
                rasisOwned.Add(RasiSanskritNames.Kanya);
            }
            if (planet == PlanetNames.Jupiter)
            {
                rasisOwned.Add(RasiSanskritNames.Dhanus);
                rasisOwned.Add(RasiSanskritNames.Meena);
            }
            if (planet == PlanetNames.Venus)
            {
                rasisOwned.Add(RasiSanskritNames.Vrishabha);
                rasisOwned.Add(RasiSanskritNames.Tula);
            }
            if (planet == PlanetNames.Saturn)
            {
                rasisOwned.Add(RasiSanskritNames.Makara);
                rasisOwned.Add(RasiSanskritNames.Kumbha);
            }
            return rasisOwned;
        }

        /// <summary>
        /// Function returns the constellations of a planet which are relevant for Nakshatra bhukti and nakshatradasa calculations.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static List<Nakshatra> GetConstellationsOfAPlanet(Planet p)
        {
            // Each case below adds three newly constructed Nakshatra objects. A name without a
            // case leaves the list empty.
            List<Nakshatra> nakshList = new List<Nakshatra>();
            // Reads the planet's English name, so passing a null Planet throws
            // NullReferenceException here.
            switch (p.PlanetEnglishName)
            {
                case PlanetNames.Sun:
                    // The three stars of each lord lie nine places apart in the usual 27-star
                    // sequence and are added in that order, so the first item is always the
                    // earliest of the three.
                    Nakshatra nakSun1 = new Nakshatra(NakshatraNames.Krittika);
                    Nakshatra nakSun2 = new Nakshatra(NakshatraNames.UttaraPhalguni);
                    Nakshatra nakSun3 = new Nakshatra(NakshatraNames.Uttaraashada);
                    nakshList.Add(nakSun1);
                    nakshList.Add(nakSun2);
                    nakshList.Add(nakSun3);
                    break;
                case PlanetNames.Moon:
                    Nakshatra nakMoon1 = new Nakshatra(NakshatraNames.Rohini);
                    Nakshatra nakMoon2 = new Nakshatra(NakshatraNames.Hasta);
                    Nakshatra nakMoon3 = new Nakshatra(NakshatraNames.Shravana);
                    nakshList.Add(nakMoon1);
                    nakshList.Add(nakMoon2);
                    nakshList.Add(nakMoon3);
                    break;
                case PlanetNames.Mercury:
                    Nakshatra nakMer1 = new Nakshatra(NakshatraNames.Ashlesha);
                    Nakshatra nakMer2 = new Nakshatra(NakshatraNames.Jyesta);
                    Nakshatra nakMer3 = new Nakshatra(NakshatraNames.Revati);
                    nakshList.Add(nakMer1);
                    nakshList.Add(nakMer2);
                    nakshList.Add(nakMer3);
                    break;
                case PlanetNames.Venus:
                    Nakshatra nakVen1 = new Nakshatra(NakshatraNames.Bharani);
                    Nakshatra nakVen2 = new Nakshatra(NakshatraNames.PoorvaPhalguni);
                    Nakshatra nakVen3 = new Nakshatra(NakshatraNames.Poorvaashada);
                    nakshList.Add(nakVen1);
                    nakshList.Add(nakVen2);
                    nakshList.Add(nakVen3);
                    break;
                case PlanetNames.Mars:
                    Nakshatra nakMar1 = new Nakshatra(NakshatraNames.Mrigashira);
                    Nakshatra nakMar2 = new Nakshatra(NakshatraNames.Chitra);
                    Nakshatra nakMar3 = new Nakshatra(NakshatraNames.Dhanishta);
                    nakshList.Add(nakMar1);
                    nakshList.Add(nakMar2);
                    nakshList.Add(nakMar3);
                    break;
                case PlanetNames.Jupiter:
                    Nakshatra nakJup1 = new Nakshatra(NakshatraNames.Punarvasu);
                    Nakshatra nakJup2 = new Nakshatra(NakshatraNames.Vishakha);
                    Nakshatra nakJup3 = new Nakshatra(NakshatraNames.Poorvabhadrapada);
                    nakshList.Add(nakJup1);
                    nakshList.Add(nakJup2);
                    nakshList.Add(nakJup3);
                    break;
                case PlanetNames.Saturn:
                    Nakshatra nakSat1 = new Nakshatra(NakshatraNames.Pushya);
                    Nakshatra nakSat2 = new Nakshatra(NakshatraNames.Anuradha);
                    Nakshatra nakSat3 = new Nakshatra(NakshatraNames.Uttarabhadrapada);
                    nakshList.Add(nakSat1);
                    nakshList.Add(nakSat2);
                    nakshList.Add(nakSat3);
                    break;
                case PlanetNames.Rahu:
                    Nakshatra nakRah1 = new Nakshatra(NakshatraNames.Aridra);
                    Nakshatra nakRah2 = new Nakshatra(NakshatraNames.Swati);
                    Nakshatra nakRah3 = new Nakshatra(NakshatraNames.Shatabhisha);
                    nakshList.Add(nakRah1);
                    nakshList.Add(nakRah2);
                    nakshList.Add(nakRah3);
                    break;
                case PlanetNames.Ketu:
                    Nakshatra nakKet1 = new Nakshatra(NakshatraNames.Ashwini);
                    Nakshatra nakKet2 = new Nakshatra(NakshatraNames.Magha);
                    Nakshatra nakKet3 = new Nakshatra(NakshatraNames.Moola);
                    nakshList.Add(nakKet1);
                    nakshList.Add(nakKet2);
                    nakshList.Add(nakKet3);
                    break;
            }

            // Returns three items for the nine lords handled above and an empty list for any other
            // name.
            return nakshList;
        }

        /// <summary>
        /// Function returns the constellations of a planet which are ruling a birthstar.<para/>
        /// Used in the context of KP dasa system inference for a horoscope<para/>
        /// </summary>
        /// <param name="p">Planet</param>
        /// <param name="x">Integer coded nakshatra lord number ; 1 = Ketu, 2 = Venus, 3 = Sun, 4 = Moon, 5 = Mars, 6 = Rahu, 7 = Jupiter, 8 = Saturn, 9 = Mercury</param>
        /// <returns></returns>
        public static List<Nakshatra> GetConstellationsOfAPlanet(Planet p, int x)
        {
            // Builds the same nine three-star lists as the overload that takes only a Planet, case
            // for case.
            List<Nakshatra> nakshList = new List<Nakshatra>();
            // As in the other Planet overload, a null Planet throws here when its English name is
            // read.
            switch (p.PlanetEnglishName)
            {
                case PlanetNames.Sun:
                    Nakshatra nakSun1 = new Nakshatra(NakshatraNames.Krittika);
                    Nakshatra nakSun2 = new Nakshatra(NakshatraNames.UttaraPhalguni);
                    Nakshatra nakSun3 = new Nakshatra(NakshatraNames.Uttaraashada);
                    nakshList.Add(nakSun1);
                    nakshList.Add(nakSun2);
                    nakshList.Add(nakSun3);
                    break;
                case PlanetNames.Moon:
                    Nakshatra nakMoon1 = new Nakshatra(NakshatraNames.Rohini);
                    Nakshatra nakMoon2 = new Nakshatra(NakshatraNames.Hasta);
                    Nakshatra nakMoon3 = new Nakshatra(NakshatraNames.Shravana);
                    nakshList.Add(nakMoon1);
                    nakshList.Add(nakMoon2);
                    nakshList.Add(nakMoon3);
                    break;
                case PlanetNames.Mercury:
                    Nakshatra nakMer1 = new Nakshatra(NakshatraNames.Ashlesha);
                    Nakshatra nakMer2 = new Nakshatra(NakshatraNames.Jyesta);
                    Nakshatra nakMer3 = new Nakshatra(NakshatraNames.Revati);
                    nakshList.Add(nakMer1);
                    nakshList.Add(nakMer2);
                    nakshList.Add(nakMer3);
                    break;
                case PlanetNames.Venus:
                    Nakshatra nakVen1 = new Nakshatra(NakshatraNames.Bharani);
                    Nakshatra nakVen2 = new Nakshatra(NakshatraNames.PoorvaPhalguni);
                    Nakshatra nakVen3 = new Nakshatra(NakshatraNames.Poorvaashada);
                    nakshList.Add(nakVen1);
                    nakshList.Add(nakVen2);
                    nakshList.Add(nakVen3);
                    break;
                case PlanetNames.Mars:
                    Nakshatra nakMar1 = new Nakshatra(NakshatraNames.Mrigashira);
                    Nakshatra nakMar2 = new Nakshatra(NakshatraNames.Chitra);
                    Nakshatra nakMar3 = new Nakshatra(NakshatraNames.Dhanishta);
                    nakshList.Add(nakMar1);
                    nakshList.Add(nakMar2);
                    nakshList.Add(nakMar3);
                    break;
                case PlanetNames.Jupiter:
                    Nakshatra nakJup1 = new Nakshatra(NakshatraNames.Punarvasu);
                    Nakshatra nakJup2 = new Nakshatra(NakshatraNames.Vishakha);
                    Nakshatra nakJup3 = new Nakshatra(NakshatraNames.Poorvabhadrapada);
                    nakshList.Add(nakJup1);
                    nakshList.Add(nakJup2);
                    nakshList.Add(nakJup3);
                    break;
                case PlanetNames.Saturn:
                    Nakshatra nakSat1 = new Nakshatra(NakshatraNames.Pushya);
                    Nakshatra nakSat2 = new Nakshatra(NakshatraNames.Anuradha);
                    Nakshatra nakSat3 = new Nakshatra(NakshatraNames.Uttarabhadrapada);
                    nakshList.Add(nakSat1);
                    nakshList.Add(nakSat2);
                    nakshList.Add(nakSat3);
                    break;
                case PlanetNames.Rahu:
                    Nakshatra nakRah1 = new Nakshatra(NakshatraNames.Aridra);
                    Nakshatra nakRah2 = new Nakshatra(NakshatraNames.Swati);
                    Nakshatra nakRah3 = new Nakshatra(NakshatraNames.Shatabhisha);
                    nakshList.Add(nakRah1);
                    nakshList.Add(nakRah2);
                    nakshList.Add(nakRah3);
                    break;
                case PlanetNames.Ketu:
                    Nakshatra nakKet1 = new Nakshatra(NakshatraNames.Ashwini);
                    Nakshatra nakKet2 = new Nakshatra(NakshatraNames.Magha);
                    Nakshatra nakKet3 = new Nakshatra(NakshatraNames.Moola);
                    nakshList.Add(nakKet1);
                    nakshList.Add(nakKet2);
                    nakshList.Add(nakKet3);
                    break;
            }
            // The list holds three stars for the nine lords and is empty for any other name.
            return nakshList;
        }

        /// <summary>
        /// Function returns the constellations of a planet which are relevant for Nakshatra bhukti and nakshatradasa calculations.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static List<Nakshatra> GetConstellationsOfAPlanet(PlanetNames p)
        {
            // This overload switches on the enum value itself, so no Planet object is needed and
            // there is no null to dereference.
            List<Nakshatra> nakshList = new List<Nakshatra>();
            // All the locals are declared up front and only those for the chosen case get
            // assigned. The doubled semicolon at the end is just an empty statement.
            Nakshatra nakSun1, nakSun2, nakSun3, nakMoon1, nakMoon2, nakMoon3, nakMer1, nakMer2, nakMer3, nakVen1, nakVen2, nakVen3, nakMar1, nakMar2, nakMar3, nakJup1, nakJup2, nakJup3, nakSat1, nakSat2, nakSat3, nakRah1, nakRah2, nakRah3, nakKet1, nakKet2, nakKet3; ;
            switch (p)
            {
                case PlanetNames.Sun:
                    nakSun1 = new Nakshatra(NakshatraNames.Krittika);
                    nakSun2 = new Nakshatra(NakshatraNames.UttaraPhalguni);
                    nakSun3 = new Nakshatra(NakshatraNames.Uttaraashada);
                    nakshList.Add(nakSun1);
                    nakshList.Add(nakSun2);
                    nakshList.Add(nakSun3);
                    break;
                case PlanetNames.Moon:
                    nakMoon1 = new Nakshatra(NakshatraNames.Rohini);
                    nakMoon2 = new Nakshatra(NakshatraNames.Hasta);
                    nakMoon3 = new Nakshatra(NakshatraNames.Shravana);
                    nakshList.Add(nakMoon1);
                    nakshList.Add(nakMoon2);
                    nakshList.Add(nakMoon3);
                    break;
                case PlanetNames.Mercury:
                    nakMer1 = new Nakshatra(NakshatraNames.Ashlesha);
                    nakMer2 = new Nakshatra(NakshatraNames.Jyesta);
                    nakMer3 = new Nakshatra(NakshatraNames.Revati);
                    nakshList.Add(nakMer1);
                    nakshList.Add(nakMer2);
                    nakshList.Add(nakMer3);
                    break;
                case PlanetNames.Venus:
                    nakVen1 = new Nakshatra(NakshatraNames.Bharani);
                    nakVen2 = new Nakshatra(NakshatraNames.PoorvaPhalguni);
                    nakVen3 = new Nakshatra(NakshatraNames.Poorvaashada);
                    nakshList.Add(nakVen1);
                    nakshList.Add(nakVen2);
                    nakshList.Add(nakVen3);
                    break;
                case PlanetNames.Mars:
                    nakMar1 = new Nakshatra(NakshatraNames.Mrigashira);
                    nakMar2 = new Nakshatra(NakshatraNames.Chitra);
                    nakMar3 = new Nakshatra(NakshatraNames.Dhanishta);
                    nakshList.Add(nakMar1);
                    nakshList.Add(nakMar2);
                    nakshList.Add(nakMar3);
                    break;
                case PlanetNames.Jupiter:
                    nakJup1 = new Nakshatra(NakshatraNames.Punarvasu);
                    nakJup2 = new Nakshatra(NakshatraNames.Vishakha);
                    nakJup3 = new Nakshatra(NakshatraNames.Poorvabhadrapada);
                    nakshList.Add(nakJup1);
                    nakshList.Add(nakJup2);
                    nakshList.Add(nakJup3);
                    break;
                case PlanetNames.Saturn:
                    nakSat1 = new Nakshatra(NakshatraNames.Pushya);
                    nakSat2 = new Nakshatra(NakshatraNames.Anuradha);
                    nakSat3 = new Nakshatra(NakshatraNames.Uttarabhadrapada);
                    nakshList.Add(nakSat1);
                    nakshList.Add(nakSat2);
                    nakshList.Add(nakSat3);
                    break;
                case PlanetNames.Rahu:
                    nakRah1 = new Nakshatra(NakshatraNames.Aridra);
                    nakRah2 = new Nakshatra(NakshatraNames.Swati);
                    nakRah3 = new Nakshatra(NakshatraNames.Shatabhisha);
                    nakshList.Add(nakRah1);
                    nakshList.Add(nakRah2);
                    nakshList.Add(nakRah3);
                    break;
                case PlanetNames.Ketu:
                    nakKet1 = new Nakshatra(NakshatraNames.Ashwini);
                    nakKet2 = new Nakshatra(NakshatraNames.Magha);
                    nakKet3 = new Nakshatra(NakshatraNames.Moola);
                    nakshList.Add(nakKet1);
                    nakshList.Add(nakKet2);
                    nakshList.Add(nakKet3);
                    break;
            }

            // Gives the same result as the Planet overload for a planet whose English name equals
            // p.
            return nakshList;
        }

        /// <summary>
        /// Function returns the constellations of a planet which are ruling a birthstar.<para/>
        /// Used in the context of KP dasa system inference for a horoscope<para/>
        /// </summary>
        /// <param name="p">Planet</param>
        /// <param name="x">Integer coded nakshatra lord number ; 1 = Ketu, 2 = Venus, 3 = Sun, 4 = Moon, 5 = Mars, 6 = Rahu, 7 = Jupiter, 8 = Saturn, 9 = Mercury</param>
        /// <returns></returns>
        public static List<Nakshatra> GetConstellationsOfAPlanet(PlanetNames p, int x)
        {
            // Builds the same lists as the single-argument PlanetNames overload, case for case.
            List<Nakshatra> nakshList = new List<Nakshatra>();
            Nakshatra nakSun1, nakSun2, nakSun3, nakMoon1, nakMoon2, nakMoon3, nakMer1, nakMer2, nakMer3, nakVen1, nakVen2, nakVen3, nakMar1, nakMar2, nakMar3, nakJup1, nakJup2, nakJup3, nakSat1, nakSat2, nakSat3, nakRah1, nakRah2, nakRah3, nakKet1, nakKet2, nakKet3; ;
            switch (p)
            {
                case PlanetNames.Sun:
                    nakSun1 = new Nakshatra(NakshatraNames.Krittika);
                    nakSun2 = new Nakshatra(NakshatraNames.UttaraPhalguni);
                    nakSun3 = new Nakshatra(NakshatraNames.Uttaraashada);
                    nakshList.Add(nakSun1);
                    nakshList.Add(nakSun2);
                    nakshList.Add(nakSun3);
                    break;
                case PlanetNames.Moon:
                    nakMoon1 = new Nakshatra(NakshatraNames.Rohini);
                    nakMoon2 = new Nakshatra(NakshatraNames.Hasta);
                    nakMoon3 = new Nakshatra(NakshatraNames.Shravana);
                    nakshList.Add(nakMoon1);
                    nakshList.Add(nakMoon2);
                    nakshList.Add(nakMoon3);
                    break;
                case PlanetNames.Mercury:
                    nakMer1 = new Nakshatra(NakshatraNames.Ashlesha);
                    nakMer2 = new Nakshatra(NakshatraNames.Jyesta);
                    nakMer3 = new Nakshatra(NakshatraNames.Revati);
                    nakshList.Add(nakMer1);
                    nakshList.Add(nakMer2);
                    nakshList.Add(nakMer3);
                    break;
                case PlanetNames.Venus:
                    nakVen1 = new Nakshatra(NakshatraNames.Bharani);
                    nakVen2 = new Nakshatra(NakshatraNames.PoorvaPhalguni);
                    nakVen3 = new Nakshatra(NakshatraNames.Poorvaashada);
                    nakshList.Add(nakVen1);
                    nakshList.Add(nakVen2);
                    nakshList.Add(nakVen3);
                    break;
                case PlanetNames.Mars:
                    nakMar1 = new Nakshatra(NakshatraNames.Mrigashira);
                    nakMar2 = new Nakshatra(NakshatraNames.Chitra);
                    nakMar3 = new Nakshatra(NakshatraNames.Dhanishta);
                    nakshList.Add(nakMar1);
                    nakshList.Add(nakMar2);
                    nakshList.Add(nakMar3);
                    break;
                case PlanetNames.Jupiter:
                    nakJup1 = new Nakshatra(NakshatraNames.Punarvasu);
                    nakJup2 = new Nakshatra(NakshatraNames.Vishakha);
                    nakJup3 = new Nakshatra(NakshatraNames.Poorvabhadrapada);
                    nakshList.Add(nakJup1);
                    nakshList.Add(nakJup2);
                    nakshList.Add(nakJup3);
                    break;
                case PlanetNames.Saturn:
                    nakSat1 = new Nakshatra(NakshatraNames.Pushya);
                    nakSat2 = new Nakshatra(NakshatraNames.Anuradha);
                    nakSat3 = new Nakshatra(NakshatraNames.Uttarabhadrapada);
                    nakshList.Add(nakSat1);
                    nakshList.Add(nakSat2);
                    nakshList.Add(nakSat3);
                    break;
                case PlanetNames.Rahu:
                    nakRah1 = new Nakshatra(NakshatraNames.Aridra);
                    nakRah2 = new Nakshatra(NakshatraNames.Swati);
                    nakRah3 = new Nakshatra(NakshatraNames.Shatabhisha);
                    nakshList.Add(nakRah1);
                    nakshList.Add(nakRah2);
                    nakshList.Add(nakRah3);
                    break;
                case PlanetNames.Ketu:
                    nakKet1 = new Nakshatra(NakshatraNames.Ashwini);
                    nakKet2 = new Nakshatra(NakshatraNames.Magha);
                    nakKet3 = new Nakshatra(NakshatraNames.Moola);
                    nakshList.Add(nakKet1);
                    nakshList.Add(nakKet2);
                    nakshList.Add(nakKet3);
                    break;
            }
            // Three items for the nine lords and an empty list otherwise.
            return nakshList;
        }

        /// <summary>
        /// Function gives the rasi whose number from a given rasi is given
        /// </summary>
        /// <param name="givenRasi"></param>
        /// <param name="wantedRasiNumber"></param>
        /// <returns></returns>
        public static RasiSanskritNames GetNumberRasi(RasiSanskritNames givenRasi, int wantedRasiNumber)
        {
            // wantedRasiNumber counts inclusively from givenRasi, so 1 means the given sign
            // itself, which is why 1 is subtracted before adding.
            int x = wantedRasiNumber - 1;
            int givenIndex = (int)givenRasi;
            // Example: a given sign whose underlying value is 3 and a wantedRasiNumber of 4 give 3
            // + 3 = 6, which is cast straight back without wrapping.
            int outputIndex = givenIndex + x;

            // Only sums above 12 are wrapped, by passing them through RevAll with 12. A sum of
            // exactly 12 is cast unchanged. Only the upper side is handled: a wantedRasiNumber
            // below 1 makes the index smaller than the given sign's value and it is cast with no
            // adjustment.
            if (outputIndex > 12)
            {
                outputIndex = Convert.ToInt32(RevAll(Convert.ToDouble(outputIndex), 12));
            }

            // An enum cast in C# is unchecked, so an int that matches no named member still yields
            // a RasiSanskritNames value rather than an exception.
            RasiSanskritNames outputRasi = (RasiSanskritNames)outputIndex;
            return outputRasi;
        }

        /// <summary>
        /// Function to convert a given ghati vighati value into date and time
        /// </summary>
        /// <param name="DOB"></param>
        /// <param name="Ghatis"></param>
        /// <param name="Vighatis"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="useDiscCentreSunRise"></param>
        /// <param name="AfterSunRise"></param>
        /// <returns></returns>
        public static DateTime ConvertTimeFromGhatis(DateTime DOB,double Ghatis,double Vighatis,double Longitude, double Latitude, double GMTOffSet, bool useDiscCentreSunRise,bool AfterSunRise)
        {
            // These DateTime defaults are only placeholders and are replaced before they are used.
            DateTime outDateTime = new DateTime();
            DateTime SunRise = new DateTime();
            DateTime SunSet = new DateTime();

            double partMinutes, timeInFront, timeinhours;

            // The flag picks a pair of sunrise and sunset routines: disc edge when false and disc
            // centre when true. Together the two tests cover both bool values, so one pair is
            // always computed, even though only one of the two times is used below.
            if (useDiscCentreSunRise==false)
            {
                SunRise = BasicCalculator.CalculateSunRiseForDiscEdge(DOB, GMTOffSet, Longitude, Latitude);
                SunSet = BasicCalculator.CalculateSunSetForDiscEdge(DOB, GMTOffSet, Longitude, Latitude);
            }
            else if(useDiscCentreSunRise == true)
            {
                SunRise = BasicCalculator.CalculateSunRiseForDiscCentre(DOB, GMTOffSet, Longitude, Latitude);
                SunSet = BasicCalculator.CalculateSunSetForDiscCentre(DOB, GMTOffSet, Longitude, Latitude);
            }
                       
            // A vighati is a sixtieth of a ghati, so the vighatis are turned into a fraction of a
            // ghati before they are added.
            partMinutes = Vighatis / 60;
            timeInFront = Ghatis + partMinutes;
            // One ghati is 24 minutes, or 0.4 hour, with 60 ghatis making a 24-hour day. Example:
            // 10 ghatis and 30 vighatis give 30/60 = 0.5, then 10.5 × 0.4 = 4.2 hours, which is 4
            // h 12 min.
            timeinhours = timeInFront * 0.4;
            // When AfterSunRise is true the time is counted from that day's sunrise, and otherwise
            // from its sunset. Example: the 4.2 hours above added to a 06:10 sunrise give 10:22.
            // AddHours can move the result past midnight into the next date.
            if(AfterSunRise)
            {
                outDateTime = SunRise.AddHours(timeinhours);
            }
            else
            {
                outDateTime = SunSet.AddHours(timeinhours);
            }
            return outDateTime;
        }


        /// <summary>
        /// Function to get Day at birth, Sunday ... Saturday
        /// System.DayOfWeek is the type used
        /// </summary>
        /// <param name="DOB"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="useDiscCentreSunRise"></param>
        /// <returns></returns>
        public static DayOfWeek GetWeekDayAtBirth(DateTime DOB, double GMTOffSet,double Longitude, double Latitude, bool useDiscCentreSunRise)
        {
            // This Friday starting value is always overwritten by the if/else further down.
            DayOfWeek _weekDayAtBirth = System.DayOfWeek.Friday;
            DateTime SunRise = new DateTime();

            // Only the sunrise is needed here. The flag has the same meaning as in
            // ConvertTimeFromGhatis: disc edge when false and disc centre when true.
            if (useDiscCentreSunRise==false)
            {
                SunRise = BasicCalculator.CalculateSunRiseForDiscEdge(DOB, GMTOffSet, Longitude, Latitude);
            }
            else if(useDiscCentreSunRise==true)
            {
                SunRise = BasicCalculator.CalculateSunRiseForDiscCentre(DOB, GMTOffSet, Longitude, Latitude);
            }
            
            // A birth exactly at sunrise matches neither of the tests below, so this stays false
            // and the calendar date's own weekday is used.
            bool BeforeSunRise = false;

            //If time of birth before Sun Rise, the Sunday is to be considered as prior day, not by the date
            if (DOB > SunRise)
            {
                BeforeSunRise = false;
            }
            if (DOB < SunRise)
            {
                BeforeSunRise = true;
            }
            DateTime DayByDate = new DateTime();
            // The previous calendar day is always computed but used only for births before
            // sunrise, because the weekday is counted from sunrise to sunrise. Example: a birth at
            // 05:00 on a Monday with sunrise at 06:10 gives Sunday.
            DayByDate = DOB.AddDays(-1);
            if (BeforeSunRise)
            {
                _weekDayAtBirth = DayByDate.DayOfWeek;
            }
            else
            {
                // At or after sunrise, the weekday of the DOB value itself is used.
                _weekDayAtBirth = DOB.DayOfWeek;
            }
            return _weekDayAtBirth;
        }


        /// <summary>
        /// Funtion returns the PlanetNames equivalent of the DayOfWeek
        /// The Day of Week provided will be usually the system provided day of week
        /// </summary>
        /// <param name="dayOfBirth"></param>
        /// <returns></returns>
        public static PlanetNames GetLordOfWeekDay(DayOfWeek dayOfBirth)
        {
            // Sun is only the initial value. Every named DayOfWeek member has a case, so this
            // value is returned only for an integer cast to DayOfWeek outside the seven days.
            PlanetNames WeekDayLord = PlanetNames.Sun;
            // Maps Sunday through Saturday to Sun, Moon, Mars, Mercury, Jupiter, Venus and Saturn,
            // the usual weekday lords.
            switch (dayOfBirth)
            {
                case DayOfWeek.Sunday:
                    WeekDayLord = PlanetNames.Sun;
                    break;
                case DayOfWeek.Monday:
                    WeekDayLord = PlanetNames.Moon;
                    break;
                case DayOfWeek.Tuesday:
                    WeekDayLord = PlanetNames.Mars;
                    break;
                case DayOfWeek.Wednesday:
                    WeekDayLord = PlanetNames.Mercury;
                    break;
                case DayOfWeek.Thursday:
                    WeekDayLord = PlanetNames.Jupiter;
                    break;
                case DayOfWeek.Friday:
                    WeekDayLord = PlanetNames.Venus;
                    break;
                case DayOfWeek.Saturday:
                    WeekDayLord = PlanetNames.Saturn;
                    break;
            }

            return WeekDayLord;
        }

        /// <summary>
        /// Function returns a PlanetNames for a given datetime
        /// </summary>
        /// <param name="DOB"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="useDiscCentreSunRise"></param>
        /// <returns></returns>
        public static PlanetNames GetDayLordForDate(DateTime DOB,double GMTOffSet, double Longitude, double Latitude, bool useDiscCentreSunRise)
        {
            // The lord follows the sunrise-based weekday rather than the calendar one, so a birth
            // before sunrise gets the previous day's lord, for example Sun for 05:00 on a Monday
            // with a 06:10 sunrise.
            PlanetNames dayLord = GetLordOfWeekDay(GetWeekDayAtBirth(DOB, GMTOffSet, Longitude, Latitude,useDiscCentreSunRise));
            return dayLord;
        }

        /// <summary>
        /// Function to get Nakshatra Yoga of a given date and time
        /// </summary>
        /// <param name="requiredDate"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="AyanamshaMode"></param>
        /// <param name="ephePath"></param>
        /// <param name="NodesTruePos"></param>
        /// <returns></returns>
        public static NakshatraYogas GetNakYoga(DateTime requiredDate, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodesTruePos)
        {
            // Ayushman is only a starting value and is overwritten before the return.
            NakshatraYogas nakYoga = NakshatraYogas.Ayushman;

            double[] tattwas = new double[9];
            // The 9-slot array allocated above is replaced by whatever GetNinePlanets returns.
            // Only slots 0 and 1 are read, as the Sun and Moon longitudes.
            tattwas = GetNinePlanets(requiredDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodesTruePos);
            double sunLongitude = tattwas[0];
            double moonLongitude = tattwas[1];

            // The Sun and Moon longitudes are summed and a fixed 93.3333 degrees is added.
            // Example: 100 + 200 + 93.3333 = 393.3333, which is past a full circle, so the sum is
            // passed through RevAll with 360 before the star lookup.
            double yogaLongitude = sunLongitude + moonLongitude + 93.3333;
            yogaLongitude = RevAll(yogaLongitude, 360);

            // The yoga is taken from the star that contains the adjusted longitude, so where the
            // yoga changes depends on the span boundaries used by Nakshatra.GetNakshatra.
            Nakshatra yogaNakshatra = Nakshatra.GetNakshatra(yogaLongitude);
            nakYoga = yogaNakshatra.Yoga;
            return nakYoga;
        }

        /// <summary>
        /// Function returns the true obliquity of ecliptic for given date and time and the place.
        /// </summary>
        /// <param name="refDateTime"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="AyanamshaMode"></param>
        /// <param name="ephePath"></param>
        /// <returns>double array[2]. First element will be true obliquity of ecliptic. The second value will be current rate of change of change of obliquity per century</returns>
        public static double[] GetEclipticObliquity(DateTime refDateTime, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath)
        {
            // The wrapper writes into a 6-slot buffer, and only its first two values are copied
            // into the 2-slot result.
            double[] obliquityAndNutation = new double[6];
            double[] retArray = new double[2];
            // The Julian day is built from whole date and time fields, so milliseconds are
            // dropped, and GMTOffSet is handed to JulDay along with them.
            double juldat = JulDay(refDateTime.Day, refDateTime.Month, refDateTime.Year, refDateTime.Hour, refDateTime.Minute, refDateTime.Second, GMTOffSet);
            // WrapperClass fills obliquityAndNutation in place, with ephePath given as the
            // ephemeris location.
            WrapperClass.GetObliquityOfEcliptic(juldat, obliquityAndNutation, ephePath);
            retArray[0] = obliquityAndNutation[0];
            retArray[1] = obliquityAndNutation[1];
            return retArray;
        }

        /// <summary>
        /// Function returns the Lagna's longitude and the SiderealTime in hours for a given Lagna, place, GMT Offset and given datime
        /// </summary>
        /// <param name="givenLagna"></param>
        /// <param name="latitudeOfPlace"></param>
        /// <param name="longitudeOfPlace"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="ephePath"></param>
        /// <param name="givenDT"></param>
        /// <param name="ayanMode"></param>
        /// <param name="siderealTimeHours"></param>
        /// <returns></returns>
        public static double GetRAMCForLagna(double givenLagna, double latitudeOfPlace, double longitudeOfPlace, double GMTOffSet, string ephePath, DateTime givenDT,int ayanMode,out double siderealTimeHours)
        {
            // This starting value is replaced by the wrapped result before the return.
            double ramcDegs = 0.0;//DEGREES

            // The latitude φ and the ascendant's ecliptic longitude λ are converted to radians for
            // the Math trigonometric functions.
            double placeNoOnEarthRadians = AngletoRad(latitudeOfPlace);
            double ascMC_ThetaRadians = AngletoRad(givenLagna);
            double[] troblobliquityTwo = new double[2];
            // The true obliquity ε for the moment is needed, so the date, GMT offset and ephemeris
            // path matter only through this call.
            troblobliquityTwo = GetEclipticObliquity(givenDT, GMTOffSet, longitudeOfPlace, latitudeOfPlace, ayanMode, ephePath); //truobliquity

            double troblobliquityART = troblobliquityTwo[0];
            double troblobliquityRadians = AngletoRad(troblobliquityART);

            // Declination of the ecliptic point at λ, from sin δ = sin ε · sin λ.
            double declHouseAscMC = Math.Asin(Math.Sin(troblobliquityRadians) * Math.Sin(ascMC_ThetaRadians));

            // Ascensional difference, from sin AD = tan δ · tan φ. When |tan δ · tan φ| is greater
            // than 1, as at high latitudes where the point never rises or sets, Math.Asin returns
            // NaN and the NaN carries through to both outputs.
            double declPlaceAscMC = Math.Asin(Math.Tan(declHouseAscMC) * Math.Tan(placeNoOnEarthRadians));

            // Right ascension of the point, from tan α = tan λ · cos ε. Math.Atan only returns
            // values between −90 and +90 degrees, so for λ in the second and third quadrants the
            // true α is this value plus 180.
            double siderealTimeRadians = Math.Atan(Math.Tan(ascMC_ThetaRadians) * Math.Cos(troblobliquityRadians));

            double DeclHouseAscMC_ANGLEDegs = AngletoDeg(declHouseAscMC);
            double DeclPlaceAscMC_ANGLEDegs = AngletoDeg(declPlaceAscMC);
            double SidrealTime_ANGLEDegs = AngletoDeg(siderealTimeRadians);

            double RAMCDegs = 0.0;
            // The oblique ascension α − AD of the rising point equals RAMC + 90, so RAMC = α − AD
            // − 90. For 90 < λ ≤ 270, the 180 that Atan drops turns the −90 into +90. The two
            // conditions together cover every λ, so exactly one of them runs. Example: λ = 0 gives
            // δ = 0, AD = 0 and α = 0, so RAMC = −90, which wraps to 270.
            if (givenLagna > 90 && givenLagna <= 270)
            {
                RAMCDegs = SidrealTime_ANGLEDegs - DeclPlaceAscMC_ANGLEDegs + 90;
            }
            if (givenLagna > 270 || givenLagna <= 90)
            {
                RAMCDegs = SidrealTime_ANGLEDegs - DeclPlaceAscMC_ANGLEDegs - 90;
            }
            // RAMC is wrapped into a single circle with RevAll, and dividing by 15 degrees per
            // hour then gives sidereal time. Example: 270 degrees gives 18 hours.
            ramcDegs = RevAll(RAMCDegs, 360);
            double RAMCTemp = ramcDegs / 15;
            siderealTimeHours = RevAll(RAMCTemp, 24);
            // The return value is the RAMC in degrees, and the same angle in hours is passed back
            // through siderealTimeHours.
            return ramcDegs;
        }
    }
}
