/*
 * Builds a Vimshottari timeline of nine main periods (mahadashas), splits each into nine
 * sub-periods, and splits the sub-periods of the first two main periods one level further.
 * GetVimMahadashas finds the lord running at birth and the balance left of that period. It then
 * chains nine periods end to start in the fixed lord rotation that GetOrderOfDashaPortion returns.
 * GetDashaBhuktis fills every main period's nine sub-periods from GetBhuktiDuration, and
 * GetAllPratyantaradashasIMD and IIMD do the same one level down with GetAntaraDuration, so the
 * calls must run in that order on the same VimDasha. All spans are day counts added with
 * DateTime.AddDays, and each piece starts where the one before it ends.
 */
using System;
using SelbeNia;

namespace SelbeNia
{
    public static partial class BasicCalculator
    {
        /// <summary>
        /// Returns nine sub-period lengths for a 16-year main period. Each entry is weight/120 of
        /// 16 × YearDuration, and YearDuration cancels inside the ratio. With YearDuration 365.25,
        /// entry 0 is 16/120 × 16 × 365.25 = 779.2. The nine weights add up to 120, so the entries
        /// add up to 16 × YearDuration. A YearDuration of 0 makes each ratio 0/0, which is NaN in
        /// double arithmetic, so every entry is NaN.
        /// </summary>
        public static double[] GetJupiterBhuktis(double YearDuration)
        {
            double[] BhuktiArray = new double[9];


            // The weights 16, 19, 17, 7, 20, 6, 10, 7, 18 follow the lord order of
            // GetOrderOfDashaPortion(PlanetNames.Jupiter), each lord taking its usual Vimshottari
            // years. That makes index i here line up with index i of that order.
            BhuktiArray[0] = ((16 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            BhuktiArray[1] = ((19 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            BhuktiArray[2] = ((17 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            // Indices 3 and 7 both weigh 7, so they come out equal: 7/120 × 16 × 365.25 = 340.9.
            BhuktiArray[3] = ((07 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            BhuktiArray[4] = ((20 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            BhuktiArray[5] = ((06 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            // Index 6 weighs 10: 10/120 × 16 × 365.25 = 487.0.
            BhuktiArray[6] = ((10 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            BhuktiArray[7] = ((07 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);
            BhuktiArray[8] = ((18 * YearDuration) / (120 * YearDuration)) * (16 * YearDuration);

            return BhuktiArray;
        }





        /// <summary>
        /// Uses the same scheme for a 19-year main period, where each entry is weight/120 × 19 ×
        /// YearDuration. The weight list is Jupiter's shifted left by one (19, 17, 7, 20, 6, 10, 7,
        /// 18, 16), matching GetOrderOfDashaPortion(PlanetNames.Saturn). With YearDuration 365.25,
        /// entry 0 is 19/120 × 19 × 365.25 ≈ 1098.8. As with Jupiter, a zero YearDuration gives NaN
        /// in every slot.
        /// </summary>
        public static double[] GetSaturnBhuktis(double YearDuration)
        {
            double[] BhuktiArray = new double[9];

            BhuktiArray[0] = ((19 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            BhuktiArray[1] = ((17 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            BhuktiArray[2] = ((07 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            BhuktiArray[3] = ((20 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            BhuktiArray[4] = ((06 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            BhuktiArray[5] = ((10 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            BhuktiArray[6] = ((07 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            BhuktiArray[7] = ((18 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);
            // The last weight, 16, wraps round from the start of Jupiter's list, so the weights
            // still sum to 120 and the entries to 19 × YearDuration.
            BhuktiArray[8] = ((16 * YearDuration) / (120 * YearDuration)) * (19 * YearDuration);

            return BhuktiArray;
        }




        /// <summary>
        /// Uses the same scheme for a 17-year main period, with weights shifted two places from
        /// Jupiter's (17, 7, 20, 6, 10, 7, 18, 16, 19), the order of
        /// GetOrderOfDashaPortion(PlanetNames.Mercury). With YearDuration 365.25, entry 1 is 7/120
        /// × 17 × 365.25 ≈ 362.2 and entry 2 is 20/120 × 17 × 365.25 ≈ 1034.9.
        /// </summary>
        public static double[] GetMercuryBhuktis(double YearDuration)
        {
            double[] BhuktiArray = new double[9];

            BhuktiArray[0] = ((17 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[1] = ((07 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[2] = ((20 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[3] = ((06 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[4] = ((10 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[5] = ((07 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[6] = ((18 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[7] = ((16 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);
            BhuktiArray[8] = ((19 * YearDuration) / (120 * YearDuration)) * (17 * YearDuration);

            return BhuktiArray;
        }

        public static double GetPlanetFactor(PlanetNames pName)
        {
            double dbl = 0.0d;
            switch (pName)
            {
                case PlanetNames.Ketu:
                    dbl = 0d;
                    break;

                case PlanetNames.Venus:
                    dbl = 0d;
                    break;

                case PlanetNames.Sun:
                    dbl = 0d;
                    break;

                case PlanetNames.Moon:
                    dbl = 0d;
                    break;

                case PlanetNames.Mars:
                    dbl = 0d;
                    break;

                case PlanetNames.Rahu:
                    dbl = 0d;
                    break;

                case PlanetNames.Jupiter:
                    dbl = 0d;
                    break;

                case PlanetNames.Saturn:
                    dbl = 0d;
                    break;

                case PlanetNames.Mercury:
                    dbl = 0d;
                    break;
            }
            return dbl;
        }
        /// <summary>
        /// Returns the fixed cycle Ketu, Venus, Sun, Moon, Mars, Rahu, Jupiter, Saturn, Mercury,
        /// rotated so that the given lord sits at index 0. For Moon the result starts Moon, Mars,
        /// Rahu, wraps through Ketu and Venus, and ends on Sun. The other methods in this file read
        /// index i as the lord of the i-th piece, for main periods and for sub-periods alike. A
        /// value outside the nine cases leaves all nine slots at the enum's default value.
        /// </summary>
        public static PlanetNames[] GetOrderOfDashaPortion(PlanetNames nameOfPortionLord)
        {
            // Each call makes a new array, so a caller may keep or change the one it gets without
            // affecting later calls.
            PlanetNames[] planetNamesArray = new PlanetNames[9];
            switch (nameOfPortionLord)
            {
                // Ketu's order is the base cycle itself, and every other case is this list rotated
                // left until its own lord comes first.
                case PlanetNames.Ketu:
                    planetNamesArray[0] = PlanetNames.Ketu;
                    planetNamesArray[1] = PlanetNames.Venus;
                    planetNamesArray[2] = PlanetNames.Sun;
                    planetNamesArray[3] = PlanetNames.Moon;
                    planetNamesArray[4] = PlanetNames.Mars;
                    planetNamesArray[5] = PlanetNames.Rahu;
                    planetNamesArray[6] = PlanetNames.Jupiter;
                    planetNamesArray[7] = PlanetNames.Saturn;
                    planetNamesArray[8] = PlanetNames.Mercury;
                    break;

                case PlanetNames.Venus:
                    planetNamesArray[0] = PlanetNames.Venus;
                    planetNamesArray[1] = PlanetNames.Sun;
                    planetNamesArray[2] = PlanetNames.Moon;
                    planetNamesArray[3] = PlanetNames.Mars;
                    planetNamesArray[4] = PlanetNames.Rahu;
                    planetNamesArray[5] = PlanetNames.Jupiter;
                    planetNamesArray[6] = PlanetNames.Saturn;
                    planetNamesArray[7] = PlanetNames.Mercury;
                    planetNamesArray[8] = PlanetNames.Ketu;
                    break;

                case PlanetNames.Sun:
                    planetNamesArray[0] = PlanetNames.Sun;
                    planetNamesArray[1] = PlanetNames.Moon;
                    planetNamesArray[2] = PlanetNames.Mars;
                    planetNamesArray[3] = PlanetNames.Rahu;
                    planetNamesArray[4] = PlanetNames.Jupiter;
                    planetNamesArray[5] = PlanetNames.Saturn;
                    planetNamesArray[6] = PlanetNames.Mercury;
                    planetNamesArray[7] = PlanetNames.Ketu;
                    planetNamesArray[8] = PlanetNames.Venus;
                    break;

                case PlanetNames.Moon:
                    planetNamesArray[0] = PlanetNames.Moon;
                    planetNamesArray[1] = PlanetNames.Mars;
                    planetNamesArray[2] = PlanetNames.Rahu;
                    planetNamesArray[3] = PlanetNames.Jupiter;
                    planetNamesArray[4] = PlanetNames.Saturn;
                    planetNamesArray[5] = PlanetNames.Mercury;
                    planetNamesArray[6] = PlanetNames.Ketu;
                    planetNamesArray[7] = PlanetNames.Venus;
                    planetNamesArray[8] = PlanetNames.Sun;
                    break;

                case PlanetNames.Mars:
                    planetNamesArray[0] = PlanetNames.Mars;
                    planetNamesArray[1] = PlanetNames.Rahu;
                    planetNamesArray[2] = PlanetNames.Jupiter;
                    planetNamesArray[3] = PlanetNames.Saturn;
                    planetNamesArray[4] = PlanetNames.Mercury;
                    planetNamesArray[5] = PlanetNames.Ketu;
                    planetNamesArray[6] = PlanetNames.Venus;
                    planetNamesArray[7] = PlanetNames.Sun;
                    planetNamesArray[8] = PlanetNames.Moon;
                    break;

                case PlanetNames.Rahu:
                    planetNamesArray[0] = PlanetNames.Rahu;
                    planetNamesArray[1] = PlanetNames.Jupiter;
                    planetNamesArray[2] = PlanetNames.Saturn;
                    planetNamesArray[3] = PlanetNames.Mercury;
                    planetNamesArray[4] = PlanetNames.Ketu;
                    planetNamesArray[5] = PlanetNames.Venus;
                    planetNamesArray[6] = PlanetNames.Sun;
                    planetNamesArray[7] = PlanetNames.Moon;
                    planetNamesArray[8] = PlanetNames.Mars;
                    break;

                case PlanetNames.Jupiter:
                    planetNamesArray[0] = PlanetNames.Jupiter;
                    planetNamesArray[1] = PlanetNames.Saturn;
                    planetNamesArray[2] = PlanetNames.Mercury;
                    planetNamesArray[3] = PlanetNames.Ketu;
                    planetNamesArray[4] = PlanetNames.Venus;
                    planetNamesArray[5] = PlanetNames.Sun;
                    planetNamesArray[6] = PlanetNames.Moon;
                    planetNamesArray[7] = PlanetNames.Mars;
                    planetNamesArray[8] = PlanetNames.Rahu;
                    break;

                case PlanetNames.Saturn:
                    planetNamesArray[0] = PlanetNames.Saturn;
                    planetNamesArray[1] = PlanetNames.Mercury;
                    planetNamesArray[2] = PlanetNames.Ketu;
                    planetNamesArray[3] = PlanetNames.Venus;
                    planetNamesArray[4] = PlanetNames.Sun;
                    planetNamesArray[5] = PlanetNames.Moon;
                    planetNamesArray[6] = PlanetNames.Mars;
                    planetNamesArray[7] = PlanetNames.Rahu;
                    planetNamesArray[8] = PlanetNames.Jupiter;
                    break;

                // Mercury's case ends on Saturn, the lord just before Mercury in the cycle, as the
                // last slot of every case holds the lord just before the first.
                case PlanetNames.Mercury:
                    planetNamesArray[0] = PlanetNames.Mercury;
                    planetNamesArray[1] = PlanetNames.Ketu;
                    planetNamesArray[2] = PlanetNames.Venus;
                    planetNamesArray[3] = PlanetNames.Sun;
                    planetNamesArray[4] = PlanetNames.Moon;
                    planetNamesArray[5] = PlanetNames.Mars;
                    planetNamesArray[6] = PlanetNames.Rahu;
                    planetNamesArray[7] = PlanetNames.Jupiter;
                    planetNamesArray[8] = PlanetNames.Saturn;
                    break;
            }
            return planetNamesArray;
        }
        /// <summary>
        /// Splits a main period of MDDuration days into nine lengths, each MDDuration times the K
        /// field of the lord in that slot. The slot order in every branch equals
        /// GetOrderOfDashaPortion(DashaLord), so numArray[i] is the length for the lord
        /// GetOrderOfDashaPortion places at i. GetDashaBhuktis depends on that pairing. The nine
        /// lengths sum to MDDuration times the sum of the nine K fields. A lord outside the nine
        /// cases returns nine zeros.
        /// </summary>
        public static double[] GetBhuktiDuration(double YC, PlanetNames DashaLord, double MDDuration)
        {
            double[] numArray = new double[9];
            // The branches are separate ifs rather than else-ifs, but DashaLord can equal only one
            // name, so exactly one block, or none, writes the array.
            if (DashaLord == PlanetNames.Ketu)
            {
                // Example: for a Ketu main period of D days, entry 0 is D × KKetu and entry 1 is D
                // × KVenus, matching Ketu then Venus in GetOrderOfDashaPortion(PlanetNames.Ketu).
                numArray[0] = MDDuration * KKetu;
                numArray[1] = MDDuration * KVenus;
                numArray[2] = MDDuration * KSun;
                numArray[3] = MDDuration * KMoon;
                numArray[4] = MDDuration * KMars;
                numArray[5] = MDDuration * KRahu;
                numArray[6] = MDDuration * KJupiter;
                numArray[7] = MDDuration * KSaturn;
                numArray[8] = MDDuration * KMercury;
            }
            if (DashaLord == PlanetNames.Venus)
            {
                numArray[0] = MDDuration * KVenus;
                numArray[1] = MDDuration * KSun;
                numArray[2] = MDDuration * KMoon;
                numArray[3] = MDDuration * KMars;
                numArray[4] = MDDuration * KRahu;
                numArray[5] = MDDuration * KJupiter;
                numArray[6] = MDDuration * KSaturn;
                numArray[7] = MDDuration * KMercury;
                numArray[8] = MDDuration * KKetu;
            }
            if (DashaLord == PlanetNames.Sun)
            {
                numArray[0] = MDDuration * KSun;
                numArray[1] = MDDuration * KMoon;
                numArray[2] = MDDuration * KMars;
                numArray[3] = MDDuration * KRahu;
                numArray[4] = MDDuration * KJupiter;
                numArray[5] = MDDuration * KSaturn;
                numArray[6] = MDDuration * KMercury;
                numArray[7] = MDDuration * KKetu;
                numArray[8] = MDDuration * KVenus;
            }
            if (DashaLord == PlanetNames.Moon)
            {
                numArray[0] = MDDuration * KMoon;
                numArray[1] = MDDuration * KMars;
                numArray[2] = MDDuration * KRahu;
                numArray[3] = MDDuration * KJupiter;
                numArray[4] = MDDuration * KSaturn;
                numArray[5] = MDDuration * KMercury;
                numArray[6] = MDDuration * KKetu;
                numArray[7] = MDDuration * KVenus;
                numArray[8] = MDDuration * KSun;
            }
            if (DashaLord == PlanetNames.Mars)
            {
                numArray[0] = MDDuration * KMars;
                numArray[1] = MDDuration * KRahu;
                numArray[2] = MDDuration * KJupiter;
                numArray[3] = MDDuration * KSaturn;
                numArray[4] = MDDuration * KMercury;
                numArray[5] = MDDuration * KKetu;
                numArray[6] = MDDuration * KVenus;
                numArray[7] = MDDuration * KSun;
                numArray[8] = MDDuration * KMoon;
            }
            if (DashaLord == PlanetNames.Rahu)
            {
                numArray[0] = MDDuration * KRahu;
                numArray[1] = MDDuration * KJupiter;
                numArray[2] = MDDuration * KSaturn;
                numArray[3] = MDDuration * KMercury;
                numArray[4] = MDDuration * KKetu;
                numArray[5] = MDDuration * KVenus;
                numArray[6] = MDDuration * KSun;
                numArray[7] = MDDuration * KMoon;
                numArray[8] = MDDuration * KMars;
            }
            if (DashaLord == PlanetNames.Jupiter)
            {
                numArray[0] = MDDuration * KJupiter;
                numArray[1] = MDDuration * KSaturn;
                numArray[2] = MDDuration * KMercury;
                numArray[3] = MDDuration * KKetu;
                numArray[4] = MDDuration * KVenus;
                numArray[5] = MDDuration * KSun;
                numArray[6] = MDDuration * KMoon;
                numArray[7] = MDDuration * KMars;
                numArray[8] = MDDuration * KRahu;
            }
            if (DashaLord == PlanetNames.Saturn)
            {
                numArray[0] = MDDuration * KSaturn;
                numArray[1] = MDDuration * KMercury;
                numArray[2] = MDDuration * KKetu;
                numArray[3] = MDDuration * KVenus;
                numArray[4] = MDDuration * KSun;
                numArray[5] = MDDuration * KMoon;
                numArray[6] = MDDuration * KMars;
                numArray[7] = MDDuration * KRahu;
                numArray[8] = MDDuration * KJupiter;
            }
            if (DashaLord == PlanetNames.Mercury)
            {
                numArray[0] = MDDuration * KMercury;
                numArray[1] = MDDuration * KKetu;
                numArray[2] = MDDuration * KVenus;
                numArray[3] = MDDuration * KSun;
                numArray[4] = MDDuration * KMoon;
                numArray[5] = MDDuration * KMars;
                numArray[6] = MDDuration * KRahu;
                numArray[7] = MDDuration * KJupiter;
                numArray[8] = MDDuration * KSaturn;
            }
            return numArray;
        }
        /// <summary>
        /// Applies GetBhuktiDuration's split one level down: MDDuration is the length of one
        /// sub-period and BhuktiLord is its lord. Each result is that length times the K field of
        /// the lord in the matching slot of GetOrderOfDashaPortion(BhuktiLord). For a Ketu
        /// sub-period of D days, entry 1 is D × KVenus and entry 8 is D × KMercury. Lords outside
        /// the nine cases give nine zeros.
        /// </summary>
        public static double[] GetAntaraDuration(double MDDuration, PlanetNames BhuktiLord)
        {
            double[] numArray = new double[9];
            if (BhuktiLord == PlanetNames.Ketu)
            {
                numArray[0] = MDDuration * KKetu;
                numArray[1] = MDDuration * KVenus;
                numArray[2] = MDDuration * KSun;
                numArray[3] = MDDuration * KMoon;
                numArray[4] = MDDuration * KMars;
                numArray[5] = MDDuration * KRahu;
                numArray[6] = MDDuration * KJupiter;
                numArray[7] = MDDuration * KSaturn;
                numArray[8] = MDDuration * KMercury;
            }
            if (BhuktiLord == PlanetNames.Venus)
            {
                numArray[0] = MDDuration * KVenus;
                numArray[1] = MDDuration * KSun;
                numArray[2] = MDDuration * KMoon;
                numArray[3] = MDDuration * KMars;
                numArray[4] = MDDuration * KRahu;
                numArray[5] = MDDuration * KJupiter;
                numArray[6] = MDDuration * KSaturn;
                numArray[7] = MDDuration * KMercury;
                numArray[8] = MDDuration * KKetu;
            }
            if (BhuktiLord == PlanetNames.Sun)
            {
                numArray[0] = MDDuration * KSun;
                numArray[1] = MDDuration * KMoon;
                numArray[2] = MDDuration * KMars;
                numArray[3] = MDDuration * KRahu;
                numArray[4] = MDDuration * KJupiter;
                numArray[5] = MDDuration * KSaturn;
                numArray[6] = MDDuration * KMercury;
                numArray[7] = MDDuration * KKetu;
                numArray[8] = MDDuration * KVenus;
            }
            if (BhuktiLord == PlanetNames.Moon)
            {
                numArray[0] = MDDuration * KMoon;
                numArray[1] = MDDuration * KMars;
                numArray[2] = MDDuration * KRahu;
                numArray[3] = MDDuration * KJupiter;
                numArray[4] = MDDuration * KSaturn;
                numArray[5] = MDDuration * KMercury;
                numArray[6] = MDDuration * KKetu;
                numArray[7] = MDDuration * KVenus;
                numArray[8] = MDDuration * KSun;
            }
            if (BhuktiLord == PlanetNames.Mars)
            {
                numArray[0] = MDDuration * KMars;
                numArray[1] = MDDuration * KRahu;
                numArray[2] = MDDuration * KJupiter;
                numArray[3] = MDDuration * KSaturn;
                numArray[4] = MDDuration * KMercury;
                numArray[5] = MDDuration * KKetu;
                numArray[6] = MDDuration * KVenus;
                numArray[7] = MDDuration * KSun;
                numArray[8] = MDDuration * KMoon;
            }
            if (BhuktiLord == PlanetNames.Rahu)
            {
                numArray[0] = MDDuration * KRahu;
                numArray[1] = MDDuration * KJupiter;
                numArray[2] = MDDuration * KSaturn;
                numArray[3] = MDDuration * KMercury;
                numArray[4] = MDDuration * KKetu;
                numArray[5] = MDDuration * KVenus;
                numArray[6] = MDDuration * KSun;
                numArray[7] = MDDuration * KMoon;
                numArray[8] = MDDuration * KMars;
            }
            if (BhuktiLord == PlanetNames.Jupiter)
            {
                numArray[0] = MDDuration * KJupiter;
                numArray[1] = MDDuration * KSaturn;
                numArray[2] = MDDuration * KMercury;
                numArray[3] = MDDuration * KKetu;
                numArray[4] = MDDuration * KVenus;
                numArray[5] = MDDuration * KSun;
                numArray[6] = MDDuration * KMoon;
                numArray[7] = MDDuration * KMars;
                numArray[8] = MDDuration * KRahu;
            }
            if (BhuktiLord == PlanetNames.Saturn)
            {
                numArray[0] = MDDuration * KSaturn;
                numArray[1] = MDDuration * KMercury;
                numArray[2] = MDDuration * KKetu;
                numArray[3] = MDDuration * KVenus;
                numArray[4] = MDDuration * KSun;
                numArray[5] = MDDuration * KMoon;
                numArray[6] = MDDuration * KMars;
                numArray[7] = MDDuration * KRahu;
                numArray[8] = MDDuration * KJupiter;
            }
            if (BhuktiLord == PlanetNames.Mercury)
            {
                numArray[0] = MDDuration * KMercury;
                numArray[1] = MDDuration * KKetu;
                numArray[2] = MDDuration * KVenus;
                numArray[3] = MDDuration * KSun;
                numArray[4] = MDDuration * KMoon;
                numArray[5] = MDDuration * KMars;
                numArray[6] = MDDuration * KRahu;
                numArray[7] = MDDuration * KJupiter;
                numArray[8] = MDDuration * KSaturn;
            }
            return numArray;
        }
        /// <summary>
        /// Lays out the nine main periods from birth. MahadashaLordToRun gives the lord running at
        /// birth from the Moon's longitude and YC, and returns through Balanceatbirth the days of
        /// that period still left at birth. YC also goes to GetMahadashaDuration for each period's
        /// full length in days. The eight later lords come from GetOrderOfDashaPortion of the first
        /// lord, so the nine periods pass through the whole cycle once.
        /// </summary>
        public static VimDasha GetVimMahadashas(double MoonLongitude, DateTime DOB, double YC)
        {
            // The DashaLord, Duration, Begins and Ends of each of the nine main periods are set
            // below, and the sub-period fields are left for GetDashaBhuktis to fill.
            VimDasha vimDasha = new VimDasha();
            // Balanceatbirth is written through the out parameter before any line below reads it.
            vimDasha.FirstMD.DashaLord = MahadashaLordToRun(MoonLongitude, YC, out vimDasha.FirstMD.Balanceatbirth);
            // The first period ends Balanceatbirth days after DOB, with DOB's time of day
            // included, and fractional days carry into hours and minutes.
            vimDasha.FirstMD.Ends = DOB.AddDays(vimDasha.FirstMD.Balanceatbirth);
            vimDasha.FirstMD.Duration = GetMahadashaDuration(vimDasha.FirstMD.DashaLord, YC);
            // Begins is counted back a full Duration from Ends, so it falls before DOB whenever
            // the balance is shorter than the full period. With Duration 3652.5 and a balance of
            // 1000, Begins is 2652.5 days before DOB.
            vimDasha.FirstMD.Begins = vimDasha.FirstMD.Ends.AddDays((-1.0 * (vimDasha.FirstMD.Duration)));
            // Index 0 of this array is the first lord itself, so the later periods read indices 1
            // to 8.
            PlanetNames[] orderOfDashaPortion = GetOrderOfDashaPortion(vimDasha.FirstMD.DashaLord);
            vimDasha.SecondMD.DashaLord = orderOfDashaPortion[1];
            vimDasha.SecondMD.Duration = GetMahadashaDuration(vimDasha.SecondMD.DashaLord, YC);
            // Each later period begins exactly when the one before it ends, leaving no gap or
            // overlap. These lines must stay in this order because each Begins reads the Ends set
            // just above it.
            vimDasha.SecondMD.Begins = vimDasha.FirstMD.Ends;
            vimDasha.SecondMD.Ends = vimDasha.SecondMD.Begins.AddDays(vimDasha.SecondMD.Duration);
            // Every later lord comes from the same order array, so a change to the cycle in
            // GetOrderOfDashaPortion changes every period laid out here.
            vimDasha.ThirdMD.DashaLord = orderOfDashaPortion[2];
            vimDasha.ThirdMD.Duration = GetMahadashaDuration(vimDasha.ThirdMD.DashaLord, YC);
            vimDasha.ThirdMD.Begins = vimDasha.SecondMD.Ends;
            vimDasha.ThirdMD.Ends = vimDasha.ThirdMD.Begins.AddDays(vimDasha.ThirdMD.Duration);
            vimDasha.FourthMD.DashaLord = orderOfDashaPortion[3];
            vimDasha.FourthMD.Duration = GetMahadashaDuration(vimDasha.FourthMD.DashaLord, YC);
            vimDasha.FourthMD.Begins = vimDasha.ThirdMD.Ends;
            vimDasha.FourthMD.Ends = vimDasha.FourthMD.Begins.AddDays(vimDasha.FourthMD.Duration);
            vimDasha.FifthMD.DashaLord = orderOfDashaPortion[4];
            vimDasha.FifthMD.Duration = GetMahadashaDuration(vimDasha.FifthMD.DashaLord, YC);
            vimDasha.FifthMD.Begins = vimDasha.FourthMD.Ends;
            vimDasha.FifthMD.Ends = vimDasha.FifthMD.Begins.AddDays(vimDasha.FifthMD.Duration);
            vimDasha.SixthMD.DashaLord = orderOfDashaPortion[5];
            vimDasha.SixthMD.Duration = GetMahadashaDuration(vimDasha.SixthMD.DashaLord, YC);
            vimDasha.SixthMD.Begins = vimDasha.FifthMD.Ends;
            vimDasha.SixthMD.Ends = vimDasha.SixthMD.Begins.AddDays(vimDasha.SixthMD.Duration);
            vimDasha.SeventhMD.DashaLord = orderOfDashaPortion[6];
            vimDasha.SeventhMD.Duration = GetMahadashaDuration(vimDasha.SeventhMD.DashaLord, YC);
            vimDasha.SeventhMD.Begins = vimDasha.SixthMD.Ends;
            vimDasha.SeventhMD.Ends = vimDasha.SeventhMD.Begins.AddDays(vimDasha.SeventhMD.Duration);
            vimDasha.EigthMD.DashaLord = orderOfDashaPortion[7];
            vimDasha.EigthMD.Duration = GetMahadashaDuration(vimDasha.EigthMD.DashaLord, YC);
            vimDasha.EigthMD.Begins = vimDasha.SeventhMD.Ends;
            vimDasha.EigthMD.Ends = vimDasha.EigthMD.Begins.AddDays(vimDasha.EigthMD.Duration);
            // The ninth lord is the one just before the first lord in the cycle: Mercury when the
            // first is Ketu.
            vimDasha.NinthMD.DashaLord = orderOfDashaPortion[8];
            vimDasha.NinthMD.Duration = GetMahadashaDuration(vimDasha.NinthMD.DashaLord, YC);
            vimDasha.NinthMD.Begins = vimDasha.EigthMD.Ends;
            vimDasha.NinthMD.Ends = vimDasha.NinthMD.Begins.AddDays(vimDasha.NinthMD.Duration);
            return vimDasha;
        }
        /// <summary>
        /// Fills the nine sub-periods of each main period in NVID. NVID must already carry
        /// DashaLord, Duration and Begins for all nine periods, as GetVimMahadashas leaves them.
        /// Each main period's sub-lords come from GetOrderOfDashaPortion of its own lord and its
        /// lengths from GetBhuktiDuration, paired index for index. The first main period's
        /// sub-periods start at its computed Begins, which can fall before birth.
        /// </summary>
        public static VimDasha GetDashaBhuktis(VimDasha NVID, double YC)
        {
            // The nine named fields are gathered into an array so that one loop can handle them,
            // and the assignments after the loop write the results back.
            Mahadasha[] mahadashaArray = new Mahadasha[9];
            mahadashaArray[0] = NVID.FirstMD;
            mahadashaArray[1] = NVID.SecondMD;
            mahadashaArray[2] = NVID.ThirdMD;
            mahadashaArray[3] = NVID.FourthMD;
            mahadashaArray[4] = NVID.FifthMD;
            mahadashaArray[5] = NVID.SixthMD;
            mahadashaArray[6] = NVID.SeventhMD;
            mahadashaArray[7] = NVID.EigthMD;
            mahadashaArray[8] = NVID.NinthMD;
            for (int index = 0; index < 9; ++index)
            {
                PlanetNames[] orderOfDashaPortion = GetOrderOfDashaPortion(mahadashaArray[index].DashaLord);
                double[] bhuktiDuration = GetBhuktiDuration(YC, mahadashaArray[index].DashaLord, mahadashaArray[index].Duration);
                // The first sub-period is led by the main lord itself, since index 0 of the order
                // is that lord.
                mahadashaArray[index].IAnt.Lord = orderOfDashaPortion[0];
                mahadashaArray[index].IAnt.Duration = bhuktiDuration[0];
                // Sub-periods chain from the main period's Begins, each starting at the previous
                // one's Ends. The last one therefore ends at Begins plus the sum of the nine
                // lengths.
                mahadashaArray[index].IAnt.Begins = mahadashaArray[index].Begins;
                mahadashaArray[index].IAnt.Ends = mahadashaArray[index].IAnt.Begins.AddDays(mahadashaArray[index].IAnt.Duration);
                mahadashaArray[index].IIAnt.Lord = orderOfDashaPortion[1];
                mahadashaArray[index].IIAnt.Duration = bhuktiDuration[1];
                mahadashaArray[index].IIAnt.Begins = mahadashaArray[index].IAnt.Ends;
                mahadashaArray[index].IIAnt.Ends = mahadashaArray[index].IIAnt.Begins.AddDays(mahadashaArray[index].IIAnt.Duration);
                mahadashaArray[index].IIIAnt.Lord = orderOfDashaPortion[2];
                mahadashaArray[index].IIIAnt.Duration = bhuktiDuration[2];
                mahadashaArray[index].IIIAnt.Begins = mahadashaArray[index].IIAnt.Ends;
                mahadashaArray[index].IIIAnt.Ends = mahadashaArray[index].IIIAnt.Begins.AddDays(mahadashaArray[index].IIIAnt.Duration);
                mahadashaArray[index].IVAnt.Lord = orderOfDashaPortion[3];
                mahadashaArray[index].IVAnt.Duration = bhuktiDuration[3];
                mahadashaArray[index].IVAnt.Begins = mahadashaArray[index].IIIAnt.Ends;
                mahadashaArray[index].IVAnt.Ends = mahadashaArray[index].IVAnt.Begins.AddDays(mahadashaArray[index].IVAnt.Duration);
                mahadashaArray[index].VAnt.Lord = orderOfDashaPortion[4];
                mahadashaArray[index].VAnt.Duration = bhuktiDuration[4];
                mahadashaArray[index].VAnt.Begins = mahadashaArray[index].IVAnt.Ends;
                mahadashaArray[index].VAnt.Ends = mahadashaArray[index].VAnt.Begins.AddDays(mahadashaArray[index].VAnt.Duration);
                mahadashaArray[index].VIAnt.Lord = orderOfDashaPortion[5];
                mahadashaArray[index].VIAnt.Duration = bhuktiDuration[5];
                mahadashaArray[index].VIAnt.Begins = mahadashaArray[index].VAnt.Ends;
                mahadashaArray[index].VIAnt.Ends = mahadashaArray[index].VIAnt.Begins.AddDays(mahadashaArray[index].VIAnt.Duration);
                mahadashaArray[index].VIIAnt.Lord = orderOfDashaPortion[6];
                mahadashaArray[index].VIIAnt.Duration = bhuktiDuration[6];
                mahadashaArray[index].VIIAnt.Begins = mahadashaArray[index].VIAnt.Ends;
                mahadashaArray[index].VIIAnt.Ends = mahadashaArray[index].VIIAnt.Begins.AddDays(mahadashaArray[index].VIIAnt.Duration);
                mahadashaArray[index].VIIIAnt.Lord = orderOfDashaPortion[7];
                mahadashaArray[index].VIIIAnt.Duration = bhuktiDuration[7];
                mahadashaArray[index].VIIIAnt.Begins = mahadashaArray[index].VIIAnt.Ends;
                mahadashaArray[index].VIIIAnt.Ends = mahadashaArray[index].VIIIAnt.Begins.AddDays(mahadashaArray[index].VIIIAnt.Duration);
                mahadashaArray[index].IXAnt.Lord = orderOfDashaPortion[8];
                mahadashaArray[index].IXAnt.Duration = bhuktiDuration[8];
                mahadashaArray[index].IXAnt.Begins = mahadashaArray[index].VIIIAnt.Ends;
                mahadashaArray[index].IXAnt.Ends = mahadashaArray[index].IXAnt.Begins.AddDays(mahadashaArray[index].IXAnt.Duration);
            }
            // Writing each slot back into its named field keeps NVID in step with the array,
            // whichever way Mahadasha is passed.
            NVID.FirstMD = mahadashaArray[0];
            NVID.SecondMD = mahadashaArray[1];
            NVID.ThirdMD = mahadashaArray[2];
            NVID.FourthMD = mahadashaArray[3];
            NVID.FifthMD = mahadashaArray[4];
            NVID.SixthMD = mahadashaArray[5];
            NVID.SeventhMD = mahadashaArray[6];
            NVID.EigthMD = mahadashaArray[7];
            NVID.NinthMD = mahadashaArray[8];
            return NVID;
        }
        /// <summary>
        /// Splits each of the first main period's nine sub-periods into nine smaller pieces.
        /// GetDashaBhuktis must run first, because this method reads each sub-period's Lord,
        /// Duration and Begins. For a sub-period of lord L and length D, the pieces follow
        /// GetOrderOfDashaPortion(L), take their lengths from GetAntaraDuration(D, L), and chain
        /// from that sub-period's Begins. The other eight main periods are left as they were.
        /// </summary>
        public static VimDasha GetAllPratyantaradashasIMD(VimDasha NVID, double YC)
        {
            // Gathering the sub-periods into an array lets one loop serve all nine, and the
            // assignments after the loop store them back in FirstMD.
            Antara[] antaraArray = new Antara[9];
            antaraArray[0] = NVID.FirstMD.IAnt;
            antaraArray[1] = NVID.FirstMD.IIAnt;
            antaraArray[2] = NVID.FirstMD.IIIAnt;
            antaraArray[3] = NVID.FirstMD.IVAnt;
            antaraArray[4] = NVID.FirstMD.VAnt;
            antaraArray[5] = NVID.FirstMD.VIAnt;
            antaraArray[6] = NVID.FirstMD.VIIAnt;
            antaraArray[7] = NVID.FirstMD.VIIIAnt;
            antaraArray[8] = NVID.FirstMD.IXAnt;
            for (int index = 0; index < 9; ++index)
            {
                // The piece order restarts from each sub-period's own lord, not from the main
                // period's lord.
                PlanetNames[] orderOfDashaPortion = GetOrderOfDashaPortion(antaraArray[index].Lord);
                double[] antaraDuration = GetAntaraDuration(antaraArray[index].Duration, antaraArray[index].Lord);
                antaraArray[index].IPrat.Lord = orderOfDashaPortion[0];
                antaraArray[index].IPrat.Duration = antaraDuration[0];
                // The first piece starts with its sub-period, and each further piece starts at the
                // previous piece's Ends.
                antaraArray[index].IPrat.Begins = antaraArray[index].Begins;
                antaraArray[index].IPrat.Ends = antaraArray[index].IPrat.Begins.AddDays(antaraArray[index].IPrat.Duration);
                antaraArray[index].IIPrat.Lord = orderOfDashaPortion[1];
                antaraArray[index].IIPrat.Duration = antaraDuration[1];
                antaraArray[index].IIPrat.Begins = antaraArray[index].IPrat.Ends;
                antaraArray[index].IIPrat.Ends = antaraArray[index].IIPrat.Begins.AddDays(antaraArray[index].IIPrat.Duration);
                antaraArray[index].IIIPrat.Lord = orderOfDashaPortion[2];
                antaraArray[index].IIIPrat.Duration = antaraDuration[2];
                antaraArray[index].IIIPrat.Begins = antaraArray[index].IIPrat.Ends;
                antaraArray[index].IIIPrat.Ends = antaraArray[index].IIIPrat.Begins.AddDays(antaraArray[index].IIIPrat.Duration);
                antaraArray[index].IVPrat.Lord = orderOfDashaPortion[3];
                antaraArray[index].IVPrat.Duration = antaraDuration[3];
                antaraArray[index].IVPrat.Begins = antaraArray[index].IIIPrat.Ends;
                antaraArray[index].IVPrat.Ends = antaraArray[index].IVPrat.Begins.AddDays(antaraArray[index].IVPrat.Duration);
                antaraArray[index].VPrat.Lord = orderOfDashaPortion[4];
                antaraArray[index].VPrat.Duration = antaraDuration[4];
                antaraArray[index].VPrat.Begins = antaraArray[index].IVPrat.Ends;
                antaraArray[index].VPrat.Ends = antaraArray[index].VPrat.Begins.AddDays(antaraArray[index].VPrat.Duration);
                antaraArray[index].VIPrat.Lord = orderOfDashaPortion[5];
                antaraArray[index].VIPrat.Duration = antaraDuration[5];
                antaraArray[index].VIPrat.Begins = antaraArray[index].VPrat.Ends;
                antaraArray[index].VIPrat.Ends = antaraArray[index].VIPrat.Begins.AddDays(antaraArray[index].VIPrat.Duration);
                antaraArray[index].VIIPrat.Lord = orderOfDashaPortion[6];
                antaraArray[index].VIIPrat.Duration = antaraDuration[6];
                antaraArray[index].VIIPrat.Begins = antaraArray[index].VIPrat.Ends;
                antaraArray[index].VIIPrat.Ends = antaraArray[index].VIIPrat.Begins.AddDays(antaraArray[index].VIIPrat.Duration);
                antaraArray[index].VIIIPrat.Lord = orderOfDashaPortion[7];
                antaraArray[index].VIIIPrat.Duration = antaraDuration[7];
                antaraArray[index].VIIIPrat.Begins = antaraArray[index].VIIPrat.Ends;
                antaraArray[index].VIIIPrat.Ends = antaraArray[index].VIIIPrat.Begins.AddDays(antaraArray[index].VIIIPrat.Duration);
                antaraArray[index].IXPrat.Lord = orderOfDashaPortion[8];
                antaraArray[index].IXPrat.Duration = antaraDuration[8];
                antaraArray[index].IXPrat.Begins = antaraArray[index].VIIIPrat.Ends;
                antaraArray[index].IXPrat.Ends = antaraArray[index].IXPrat.Begins.AddDays(antaraArray[index].IXPrat.Duration);
            }
            // The filled sub-periods are written back into FirstMD so that the returned NVID
            // carries them.
            NVID.FirstMD.IAnt = antaraArray[0];
            NVID.FirstMD.IIAnt = antaraArray[1];
            NVID.FirstMD.IIIAnt = antaraArray[2];
            NVID.FirstMD.IVAnt = antaraArray[3];
            NVID.FirstMD.VAnt = antaraArray[4];
            NVID.FirstMD.VIAnt = antaraArray[5];
            NVID.FirstMD.VIIAnt = antaraArray[6];
            NVID.FirstMD.VIIIAnt = antaraArray[7];
            NVID.FirstMD.IXAnt = antaraArray[8];
            return NVID;
        }
        /// <summary>
        /// Repeats GetAllPratyantaradashasIMD's steps on the second main period's nine sub-periods
        /// and writes them back into SecondMD. The first main period and all the later ones are not
        /// changed here. GetDashaBhuktis must have filled SecondMD first.
        /// </summary>
        public static VimDasha GetAllPratyantaradashasIIMD(VimDasha NVID, double YC)
        {
            Antara[] antaraArray = new Antara[9];
            antaraArray[0] = NVID.SecondMD.IAnt;
            antaraArray[1] = NVID.SecondMD.IIAnt;
            antaraArray[2] = NVID.SecondMD.IIIAnt;
            antaraArray[3] = NVID.SecondMD.IVAnt;
            antaraArray[4] = NVID.SecondMD.VAnt;
            antaraArray[5] = NVID.SecondMD.VIAnt;
            antaraArray[6] = NVID.SecondMD.VIIAnt;
            antaraArray[7] = NVID.SecondMD.VIIIAnt;
            antaraArray[8] = NVID.SecondMD.IXAnt;
            for (int index = 0; index < 9; ++index)
            {
                // Lords and lengths are paired by index, as in the first-period version.
                PlanetNames[] orderOfDashaPortion = GetOrderOfDashaPortion(antaraArray[index].Lord);
                double[] antaraDuration = GetAntaraDuration(antaraArray[index].Duration, antaraArray[index].Lord);
                antaraArray[index].IPrat.Lord = orderOfDashaPortion[0];
                antaraArray[index].IPrat.Duration = antaraDuration[0];
                // Chaining starts at the sub-period's own Begins, so the pieces of each sub-period
                // stay inside its span and in sequence.
                antaraArray[index].IPrat.Begins = antaraArray[index].Begins;
                antaraArray[index].IPrat.Ends = antaraArray[index].IPrat.Begins.AddDays(antaraArray[index].IPrat.Duration);
                antaraArray[index].IIPrat.Lord = orderOfDashaPortion[1];
                antaraArray[index].IIPrat.Duration = antaraDuration[1];
                antaraArray[index].IIPrat.Begins = antaraArray[index].IPrat.Ends;
                antaraArray[index].IIPrat.Ends = antaraArray[index].IIPrat.Begins.AddDays(antaraArray[index].IIPrat.Duration);
                antaraArray[index].IIIPrat.Lord = orderOfDashaPortion[2];
                antaraArray[index].IIIPrat.Duration = antaraDuration[2];
                antaraArray[index].IIIPrat.Begins = antaraArray[index].IIPrat.Ends;
                antaraArray[index].IIIPrat.Ends = antaraArray[index].IIIPrat.Begins.AddDays(antaraArray[index].IIIPrat.Duration);
                antaraArray[index].IVPrat.Lord = orderOfDashaPortion[3];
                antaraArray[index].IVPrat.Duration = antaraDuration[3];
                antaraArray[index].IVPrat.Begins = antaraArray[index].IIIPrat.Ends;
                antaraArray[index].IVPrat.Ends = antaraArray[index].IVPrat.Begins.AddDays(antaraArray[index].IVPrat.Duration);
                antaraArray[index].VPrat.Lord = orderOfDashaPortion[4];
                antaraArray[index].VPrat.Duration = antaraDuration[4];
                antaraArray[index].VPrat.Begins = antaraArray[index].IVPrat.Ends;
                antaraArray[index].VPrat.Ends = antaraArray[index].VPrat.Begins.AddDays(antaraArray[index].VPrat.Duration);
                antaraArray[index].VIPrat.Lord = orderOfDashaPortion[5];
                antaraArray[index].VIPrat.Duration = antaraDuration[5];
                antaraArray[index].VIPrat.Begins = antaraArray[index].VPrat.Ends;
                antaraArray[index].VIPrat.Ends = antaraArray[index].VIPrat.Begins.AddDays(antaraArray[index].VIPrat.Duration);
                antaraArray[index].VIIPrat.Lord = orderOfDashaPortion[6];
                antaraArray[index].VIIPrat.Duration = antaraDuration[6];
                antaraArray[index].VIIPrat.Begins = antaraArray[index].VIPrat.Ends;
                antaraArray[index].VIIPrat.Ends = antaraArray[index].VIIPrat.Begins.AddDays(antaraArray[index].VIIPrat.Duration);
                antaraArray[index].VIIIPrat.Lord = orderOfDashaPortion[7];
                antaraArray[index].VIIIPrat.Duration = antaraDuration[7];
                antaraArray[index].VIIIPrat.Begins = antaraArray[index].VIIPrat.Ends;
                antaraArray[index].VIIIPrat.Ends = antaraArray[index].VIIIPrat.Begins.AddDays(antaraArray[index].VIIIPrat.Duration);
                antaraArray[index].IXPrat.Lord = orderOfDashaPortion[8];
                antaraArray[index].IXPrat.Duration = antaraDuration[8];
                antaraArray[index].IXPrat.Begins = antaraArray[index].VIIIPrat.Ends;
                antaraArray[index].IXPrat.Ends = antaraArray[index].IXPrat.Begins.AddDays(antaraArray[index].IXPrat.Duration);
            }
            // Results go back into SecondMD only.
            NVID.SecondMD.IAnt = antaraArray[0];
            NVID.SecondMD.IIAnt = antaraArray[1];
            NVID.SecondMD.IIIAnt = antaraArray[2];
            NVID.SecondMD.IVAnt = antaraArray[3];
            NVID.SecondMD.VAnt = antaraArray[4];
            NVID.SecondMD.VIAnt = antaraArray[5];
            NVID.SecondMD.VIIAnt = antaraArray[6];
            NVID.SecondMD.VIIIAnt = antaraArray[7];
            NVID.SecondMD.IXAnt = antaraArray[8];
            return NVID;
        }
    }
}
