/*
 * Builds a Uranus Planet from the positions WrapperClass returns for body id 7 at the Julian day
 * of refDT. The returned longitude minus the ayanamsha becomes the sidereal value and the raw
 * longitude the sayana value, each reduced with RevAll. From PlanetDecimalLongitude the star,
 * pada, sign, sub lord and sub-sub lord are looked up, and a negative speed sets retrograde and
 * appends " [R]" to the alias.
 */
using System;
namespace SelbeNia
{
    /// <summary>
    /// Represents the Uranus Planet in JDK Software
    /// </summary>
    public class Uranus : Planet
    {
        /// <summary>
        /// Default constructor for Uranus class
        /// </summary>
        public Uranus() : base()
        { }

        // Calculation of planet position(s)
        /// <summary>
        /// Calculates planet position(planet sidereal longitude) and creates instance of Uranus class
        /// </summary>
        /// <param name="refDT">Date &amp; Time</param>
        /// <param name="GMTOffSet">TimeZone</param>
        /// <param name="Longitude">Longitude</param>
        /// <param name="Latitude">Latitude</param>
        /// <param name="AyanamshaMode">Ayanamsha mode</param>
        /// <param name="ephePath">Path where ephe files are available</param>
        /// <param name="NodePosTrue">Not Used</param>
        public Uranus(DateTime refDT,double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, String ephePath, bool NodePosTrue)
        {
            int Day = refDT.Day;
            int Month = refDT.Month;
            int Year = refDT.Year;
            int Hour = refDT.Hour;
            int Minute = refDT.Minute;
            int Second = refDT.Second;

            double[] xp = new double[6];
            double[] xpeq = new double[6];

            double L = BasicCalculator.JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);

            double Updated_Ayanamsa = BasicCalculator.GetAyanamsha(Hour, Minute, Second, Year, Month, Day, GMTOffSet, AyanamshaMode);
            
            // Ecliptic results fill xp and equatorial results fill xpeq for the same Julian day.
            WrapperClass.GetPlanetaryPositions(L, 7, xp, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(L, 7, xpeq, ephePath);

            // Example: longitude 30.0 with ayanamsha 24.0 gives 6.0; had the ayanamsha been
            // larger, RevAll would bring the negative result back onto the circle.
            double SynPos = xp[0] - Updated_Ayanamsa;

            SynPos = BasicCalculator.RevAll(SynPos, 360);

            double SayPos = BasicCalculator.RevAll(xp[0], 360);

            PlanetEnglishName = PlanetNames.Uranus;            
            PlanetAlias = PlanetAbbreviations.Ura.ToString();
            PlanetDecimalLongitude = SynPos;
            PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(SynPos);
            PlanetSpeedInLongitude = xp[3];
            // Declination and RA are kept as returned, not negated or turned as for Ketu.
            PlanetDeclination = xpeq[1];
            PlanetRA = xpeq[0];          
            
            // Two Rasi entries named RasiSanskritNames.None are added, so RasisOwned holds two
            // entries though no sign is named.
            Rasi RasiOne = new Rasi(RasiSanskritNames.None);
            Rasi RasiTwo = new Rasi(RasiSanskritNames.None);
            RasisOwned.Add(RasiOne);
            RasisOwned.Add(RasiTwo);

            PlanetSayanaDecimalLongitude = SayPos;
            PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(SayPos);

            // The nakshatra, sub lord and sign lookups read PlanetDecimalLongitude, so it has to
            // be set first.
            PlanetNakshatra = Nakshatra.GetNakshatra(PlanetDecimalLongitude, out planetNakshatraPada);

            PlanetSubLordName = Nakshatra.GetSubLordName(PlanetDecimalLongitude);
            PlanetRasiD1 = Rasi.GetRasi(PlanetDecimalLongitude, out planetLongitudeInRasi, out planetRasiD1LongitudeDMS);
     
            // Retrograde when longitude speed is below zero; zero speed is treated as direct.
            if (PlanetSpeedInLongitude < 0)
                IsRetrograde = true;
            else
                IsRetrograde = false;

            if (IsRetrograde)
            {
                // Only a retrograde planet gets the suffix, appended once to the abbreviation.
                PlanetAlias = PlanetAlias + " [R]";
            }
            
            double subLordExtent, subLordStart, subLordEnd;
            // The sub lord's start, end and extent are returned here and handed to GetSSL, which
            // finds the sub-sub lord inside that span.
            PlanetNames subLord = Nakshatra.GetSubLordName(PlanetDecimalLongitude, out subLordStart, out subLordEnd, out subLordExtent);
            PlanetNames sslord = Nakshatra.GetSSL(PlanetDecimalLongitude, subLord, subLordStart, subLordEnd, subLordExtent);
            PlanetSSLord = sslord;
            
        }
    }
}
