/*
 * Builds a Ketu Planet by asking WrapperClass for the position of the body chosen by NodePosTrue
 * at the Julian day of refDT, then placing Ketu at the point opposite that body. The sidereal
 * longitude is the returned longitude minus the ayanamsha from BasicCalculator, turned by 180
 * degrees; the tropical (sayana) value gets the same turn without the ayanamsha. Once
 * PlanetDecimalLongitude is set, the Nakshatra, Rasi and BasicCalculator lookups derive star,
 * pada, sign, sub lord, sub-sub lord and navamsa from it, and fixed dignity and friendship lists
 * are filled in.
 */
using System;
namespace SelbeNia
{
    /// <summary>
    /// Represents the Ketu (South Node) Planet in JDK Software
    /// </summary>
    public class Ketu : Planet
    {
        /// <summary>
        /// Default constructor for ketu class
        /// </summary>
        public Ketu() :base()
        { }

        // Calculation of planet position(s)
        /// <summary>
        /// Calculates planet position(planet sidereal longitude) and creates instance of Ketu class
        /// </summary>
        /// <param name="refDT">Date &amp; Time</param>
        /// <param name="GMTOffSet">TimeZone</param>
        /// <param name="Longitude">Longitude</param>
        /// <param name="Latitude">Latitude</param>
        /// <param name="AyanamshaMode">Ayanamsha mode</param>
        /// <param name="ephePath">Path where ephe files are available</param>
        /// <param name="NodePosTrue">Mean or True Node Pos(Ketu)</param>
        public Ketu(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, String ephePath, bool NodePosTrue)
        {
            int Day = refDT.Day;
            int Month = refDT.Month;
            int Year = refDT.Year;
            int Hour = refDT.Hour;
            int Minute = refDT.Minute;
            int Second = refDT.Second;

            double[] xp = new double[6];
            double[] xpeq = new double[6];

            // The same date parts and GMTOffSet feed both JulDay and GetAyanamsha, so the position
            // and the ayanamsha refer to one instant.
            double L = BasicCalculator.JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);

            double Updated_Ayanamsa = BasicCalculator.GetAyanamsha(Hour, Minute, Second, Year, Month, Day, GMTOffSet, AyanamshaMode);

            // NodePosTrue only picks the body id sent to both position calls; xp receives ecliptic
            // values and xpeq equatorial ones for that body.
            if (NodePosTrue)
            {
                WrapperClass.GetPlanetaryPositions(L, 11, xp, ephePath);
                WrapperClass.GetPlanetaryPositionsEquat(L, 11, xpeq, ephePath);
            }
            else
            {
                WrapperClass.GetPlanetaryPositions(L, 10, xp, ephePath);
                WrapperClass.GetPlanetaryPositionsEquat(L, 10, xpeq, ephePath);
            }

            // Sidereal longitude of the requested body, e.g. 100.0 - 24.0 = 76.0.
            double SynPos = xp[0] - Updated_Ayanamsa;

            SynPos = BasicCalculator.RevAll(SynPos, 360);

            double SayPos = BasicCalculator.RevAll(xp[0], 360);
            double SynPos_opposite, SayPos_opposite;
            // Ketu is the opposite point, so 180 is added and RevAll reduces the sum again: 76
            // gives 256, while 300 gives 480 and then 120.
            SynPos_opposite = SynPos + 180.0;
            SynPos_opposite = BasicCalculator.RevAll(SynPos_opposite, 360);
            SayPos_opposite = SayPos + 180.0;
            SayPos_opposite = BasicCalculator.RevAll(SayPos_opposite, 360);

            PlanetEnglishName = PlanetNames.Ketu;
            PlanetDevanagariName = PlanetSanskritNames.Ketu;
            PlanetAlias = PlanetAbbreviations.Ket.ToString();
            PlanetDecimalLongitude = SynPos_opposite;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(SynPos_opposite);
            PlanetSpeedInLongitude = xp[3];
            // Declination is negated and RA turned by 180 because the equatorial values also
            // belong to the opposite point.
            PlanetDeclination = -xpeq[1];
            PlanetRA = BasicCalculator.RevAll(xpeq[0] + 180.0, 360);
            PlanetGender = GenderNames.Eunuch;

            // Two Rasi entries named RasiSanskritNames.None are added, so RasisOwned holds two
            // entries though no sign is named.
            Rasi RasiOne = new Rasi(RasiSanskritNames.None);
            Rasi RasiTwo = new Rasi(RasiSanskritNames.None);
            RasisOwned.Add(RasiOne);
            RasisOwned.Add(RasiTwo);

            NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Ketu);


            PlanetSayanaDecimalLongitude = SayPos_opposite;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(SayPos_opposite);

            // These lookups read PlanetDecimalLongitude, so it has to be assigned before them;
            // pada, position within the sign and its DMS form come back through out fields.
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);

            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi, out planetRasiD1LongitudeDMS);

            // Own star holds when the computed nakshatra is among those GetConstellationsOfAPlanet
            // returned for Ketu.
            if (NakshatrasOwned.Contains(PlanetNakshatra))
            {
                IsInOwnStar = true;
            }
            else
            {
                IsInOwnStar = false;
            }

            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrischika)
                IsExalted = true;
            else
                IsExalted = false;

            if (PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrishabha)
                IsDebilitated = true;
            else
                IsDebilitated = false;

            // Retrograde is set without reading the speed, and PlanetAlias gets no " [R]" suffix
            // in this class.
            IsRetrograde = true;

            NaturalFriends.Add(PlanetNames.Mercury);
            NaturalFriends.Add(PlanetNames.Venus);
            NaturalFriends.Add(PlanetNames.Saturn);
            NaturalEnemies.Add(PlanetNames.Sun);
            NaturalEnemies.Add(PlanetNames.Moon);
            NaturalEnemies.Add(PlanetNames.Mars);
            NaturalNeutrals.Add(PlanetNames.Jupiter);

            double subLordExtent, subLordStart, subLordEnd;
            // The overload with out parameters returns the sub lord's start, end and extent, which
            // GetSSL needs to find the sub-sub lord inside that span.
            PlanetNames subLord = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out subLordStart, out subLordEnd, out subLordExtent);
            PlanetNames sslord = Nakshatra.GetSSL(PlanetDecimalLongitude, subLord, subLordStart, subLordEnd, subLordExtent);

            PlanetSSLord = sslord;

            PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(PlanetDecimalLongitude);
        }
    }
}
