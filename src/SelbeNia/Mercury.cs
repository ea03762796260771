/*
 * Builds chart records for Mercury, Venus, Mars, Jupiter, Saturn and Rahu on top of the shared
 * Planet base. Each full constructor splits the DateTime into parts and turns them into a Julian
 * day and an ayanamsha. It asks WrapperClass for ecliptic and equatorial positions and subtracts
 * the ayanamsha to get a sidereal longitude. From that single longitude it fills the name, sign,
 * nakshatra, sub-lords, dignity flags, natural relationships and navamsa sign on the base. The
 * sidereal longitude must be stored before the Nakshatra, Rasi and navamsa lookups, and the sign
 * lookup must come before every sign-based flag. The parameterless constructors compute nothing.
 */
using System;

using SelbeNia;

namespace SelbeNia
{
    /// <summary>
    /// Mercury's record: body number 2, owner of Mithuna and Kanya, exalted in Kanya and
    /// debilitated in Meena.
    /// </summary>
    public class Mercury : Planet
    {
        public bool RahuRepresentsMercury;
        public bool KetuRepresentsMercury;
        /// <summary>
        /// Leaves every field at its default and makes no ephemeris call, so sign, nakshatra and
        /// flag fields stay unset.
        /// </summary>
        public Mercury()
        {
        }

        /// <summary>
        /// Computes everything during construction, so each new instance costs two ephemeris calls.
        /// GMTOffSet goes to both the Julian-day and the ayanamsha calculation, so both use the
        /// same instant.
        /// </summary>
        public Mercury(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodePosTrue)
        {
            // Only whole seconds are taken from refDT, so milliseconds are dropped. The DateTime
            // Kind is not consulted; the clock fields are used as given, and GMTOffSet supplies
            // the zone.
            int day, month, year, hour, minute, second;
            day = refDT.Day;
            month = refDT.Month;
            year = refDT.Year;
            hour = refDT.Hour;
            minute = refDT.Minute;
            second = refDT.Second;

            // Both six-element arrays are filled in place by the WrapperClass calls below. This
            // code reads plPos[0] as longitude, plPos[3] as longitude speed, plPosEquat[0] as
            // right ascension and plPosEquat[1] as declination.
            double[] plPos = new double[6];
            double[] plPosEquat = new double[6];
            double JD = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            // Built from the same broken-out fields as JD, so the subtraction below pairs a
            // position and an ayanamsha for the same moment.
            double Ayanamsha = BasicCalculator.GetAyanamsha(hour, minute, second, year,
                                    month, day, GMTOffSet, AyanamshaMode);
            // The same body number must go to both calls, or the ecliptic and equatorial fields
            // would describe different bodies.
            WrapperClass.GetPlanetaryPositions(JD, 2, plPos, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(JD, 2, plPosEquat, ephePath);
            // Sidereal longitude is the tropical value minus the ayanamsha. For example, 100.5
            // minus 24.0 gives 76.5 before RevAll is applied. A tropical value smaller than the
            // ayanamsha gives a negative difference here, which is why RevAll follows.
            double drLong = plPos[0] - Ayanamsha;
            drLong = BasicCalculator.RevAll(drLong, 360.0);

            // The tropical value is kept separately for the sayana fields. It comes straight from
            // plPos[0] without subtracting the ayanamsha.
            double sayanaLong = BasicCalculator.RevAll(plPos[0], 360.0);

            PlanetEnglishName = PlanetNames.Mercury;
            PlanetDevanagariName = PlanetSanskritNames.Budha;
            // Enum ToString yields the member name, here "Mer". The retrograde step below may
            // append " [R]" to it.
            PlanetAlias = PlanetAbbreviations.Mer.ToString();
            PlanetDecimalLongitude = drLong;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(drLong);
            // Only the sign of this speed is used in this file, in the retrograde test.
            PlanetSpeedInLongitude = plPos[3];
            PlanetDeclination = plPosEquat[1];
            PlanetRA = plPosEquat[0];
            PlanetGender = GenderNames.Eunuch;

            // Appended to the RasisOwned list on the base. The IsInOwnHouse test below compares
            // sign names directly rather than reading this list.
            Rasi rsi = new Rasi(RasiSanskritNames.Mithuna);
            Rasi rsi2 = new Rasi(RasiSanskritNames.Kanya);
            RasisOwned.Add(rsi);
            RasisOwned.Add(rsi2);

            // Replaces NakshatrasOwned with the lookup result. That result is what the IsInOwnStar
            // test searches.
            NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Mercury);
            PlanetSayanaDecimalLongitude = sayanaLong;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaLong);
            // Also writes the pada into the base field planetNakshatraPada through the out
            // parameter.
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);
            // Uses the single-argument overload. The four-argument overload further down is called
            // separately, and its result is used only to feed GetSSL.
            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            
            // Returns the D1 sign and, through out parameters, the degrees within that sign and
            // its DMS form. planetLongitudeInRasi feeds the Moolatrikona, Paramocha and
            // Paramaneecha tests, so this call has to stay ahead of them.
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi,
                        out planetRasiD1LongitudeDMS);

            // True when the nakshatra found above appears in the list that
            // GetConstellationsOfAPlanet returned for this body.
            if (NakshatrasOwned.Contains(PlanetNakshatra))
            {
                IsInOwnStar = true;
            }
            else
            {
                IsInOwnStar = false;
            }
            // Tested by sign name. In Kanya this flag and IsExalted are both true.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Mithuna
                    || PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kanya)
            {
                IsInOwnHouse = true;
            }
            else
            {
                IsInOwnHouse = false;
            }

            // Both bounds are inclusive. 16.0 and 20.0 within Kanya qualify, while 15.9 and 20.1
            // do not.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kanya
                && (planetLongitudeInRasi >= 16 && planetLongitudeInRasi <= 20))
            {
                IsInMoolatrikona = true;
            }
            else
            {
                IsInMoolatrikona = false;
            }

            // Exaltation is decided by sign alone; the degree within the sign is not consulted.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kanya)
            {
                IsExalted = true;
            }
            else
            {
                IsExalted = false;
            }
            // An exact double comparison: only a within-sign longitude of exactly 15 sets this
            // flag, so 15.2 in Kanya leaves it false.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kanya
                && planetLongitudeInRasi == 15)
            {
                IsParamocha = true;
            }
            else
            {
                IsParamocha = false;
            }
            // Meena is the sign opposite Kanya, which this constructor uses for exaltation.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Meena)
            {
                IsDebilitated = true;
            }
            else
            {
                IsDebilitated = false;
            }
            // Uses the same exact match on 15 as the Paramocha test, but in Meena.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Meena
                && planetLongitudeInRasi == 15)
            {
                IsParamaneecha = true;
            }
            else
            {
                IsParamaneecha = false;
            }

            // A speed of exactly zero counts as direct. Only a strictly negative speed sets the
            // flag.
            if (PlanetSpeedInLongitude < 0.0)
            {
                IsRetrograde = true;
            }
            else
            {
                IsRetrograde = false;
            }

            // Must run after IsRetrograde is set. A retrograde Mercury gets the alias "Mer [R]".
            if (IsRetrograde)
            {
                PlanetAlias += " [R]";
            }

            // Adds to the base relationship lists once per constructed instance. Mercury gets two
            // friends, one enemy and three neutrals.
            NaturalFriends.Add(PlanetNames.Sun);
            NaturalFriends.Add(PlanetNames.Venus);
            NaturalEnemies.Add(PlanetNames.Moon);
            NaturalNeutrals.Add(PlanetNames.Mars);
            NaturalNeutrals.Add(PlanetNames.Jupiter);
            NaturalNeutrals.Add(PlanetNames.Saturn);

            // Calculate Planet Sub Lord Name
            PlanetNames sl;
            // Locals that receive the extra out values of the four-argument GetSubLordName. They
            // are used only as inputs to GetSSL.
            double pc_sl;
            double pcRA2;
            double Dist2;
            sl = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out pc_sl, out pcRA2, out Dist2);
            // Needs sl and all three out values from the previous call, so the two calls must stay
            // in this order.
            PlanetNames ssl = Nakshatra.GetSSL(PlanetDecimalLongitude, sl, pc_sl, pcRA2, Dist2);
            PlanetSSLord = ssl;

            // The navamsa sign comes from the same sidereal longitude as the D1 sign.
            PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(PlanetDecimalLongitude);
        }
    }

    /// <summary>
    /// Venus's record: body number 3, owner of Vrishabha and Tula, exalted in Meena and debilitated
    /// in Kanya.
    /// </summary>
    public class Venus : Planet
    {
        public bool RahuRepresentsVenus;
        public bool KetuRepresentsVenus;
        public Venus()
        {
        }
        /// <summary>
        /// Follows the same sequence as the Mercury constructor. Only the body number, names, owned
        /// signs, dignity signs, degree thresholds and relationship lists differ.
        /// </summary>
        public Venus(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodePosTrue)
        {
            int day, month, year, hour, minute, second;
            day = refDT.Day;
            month = refDT.Month;
            year = refDT.Year;
            hour = refDT.Hour;
            minute = refDT.Minute;
            second = refDT.Second;

            // Six-element buffers that the two WrapperClass calls fill; the indexes read below are
            // the same as in Mercury.
            double[] plPos = new double[6];
            double[] plPosEquat = new double[6];
            double JD = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            double Ayanamsha = BasicCalculator.GetAyanamsha(hour, minute, second, year,
                                    month, day, GMTOffSet, AyanamshaMode);
            // Body number 3 is passed to both the ecliptic and the equatorial call.
            WrapperClass.GetPlanetaryPositions(JD, 3, plPos, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(JD, 3, plPosEquat, ephePath);
            // The ayanamsha is subtracted before any lookup, so every sign and nakshatra result
            // below is sidereal.
            double drLong = plPos[0] - Ayanamsha;
            drLong = BasicCalculator.RevAll(drLong, 360.0);

            double sayanaLong = BasicCalculator.RevAll(plPos[0], 360.0);

            PlanetEnglishName = PlanetNames.Venus;
            PlanetDevanagariName = PlanetSanskritNames.Sukra;
            PlanetAlias = PlanetAbbreviations.Ven.ToString();
            PlanetDecimalLongitude = drLong;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(drLong);
            PlanetSpeedInLongitude = plPos[3];
            PlanetDeclination = plPosEquat[1];
            PlanetRA = plPosEquat[0];
            PlanetGender = GenderNames.Female;

            Rasi rsi = new Rasi(RasiSanskritNames.Vrishabha);
            Rasi rsi2 = new Rasi(RasiSanskritNames.Tula);
            RasisOwned.Add(rsi);
            RasisOwned.Add(rsi2);

            NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Venus);
            PlanetSayanaDecimalLongitude = sayanaLong;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaLong);
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);
            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            // Must precede the dignity tests, which read both the returned sign and
            // planetLongitudeInRasi.
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi,
                        out planetRasiD1LongitudeDMS);

            if (NakshatrasOwned.Contains(PlanetNakshatra))
            {
                IsInOwnStar = true;
            }
            else
            {
                IsInOwnStar = false;
            }
            // Ownership is checked against the two sign names directly, matching the two Rasi
            // objects added to RasisOwned.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrishabha
                    || PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Tula)
            {
                IsInOwnHouse = true;
            }
            else
            {
                IsInOwnHouse = false;
            }

            // Inclusive range from 0 to 15 within Tula. For example, 15.0 qualifies but 15.01 does
            // not.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Tula
                && (planetLongitudeInRasi >= 0 && planetLongitudeInRasi <= 15))
            {
                IsInMoolatrikona = true;
            }
            else
            {
                IsInMoolatrikona = false;
            }

            // Exaltation for Venus is whole-sign Meena, regardless of degree.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Meena)
            {
                IsExalted = true;
            }
            else
            {
                IsExalted = false;
            }
            // Exact match on 27 degrees in Meena; 27.5 does not count.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Meena
                && planetLongitudeInRasi == 27)
            {
                IsParamocha = true;
            }
            else
            {
                IsParamocha = false;
            }
            // Kanya is the debilitation sign here, so a Venus in Kanya has IsDebilitated true and
            // IsExalted false.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kanya)
            {
                IsDebilitated = true;
            }
            else
            {
                IsDebilitated = false;
            }
            // Uses the same exact-27 rule as Paramocha, applied to Kanya.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kanya
                && planetLongitudeInRasi == 27)
            {
                IsParamaneecha = true;
            }
            else
            {
                IsParamaneecha = false;
            }

            if (PlanetSpeedInLongitude < 0.0)
            {
                IsRetrograde = true;
            }
            else
            {
                IsRetrograde = false;
            }

            // A retrograde Venus gets the alias "Ven [R]".
            if (IsRetrograde)
            {
                PlanetAlias += " [R]";
            }

            // Venus lists two friends, two enemies and two neutrals.
            NaturalFriends.Add(PlanetNames.Mercury);
            NaturalFriends.Add(PlanetNames.Saturn);
            NaturalEnemies.Add(PlanetNames.Moon);
            NaturalEnemies.Add(PlanetNames.Sun);
            NaturalNeutrals.Add(PlanetNames.Mars);
            NaturalNeutrals.Add(PlanetNames.Jupiter);

            // Calculate Planet Sub Lord Name
            PlanetNames sl;
            double pc_sl;
            double pcRA2;
            double Dist2;
            // Recomputes the sub-lord with its extra out values so that GetSSL can work from the
            // same longitude.
            sl = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out pc_sl, out pcRA2, out Dist2);
            PlanetNames ssl = Nakshatra.GetSSL(PlanetDecimalLongitude, sl, pc_sl, pcRA2, Dist2);
            PlanetSSLord = ssl;

            // Depends only on PlanetDecimalLongitude, so it could not run before that field is
            // set.
            PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(PlanetDecimalLongitude);
        }
    }

    /// <summary>
    /// Mars's record: body number 4, owner of Mesha and Vrischika, exalted in Makara and
    /// debilitated in Kataka.
    /// </summary>
    public class Mars : Planet
    {
        public bool RahuRepresentsMars;
        public bool KetuRepresentsMars;
        public Mars()
        {
        }
        /// <summary>
        /// Same sequence as the other full constructors; the Mars-specific values are the body
        /// number and the sign and degree constants.
        /// </summary>
        public Mars(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodePosTrue)
        {
            int day, month, year, hour, minute, second;
            day = refDT.Day;
            month = refDT.Month;
            year = refDT.Year;
            hour = refDT.Hour;
            minute = refDT.Minute;
            second = refDT.Second;

            double[] plPos = new double[6];
            double[] plPosEquat = new double[6];
            double JD = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            double Ayanamsha = BasicCalculator.GetAyanamsha(hour, minute, second, year,
                                    month, day, GMTOffSet, AyanamshaMode);
            // Body number 4 is used for both position calls.
            WrapperClass.GetPlanetaryPositions(JD, 4, plPos, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(JD, 4, plPosEquat, ephePath);
            // For example, a tropical 10.0 minus an ayanamsha of 24.0 gives minus 14.0, which
            // RevAll then processes with 360.0.
            double drLong = plPos[0] - Ayanamsha;
            drLong = BasicCalculator.RevAll(drLong, 360.0);

            double sayanaLong = BasicCalculator.RevAll(plPos[0], 360.0);

            PlanetEnglishName = PlanetNames.Mars;
            PlanetDevanagariName = PlanetSanskritNames.Kuja;
            PlanetAlias = PlanetAbbreviations.Mar.ToString();
            PlanetDecimalLongitude = drLong;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(drLong);
            PlanetSpeedInLongitude = plPos[3];
            PlanetDeclination = plPosEquat[1];
            PlanetRA = plPosEquat[0];
            PlanetGender = GenderNames.Male;

            // Mesha and Vrischika are added as the owned signs.
            Rasi rsi = new Rasi(RasiSanskritNames.Mesha);
            Rasi rsi2 = new Rasi(RasiSanskritNames.Vrischika);
            RasisOwned.Add(rsi);
            RasisOwned.Add(rsi2);

            NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Mars);
            PlanetSayanaDecimalLongitude = sayanaLong;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaLong);
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);
            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi,
                        out planetRasiD1LongitudeDMS);

            if (NakshatrasOwned.Contains(PlanetNakshatra))
            {
                IsInOwnStar = true;
            }
            else
            {
                IsInOwnStar = false;
            }
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Mesha
                    || PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrischika)
            {
                IsInOwnHouse = true;
            }
            else
            {
                IsInOwnHouse = false;
            }

            // Inclusive range from 0 to 12 within Mesha. A Mars at 12.0 in Mesha sets both this
            // flag and IsInOwnHouse.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Mesha
                && (planetLongitudeInRasi >= 0 && planetLongitudeInRasi <= 12))
            {
                IsInMoolatrikona = true;
            }
            else
            {
                IsInMoolatrikona = false;
            }

            // Exaltation is whole-sign Makara.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Makara)
            {
                IsExalted = true;
            }
            else
            {
                IsExalted = false;
            }
            // Exact match on 28 degrees in Makara.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Makara
                && planetLongitudeInRasi == 28)
            {
                IsParamocha = true;
            }
            else
            {
                IsParamocha = false;
            }
            // Kataka is the debilitation sign; no degree is involved.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kataka)
            {
                IsDebilitated = true;
            }
            else
            {
                IsDebilitated = false;
            }
            // Exact match on 28 degrees in Kataka, mirroring the Paramocha test.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kataka
                && planetLongitudeInRasi == 28)
            {
                IsParamaneecha = true;
            }
            else
            {
                IsParamaneecha = false;
            }

            if (PlanetSpeedInLongitude < 0.0)
            {
                IsRetrograde = true;
            }
            else
            {
                IsRetrograde = false;
            }

            if (IsRetrograde)
            {
                PlanetAlias += " [R]";
            }

            // Mars lists three friends, one enemy and two neutrals.
            NaturalFriends.Add(PlanetNames.Sun);
            NaturalFriends.Add(PlanetNames.Moon);
            NaturalFriends.Add(PlanetNames.Jupiter);
            NaturalEnemies.Add(PlanetNames.Mercury);
            NaturalNeutrals.Add(PlanetNames.Venus);
            NaturalNeutrals.Add(PlanetNames.Saturn);

            // Calculate Planet Sub Lord Name
            PlanetNames sl;
            double pc_sl;
            double pcRA2;
            double Dist2;
            // Computes sl and its companion outputs that GetSSL needs on the next line.
            sl = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out pc_sl, out pcRA2, out Dist2);
            PlanetNames ssl = Nakshatra.GetSSL(PlanetDecimalLongitude, sl, pc_sl, pcRA2, Dist2);
            PlanetSSLord = ssl;

            PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(PlanetDecimalLongitude);
        }
    }

    /// <summary>
    /// Jupiter's record: body number 5, owner of Dhanus and Meena, exalted in Kataka and
    /// debilitated in Makara.
    /// </summary>
    public class Jupiter : Planet
    {
        public bool RahuRepresentsJupiter;
        public bool KetuRepresentsJupiter;
        public Jupiter()
        {
        }
        /// <summary>
        /// Same sequence as the other full constructors, with Jupiter's body number and constants.
        /// </summary>
        public Jupiter(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodePosTrue)
        {
            int day, month, year, hour, minute, second;
            day = refDT.Day;
            month = refDT.Month;
            year = refDT.Year;
            hour = refDT.Hour;
            minute = refDT.Minute;
            second = refDT.Second;

            double[] plPos = new double[6];
            double[] plPosEquat = new double[6];
            double JD = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            double Ayanamsha = BasicCalculator.GetAyanamsha(hour, minute, second, year,
                                    month, day, GMTOffSet, AyanamshaMode);
            // Body number 5 is used for both position calls.
            WrapperClass.GetPlanetaryPositions(JD, 5, plPos, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(JD, 5, plPosEquat, ephePath);
            double drLong = plPos[0] - Ayanamsha;
            drLong = BasicCalculator.RevAll(drLong, 360.0);

            double sayanaLong = BasicCalculator.RevAll(plPos[0], 360.0);

            PlanetEnglishName = PlanetNames.Jupiter;
            PlanetDevanagariName = PlanetSanskritNames.Guru;
            PlanetAlias = PlanetAbbreviations.Jup.ToString();
            PlanetDecimalLongitude = drLong;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(drLong);
            PlanetSpeedInLongitude = plPos[3];
            PlanetDeclination = plPosEquat[1];
            PlanetRA = plPosEquat[0];
            PlanetGender = GenderNames.Male;

            // Dhanus and Meena are the owned signs. Meena is also Venus's exaltation sign in this
            // file.
            Rasi rsi = new Rasi(RasiSanskritNames.Dhanus);
            Rasi rsi2 = new Rasi(RasiSanskritNames.Meena);
            RasisOwned.Add(rsi);
            RasisOwned.Add(rsi2);

            NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Jupiter);
            PlanetSayanaDecimalLongitude = sayanaLong;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaLong);
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);
            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            // Supplies the sign and the within-sign degree that all the dignity tests below read.
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi,
                         out planetRasiD1LongitudeDMS);

            if (NakshatrasOwned.Contains(PlanetNakshatra))
            {
                IsInOwnStar = true;
            }
            else
            {
                IsInOwnStar = false;
            }
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Dhanus
                    || PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Meena)
            {
                IsInOwnHouse = true;
            }
            else
            {
                IsInOwnHouse = false;
            }

            // Inclusive range from 0 to 10 within Dhanus. 10.0 qualifies; 10.3 sets only
            // IsInOwnHouse.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Dhanus
                && (planetLongitudeInRasi >= 0 && planetLongitudeInRasi <= 10))
            {
                IsInMoolatrikona = true;
            }
            else
            {
                IsInMoolatrikona = false;
            }

            // Exaltation is whole-sign Kataka, which is Mars's debilitation sign in this file.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kataka)
            {
                IsExalted = true;
            }
            else
            {
                IsExalted = false;
            }
            // Exact match on 5 degrees in Kataka.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kataka
                && planetLongitudeInRasi == 5)
            {
                IsParamocha = true;
            }
            else
            {
                IsParamocha = false;
            }
            // Makara is the debilitation sign here and Mars's exaltation sign in the Mars
            // constructor.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Makara)
            {
                IsDebilitated = true;
            }
            else
            {
                IsDebilitated = false;
            }
            // Exact match on 5 degrees in Makara.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Makara
                && planetLongitudeInRasi == 5)
            {
                IsParamaneecha = true;
            }
            else
            {
                IsParamaneecha = false;
            }

            if (PlanetSpeedInLongitude < 0.0)
            {
                IsRetrograde = true;
            }
            else
            {
                IsRetrograde = false;
            }

            if (IsRetrograde)
            {
                PlanetAlias += " [R]";
            }

            // Jupiter lists three friends, two enemies and one neutral.
            NaturalFriends.Add(PlanetNames.Sun);
            NaturalFriends.Add(PlanetNames.Moon);
            NaturalFriends.Add(PlanetNames.Mars);
            NaturalEnemies.Add(PlanetNames.Mercury);
            NaturalEnemies.Add(PlanetNames.Venus);
            NaturalNeutrals.Add(PlanetNames.Saturn);

            // Calculate Planet Sub Lord Name
            PlanetNames sl;
            double pc_sl;
            double pcRA2;
            double Dist2;
            // Also provides pc_sl, pcRA2 and Dist2, which are needed only by GetSSL.
            sl = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out pc_sl, out pcRA2, out Dist2);
            PlanetNames ssl = Nakshatra.GetSSL(PlanetDecimalLongitude, sl, pc_sl, pcRA2, Dist2);
            PlanetSSLord = ssl;

            PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(PlanetDecimalLongitude);
        }
    }

    /// <summary>
    /// Saturn's record: body number 6, owner of Makara and Kumbha, exalted in Tula and debilitated
    /// in Mesha.
    /// </summary>
    public class Saturn : Planet
    {
        public bool RahuRepresentsSaturn;
        public bool KetuRepresentsSaturn;
        public Saturn()
        {
        }
        /// <summary>
        /// Same sequence as the other full constructors, with Saturn's body number and constants.
        /// </summary>
        public Saturn(DateTime refDT, double GMTOffSet, double Longitude,
                    double  Latitude, int AyanamshaMode, string ephePath, bool NodePosTrue)
        {
            int day, month, year, hour, minute, second;
            day = refDT.Day;
            month = refDT.Month;
            year = refDT.Year;
            hour = refDT.Hour;
            minute = refDT.Minute;
            second = refDT.Second;

            double[] plPos = new double[6];
            double[] plPosEquat = new double[6];
            double JD = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            double Ayanamsha = BasicCalculator.GetAyanamsha(hour, minute, second, year, 
                                    month, day, GMTOffSet, AyanamshaMode);
            // Body number 6 is used for both position calls.
            WrapperClass.GetPlanetaryPositions(JD, 6, plPos, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(JD, 6, plPosEquat, ephePath);
            double drLong = plPos[0] - Ayanamsha;
            drLong = BasicCalculator.RevAll(drLong, 360.0);

            double sayanaLong = BasicCalculator.RevAll(plPos[0], 360.0);

            PlanetEnglishName = PlanetNames.Saturn;
            PlanetDevanagariName = PlanetSanskritNames.Shani;
            PlanetAlias = PlanetAbbreviations.Sat.ToString();
            PlanetDecimalLongitude = drLong;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(drLong);
            PlanetSpeedInLongitude = plPos[3];
            PlanetDeclination = plPosEquat[1];
            PlanetRA = plPosEquat[0];
            PlanetGender = GenderNames.Eunuch;

            // Makara and Kumbha are the owned signs.
            Rasi rsi = new Rasi(RasiSanskritNames.Makara);
            Rasi rsi2 = new Rasi(RasiSanskritNames.Kumbha);
            RasisOwned.Add(rsi);
            RasisOwned.Add(rsi2);

            NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Saturn);
            PlanetSayanaDecimalLongitude = sayanaLong;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaLong);
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);
            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi,
                        out planetRasiD1LongitudeDMS);

            if (NakshatrasOwned.Contains(PlanetNakshatra))
            {
                IsInOwnStar = true;
            }
            else
            {
                IsInOwnStar = false;
            }
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Makara
                    || PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kumbha)
            {
                IsInOwnHouse = true;
            }
            else
            {
                IsInOwnHouse = false;
            }

            // Inclusive range from 0 to 20 within Kumbha. At 20.0 both this flag and IsInOwnHouse
            // are true.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kumbha
                && (planetLongitudeInRasi >= 0 && planetLongitudeInRasi <= 20))
            {
                IsInMoolatrikona = true;
            }
            else
            {
                IsInMoolatrikona = false;
            }

            // Exaltation is whole-sign Tula.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Tula)
            {
                IsExalted = true;
            }
            else
            {
                IsExalted = false;
            }
            // Exact match on 20 degrees in Tula.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Tula
                && planetLongitudeInRasi == 20)
            {
                IsParamocha = true;
            }
            else
            {
                IsParamocha = false;
            }
            // Mesha is the debilitation sign.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Mesha)
            {
                IsDebilitated = true;
            }
            else
            {
                IsDebilitated = false;
            }
            // Exact match on 20 degrees in Mesha.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Mesha
                && planetLongitudeInRasi == 20)
            {
                IsParamaneecha = true;
            }
            else
            {
                IsParamaneecha = false;
            }

            // Uses the same strictly-negative rule as the other bodies, so a stationary speed of
            // 0.0 counts as direct.
            if (PlanetSpeedInLongitude < 0.0)
            {
                IsRetrograde = true;
            }
            else
            {
                IsRetrograde = false;
            }

            if (IsRetrograde)
            {
                PlanetAlias += " [R]";
            }

            // Saturn lists two friends, three enemies and one neutral.
            NaturalFriends.Add(PlanetNames.Mercury);
            NaturalFriends.Add(PlanetNames.Venus);
            NaturalEnemies.Add(PlanetNames.Sun);
            NaturalEnemies.Add(PlanetNames.Moon);
            NaturalEnemies.Add(PlanetNames.Mars);
            NaturalNeutrals.Add(PlanetNames.Jupiter);

            // Calculate Planet Sub Lord Name
            PlanetNames sl;
            double pc_sl;
            double pcRA2;
            double Dist2;
            sl = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out pc_sl, out pcRA2, out Dist2);
            PlanetNames ssl = Nakshatra.GetSSL(PlanetDecimalLongitude, sl, pc_sl, pcRA2, Dist2);
            PlanetSSLord = ssl;

            // Computed last from the sidereal longitude, as in the other constructors.
            PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(PlanetDecimalLongitude);
        }
    }

    /// <summary>
    /// Rahu's record, which differs from the other bodies: the body number depends on NodePosTrue,
    /// there are no owned signs, fewer dignity flags are set, and IsRetrograde is fixed to true.
    /// </summary>
    public class Rahu : Planet
    {
        public Rahu()
        {
        }
        /// <summary>
        /// Follows the shared date and ephemeris sequence. After the sign lookup it sets only the
        /// own-star, exaltation, debilitation and retrograde flags.
        /// </summary>
        public Rahu(DateTime refDT, double GMTOffSet, double Longitude,
                    double Latitude, int AyanamshaMode, string ephePath, bool NodePosTrue)
        {
            int day, month, year, hour, minute, second;
            day = refDT.Day;
            month = refDT.Month;
            year = refDT.Year;
            hour = refDT.Hour;
            minute = refDT.Minute;
            second = refDT.Second;

            double[] plPos = new double[6];
            double[] plPosEquat = new double[6];
            double JD = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            double Ayanamsha = BasicCalculator.GetAyanamsha(hour, minute, second, year,
                                    month, day, GMTOffSet, AyanamshaMode);

            // NodePosTrue picks body number 11 when true and 10 when false. The same number goes
            // to both calls, so the ecliptic and equatorial values describe one body.
            if (NodePosTrue)
            {
                WrapperClass.GetPlanetaryPositions(JD, 11, plPos, ephePath);
                WrapperClass.GetPlanetaryPositionsEquat(JD, 11, plPosEquat, ephePath);
            }
            else
            {
                WrapperClass.GetPlanetaryPositions(JD, 10, plPos, ephePath);
                WrapperClass.GetPlanetaryPositionsEquat(JD, 10, plPosEquat, ephePath);
            }
            // The ayanamsha is subtracted exactly as for the other bodies, whichever node number
            // was requested.
            double drLong = plPos[0] - Ayanamsha;
            drLong = BasicCalculator.RevAll(drLong, 360.0);

            double sayanaLong = BasicCalculator.RevAll(plPos[0], 360.0);

            PlanetEnglishName = PlanetNames.Rahu;
            PlanetDevanagariName = PlanetSanskritNames.Rahu;
            PlanetAlias = PlanetAbbreviations.Rah.ToString();
            PlanetDecimalLongitude = drLong;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(drLong);
            PlanetSpeedInLongitude = plPos[3];
            PlanetDeclination = plPosEquat[1];
            PlanetRA = plPosEquat[0];
            // Gender is set to Eunuch, the same value Mercury and Saturn use.
            PlanetGender = GenderNames.Eunuch;

            // Two Rasi objects named None are added, so RasisOwned holds two entries, neither of
            // them a real sign.
            Rasi rsi = new Rasi(RasiSanskritNames.None);
            Rasi rsi2 = new Rasi(RasiSanskritNames.None);
            RasisOwned.Add(rsi);
            RasisOwned.Add(rsi2);

            NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Rahu);
            PlanetSayanaDecimalLongitude = sayanaLong;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaLong);
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);
            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            // Only the returned sign is used by the flags below; planetLongitudeInRasi is set but
            // not tested in this constructor.
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi,
                        out planetRasiD1LongitudeDMS);

            // Uses the list returned by GetConstellationsOfAPlanet for Rahu, as the other bodies
            // do for their own names.
            if (NakshatrasOwned.Contains(PlanetNakshatra))
            {
                IsInOwnStar = true;
            }
            else
            {
                IsInOwnStar = false;
            }
            // Exaltation is whole-sign Vrishabha.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrishabha)
            {
                IsExalted = true;
            }
            else
            {
                IsExalted = false;
            }
            // Debilitation is whole-sign Vrischika.
            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrischika)
            {
                IsDebilitated = true;
            }
            else
            {
                IsDebilitated = false;
            }

            // Set to true regardless of plPos[3], and the alias is not given the " [R]" suffix
            // here.
            IsRetrograde = true;

            // Rahu lists three friends, three enemies and one neutral.
            NaturalFriends.Add(PlanetNames.Mercury);
            NaturalFriends.Add(PlanetNames.Venus);
            NaturalFriends.Add(PlanetNames.Saturn);
            NaturalEnemies.Add(PlanetNames.Sun);
            NaturalEnemies.Add(PlanetNames.Moon);
            NaturalEnemies.Add(PlanetNames.Mars);
            NaturalNeutrals.Add(PlanetNames.Jupiter);

            // Calculate Planet Sub Lord Name
            PlanetNames sl;
            double pc_sl;
            double pcRA2;
            double Dist2;
            // The sub-lord and its companion outputs come from the sidereal node longitude, then
            // feed GetSSL.
            sl = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out pc_sl, out pcRA2, out Dist2);
            PlanetNames ssl = Nakshatra.GetSSL(PlanetDecimalLongitude, sl, pc_sl, pcRA2, Dist2);
            PlanetSSLord = ssl;

            // Like the other bodies, the navamsa is taken from the sidereal longitude computed
            // above.
            PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(PlanetDecimalLongitude);
        }
    }
}
