/*
 * Builds the Sun's chart entry the same way the Moon's is built. It takes a Julian day from the
 * DateTime components and ecliptic and equatorial positions from WrapperClass, then subtracts the
 * ayanamsa to get the sidereal longitude. From that it runs the nakshatra, sub lord, rasi and
 * navamsa lookups and sets the dignity flags. The flag checks read values that GetNakshatra and
 * GetRasi write through out parameters, so their order matters.
 */
using System;
using System.Linq;

namespace SelbeNia
{
    public class Sun:Planet
    {
        /// <summary>
        /// Public flags not set by either constructor, so they stay false unless outside code
        /// assigns them.
        /// </summary>
        public bool RahuRepresentsSun;
        public bool KetuRepresentsSun;
        /// <summary>
        /// Constructor without any arguments..
        /// </summary>
        public Sun() { }

        /// <summary>
        /// Constructor with arguments, used by the native aggregator..
        /// </summary>
        /// <param name="refDT"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="AyanamshaMode"></param>
        /// <param name="ephePath"></param>
        public Sun(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, Boolean NodePosTrue)
        {
            int day = refDT.Day;
            int month = refDT.Month;
            int year = refDT.Year;
            int hour = refDT.Hour;
            int minute = refDT.Minute;
            int second = refDT.Second;
            // Ecliptic slot 0 is read as longitude and slot 3 as speed; equatorial slot 0 is read
            // as right ascension and slot 1 as declination.
            double[] sun_the_planet, sun_the_planetEquat;
            sun_the_planet = new double[6];
            sun_the_planetEquat = new double[6];
            // Milliseconds are dropped, and the offset is taken only from GMTOffSet, not from the
            // DateTime.
            double jdet = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            double ayanamsamValue = BasicCalculator.GetAyanamsha(hour, minute, second, year, month, day, GMTOffSet, AyanamshaMode);
            WrapperClass.GetPlanetaryPositions(jdet, 0, sun_the_planet, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(jdet, 0, sun_the_planetEquat, ephePath);
            // The result can come out negative, for example a raw 15 minus an ayanamsa of 24 is
            // -9, which is why RevAll with 360.0 is applied next.
            double sunLongitude = sun_the_planet[0] - ayanamsamValue;
            sunLongitude = BasicCalculator.RevAll(sunLongitude, 360.0);

            double sayanaSunLongitude = BasicCalculator.RevAll(sun_the_planet[0], 360.0);

            this.PlanetEnglishName = PlanetNames.Sun;
            this.PlanetDevanagariName = PlanetSanskritNames.Ravi;
            this.PlanetAlias = PlanetAbbreviations.Sun.ToString(); 

            this.PlanetDecimalLongitude = sunLongitude;
            this.PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sunLongitude);

            this.PlanetSpeedInLongitude = sun_the_planet[3];
            this.PlanetDeclination = sun_the_planetEquat[1];
            this.PlanetRA = sun_the_planetEquat[0];

            this.PlanetGender = GenderNames.Male;
            this.IsBenefic = false;
            Rasi own_sign = new Rasi(RasiSanskritNames.Simha);
            this.RasisOwned.Add(own_sign); //Sun owns Simha
            this.NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Sun);

            this.PlanetSayanaDecimalLongitude = sayanaSunLongitude;
            this.PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaSunLongitude);

            this.PlanetNakshatra = Nakshatra.GetNakshatra(this.PlanetDecimalLongitude, out this.planetNakshatraPada);
            this.PlanetSubLordName = Nakshatra.GetSubLordName(this.PlanetDecimalLongitude);
            // Fills planetLongitudeInRasi, which the degree-range checks below depend on, so this
            // call must stay ahead of them.
            this.PlanetRasiD1 = Rasi.GetRasi(this.PlanetDecimalLongitude, out planetLongitudeInRasi, out this.planetRasiD1LongitudeDMS);

            //These following are also specific to each planet.

            if (NakshatrasOwned.Contains(this.PlanetNakshatra))
                this.IsInOwnStar = true;
            else
                this.IsInOwnStar = false;

            if (this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Simha) //Own sign
                this.IsInOwnHouse = true;
            else
                this.IsInOwnHouse = false;

            // Overlaps IsInOwnHouse: 15 degrees of Simha sets both flags, while 25 degrees of
            // Simha sets only IsInOwnHouse.
            if ((this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Simha) && (this.PlanetLongitudeInRasi >= 0.0 && this.PlanetLongitudeInRasi <= 20.0))
                this.IsInMoolatrikona = true;
            else
                this.IsInMoolatrikona = false;

            this.IsCombust = false; //The Sun cannot be combust of itself.

            if (this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Mesha) //Exalted Sign
                this.IsExalted = true;
            else
                this.IsExalted = false;

            // Math.Floor equal to 10.0 means the band [10, 11) in Mesha. So 10.5 in Mesha sets
            // both IsExalted and IsParamocha, while 11.0 sets only IsExalted.
            if ((this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Mesha) && (Math.Floor(this.PlanetLongitudeInRasi) == 10.0))
                this.IsParamocha = true;
            else
                this.IsParamocha = false;

            if (this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Tula) //Debilitated sign.
                this.IsDebilitated = true;
            else
                this.IsDebilitated = false;

            // The same [10, 11) band, tested in Tula alongside IsDebilitated.
            if ((this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Tula) && (Math.Floor(this.PlanetLongitudeInRasi) == 10.0))
                this.IsParamaneecha = true;
            else
                this.IsParamaneecha = false;

            this.IsRetrograde = false; //The Sun does not retrograde as seen from Bhu.

            // Appends to the empty lists from Planet: three friends, two enemies and one neutral.
            this.NaturalFriends.Add(PlanetNames.Moon);
            this.NaturalFriends.Add(PlanetNames.Mars);
            this.NaturalFriends.Add(PlanetNames.Jupiter);
            this.NaturalEnemies.Add(PlanetNames.Venus);
            this.NaturalEnemies.Add(PlanetNames.Saturn);
            this.NaturalNeutrals.Add(PlanetNames.Mercury);

            double begLord, begRemDuration, endLord;
            // The out overload returns mLord plus the three durations that GetSSL needs. It is a
            // separate call from the one-argument GetSubLordName used for PlanetSubLordName.
            PlanetNames mLord = Nakshatra.GetSubLordName(this.PlanetDecimalLongitude, out begRemDuration, out endLord, out begLord);

            PlanetNames sslord = Nakshatra.GetSSL(this.PlanetDecimalLongitude, mLord, begRemDuration, endLord, begLord);
            this.PlanetSSLord = sslord;
            // The navamsa is derived from the sidereal longitude, not the sayana one.
            this.PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(this.PlanetDecimalLongitude);
        }

    }
}
