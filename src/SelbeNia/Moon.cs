/*
 * Builds the Moon's chart entry from a moment and an ephemeris path. The constructor turns the
 * DateTime into a Julian day and fetches ecliptic and equatorial positions through WrapperClass.
 * It then subtracts the ayanamsa and derives nakshatra, sub lords, rasi, navamsa and the dignity
 * flags from that one sidereal longitude. The steps depend on their order: the flag checks read
 * values that GetNakshatra and GetRasi write, through out parameters, into the inherited Planet
 * fields.
 */
using System;
using System.Linq;

namespace SelbeNia
{
    public class Moon : Planet
    {
        /// <summary>
        /// Public flags that neither constructor sets, so they stay false unless outside code
        /// assigns them.
        /// </summary>
        public bool RahuRepresentsMoon;
        public bool KetuRepresentsMoon;
        /// <summary>
        /// Constructor..
        /// </summary>
        public Moon() { }

        /// <summary>
        /// Consrtructor with aguments, used by Native aggregator..
        /// </summary>
        /// <param name="refDT"></param>
        /// <param name="GMTOffSet"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="AyanamshaMode"></param>
        /// <param name="ephePath"></param>
        public Moon(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, Boolean NodePosTrue)
        {
            // Only whole seconds are passed on, so the DateTime's milliseconds are dropped, and
            // the offset comes solely from GMTOffSet rather than from the DateTime.
            int day = refDT.Day;
            int month = refDT.Month;
            int year = refDT.Year;
            int hour = refDT.Hour;
            int minute = refDT.Minute;
            int second = refDT.Second;
            // The wrapper fills these six-slot buffers. Ecliptic slot 0 is read as longitude and
            // slot 3 as speed; equatorial slot 0 is read as right ascension and slot 1 as
            // declination.
            double[] moon_the_planet, moon_the_planetEquat;
            moon_the_planet = new double[6];
            moon_the_planetEquat = new double[6];

            double jdet = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
            double ayanamsamValue = BasicCalculator.GetAyanamsha(hour, minute, second, year, month, day, GMTOffSet, AyanamshaMode);
            WrapperClass.GetPlanetaryPositions(jdet, 1, moon_the_planet, ephePath);
            WrapperClass.GetPlanetaryPositionsEquat(jdet, 1, moon_the_planetEquat, ephePath);
            // The subtraction can go below zero (a raw 10 with an ayanamsa of 24 gives -14), which
            // is why the RevAll reduction with 360.0 follows.
            double moonLongitude = moon_the_planet[0] - ayanamsamValue;
            moonLongitude = BasicCalculator.RevAll(moonLongitude, 360.0);

            // The raw ephemeris longitude, before the ayanamsa is subtracted, is kept as the
            // sayana value.
            double sayanaMoonLongitude = BasicCalculator.RevAll(moon_the_planet[0], 360.0);

            this.PlanetEnglishName = PlanetNames.Moon;
            this.PlanetDevanagariName = PlanetSanskritNames.Chandra;
            this.PlanetAlias = PlanetAbbreviations.Moo.ToString(); 

            this.PlanetDecimalLongitude = moonLongitude;
            this.PlanetLongitudeDMS = BasicCalculator.DecimalToDMSHMS(moonLongitude);

            this.PlanetSpeedInLongitude = moon_the_planet[3];
            this.PlanetDeclination = moon_the_planetEquat[1];
            this.PlanetRA = moon_the_planetEquat[0];

            this.PlanetGender = GenderNames.Female;
            Rasi own_sign = new Rasi(RasiSanskritNames.Kataka);
            this.RasisOwned.Add(own_sign); //Moon owns Kataka
            this.NakshatrasOwned = BasicCalculator.GetConstellationsOfAPlanet(PlanetNames.Moon);

            this.PlanetSayanaDecimalLongitude = sayanaMoonLongitude;
            this.PlanetSayanaLongitudeDMS = BasicCalculator.DecimalToDMSHMS(sayanaMoonLongitude);

            // The out argument names the inherited field, because C# cannot pass a property as an
            // out argument.
            this.PlanetNakshatra = Nakshatra.GetNakshatra(this.PlanetDecimalLongitude, out this.planetNakshatraPada);
            this.PlanetSubLordName = Nakshatra.GetSubLordName(this.PlanetDecimalLongitude);
            // Writes planetLongitudeInRasi, which the Moolatrikona and Parama checks below read,
            // so those checks must stay after this call or they would test the default zero.
            this.PlanetRasiD1 = Rasi.GetRasi(this.PlanetDecimalLongitude, out planetLongitudeInRasi, out this.planetRasiD1LongitudeDMS);

            //These following are also specific to each planet.

            if (NakshatrasOwned.Contains(this.PlanetNakshatra))
                this.IsInOwnStar = true;
            else
                this.IsInOwnStar = false;

            if (this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Kataka) //Own sign
                this.IsInOwnHouse = true;
            else
                this.IsInOwnHouse = false;

            // The range is inclusive at both ends: 4.0 and 20.0 in Vrishabha count, while 3.99
            // does not.
            if ((this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrishabha) && (this.PlanetLongitudeInRasi >= 4.0 && this.PlanetLongitudeInRasi <= 20.0))
                this.IsInMoolatrikona = true;
            else
                this.IsInMoolatrikona = false;

            if (this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrishabha) //Exalted Sign
                this.IsExalted = true;
            else
                this.IsExalted = false;

            // Math.Floor equal to 3.0 selects the band [3, 4). So 3.7 in Vrishabha is Paramocha
            // but not Moolatrikona, 4.0 is the reverse, and IsExalted is true in both cases.
            if ((this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrishabha) && (Math.Floor(this.PlanetLongitudeInRasi) == 3.0))
                this.IsParamocha = true;
            else
                this.IsParamocha = false;

            if (this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrischika) //Debilitated sign.
                this.IsDebilitated = true;
            else
                this.IsDebilitated = false;

            // The same [3, 4) band, tested in Vrischika alongside IsDebilitated.
            if ((this.PlanetRasiD1.RasiSanskritName == RasiSanskritNames.Vrischika) && (Math.Floor(this.PlanetLongitudeInRasi) == 3.0))
                this.IsParamaneecha = true;
            else
                this.IsParamaneecha = false;

            this.IsRetrograde = false; //The moon cannot go retrograde.

            // These Add calls append to lists that the Planet initializers created empty;
            // NaturalEnemies receives nothing for the Moon.
            this.NaturalFriends.Add(PlanetNames.Sun);
            this.NaturalFriends.Add(PlanetNames.Mercury);
            this.NaturalNeutrals.Add(PlanetNames.Mars);
            this.NaturalNeutrals.Add(PlanetNames.Jupiter);
            this.NaturalNeutrals.Add(PlanetNames.Venus);
            this.NaturalNeutrals.Add(PlanetNames.Saturn);

            double begLord, begRemDuration, endLord;
            // This overload also returns three duration values, which GetSSL needs together with
            // mLord. PlanetSubLordName above comes from the separate one-argument overload.
            PlanetNames mLord = Nakshatra.GetSubLordName(this.PlanetDecimalLongitude, out begRemDuration, out endLord, out begLord);

            PlanetNames sslord = Nakshatra.GetSSL(this.PlanetDecimalLongitude, mLord, begRemDuration, endLord, begLord);
            this.PlanetSSLord = sslord;
            this.PlanetNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(this.PlanetDecimalLongitude);
        }
    }
}
