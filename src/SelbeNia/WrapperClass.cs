using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SelbeNia
{
    /// <summary>
    /// This is a thin layer over the Swiss Ephemeris C library loaded as libswe.so.2. The library
    /// keeps its ephemeris path and sidereal mode as process-wide state, so every caller shares
    /// them.
    /// </summary>
    public static class WrapperClass
    {
        /// <summary>
        /// This is the size of the error buffers handed to the library; Swiss Ephemeris writes
        /// error messages of up to 256 characters.
        /// </summary>
        private const int ErrorLength = 256;
        /// <summary>
        /// 1 selects the Gregorian calendar in swe_julday and swe_revjul.
        /// </summary>
        private const int GregorianCalendar = 1;
        /// <summary>
        /// These are Swiss Ephemeris body numbers: 0 is the Sun and 1 the Moon.
        /// </summary>
        private const int BodySun = 0;
        private const int BodyMoon = 1;
        private const int RiseTransEpheFlag = 256;
        /// <summary>
        /// Without the disc-centre and no-refraction bits, the library times the upper limb of the
        /// disc with refraction applied.
        /// </summary>
        private const int EventRising = 1;
        private const int EventSetting = 2;
        /// <summary>
        /// This is the sum of the flag values listed for swe_rise_trans: 1 (rise) + 256 (disc
        /// centre) + 512 (no refraction) = 769. It finds the rising of the Sun's centre without
        /// refraction.
        /// </summary>
        private const int EventRisingDiscCentre = 769;
        /// <summary>
        /// 2 (set) + 256 + 512 = 770, the setting counterpart of EventRisingDiscCentre.
        /// </summary>
        private const int EventSettingDiscCentre = 770;
        /// <summary>
        /// Zero asks the library to estimate pressure from the height in geopos[2]. The rise and
        /// set helpers set that height to 0, sea level.
        /// </summary>
        private const double AtmosphericPressure = 0;
        private const double AtmosphericTemperature = 25;
        /// <summary>
        /// With this flag swe_calc_ut also fills indices 3 to 5 with daily speeds. Sun.cs reads
        /// index 3 as the speed in longitude.
        /// </summary>
        private const int SpeedFlag = 256;
        /// <summary>
        /// The true-position flag leaves out the light-time correction, giving geometric rather
        /// than apparent positions.
        /// </summary>
        private const int TruePositionFlag = 16;
        /// <summary>
        /// With this flag, index 0 holds right ascension and index 1 declination in place of
        /// ecliptic longitude and latitude.
        /// </summary>
        private const int EquatorialFlag = 2048;
        /// <summary>
        /// Passed as the body number, -1 makes swe_calc_ut return obliquity and nutation. Index 0
        /// is true obliquity, 1 mean obliquity, 2 nutation in longitude and 3 nutation in
        /// obliquity.
        /// </summary>
        private const int EclipticNutation = -1;

        #region Wrapper Functions For SwePh32.dll

        /// <summary>
        /// Wrapper for one of the Astrology Functions
        /// </summary>
        /// <param name="year">Year of the entered date</param>
        /// <param name="month">Month of the entered date</param>
        /// <param name="day">Day of the entered date</param>
        /// <param name="hour">Hour of the entered time</param>
        /// <param name="gregflag">Type of Month</param>
        /// <returns>Returns the Julian day number</returns>
        [DllImport("libswe.so.2", EntryPoint = "swe_julday")]
        public static extern double swe_julday(int year, int month, int day, double hour, int gregflag);

        /// <summary>
        /// Wrapper for one of the Astrology Functions
        /// </summary>
        /// <param name="tjd_ut">the Julian day number</param>
        /// <param name="ipl">the planet number (see Planet table)</param>
        /// <param name="starname">NULL to search for a planet or a valid star name to search for a fixed star.</param>
        /// <param name="epheflag">This flag indicates where the ephemeris are expected to be found (SEFLG_JPLEPH, _SWIEPH or _MOSEPH).</param>
        /// <param name="rsmi">The value of <paramref name="rsmi"/> determines whether you want to find rising, setting or a meridian phenomenon, and whether you want to compute it from an observer on the surface or from the center of the earth:
        /// SE_CALC_RISE -> 1
        /// SE_CALC_SET -> 2
        /// SE_CALC_MTRANSIT (upper meridian transit) -> 4
        /// SE_CALC_ITRANSIT (lower meridian transit) -> 8
        /// BIT_DISC_CENTER -> 256
        /// BIT_NO_REFRACTION -> 512
        ///  SE_BIT_CIVIL_TWILIGHT	->1024
        /// SE_BIT_NAUTIC_TWILIGHT -> 2048
        /// SE_BIT_ASTRO_TWILIGHT	->4096
        /// </param>
        /// <param name="atpress">the atmospheric pressure in mbar (hPa). Put 0 for estimation from the geopos[2] (height above sea level).</param>
        /// <param name="attemp">atmospheric temperature in degrees Celsius</param>
        /// <param name="tret">result for the output</param>
        /// <param name="serr">pointer to a string for error messages</param>
        /// <returns>
        /// normal return value: (&gt;0 and &lt;999999999)
        /// -2) Object below the horizon. There will be no rising or setting, but tret[1] will return the time when the object is below the horizon.
        /// -1) an error occurred, for instance if an unknown planet number was passed in ipl
        /// 0) Object is circumpolar. There will be no rising or setting, but <paramref name="tret"/> will return the time of importance that would have occurred, for instance an upper meridian transit.
        /// 999999999:	the event searched for does not occur for that particular planet 
        /// </returns>
        [DllImport("libswe.so.2", EntryPoint = "swe_rise_trans")]
        public static extern int swe_rise_trans(double tjd_ut, int ipl, string starname,
            int epheflag, int rsmi, double[] geopos, double atpress, double attemp, double[] tret, StringBuilder serr);

        /// <summary>
        /// Wrapper for one of the Astrology Functions
        /// </summary>
        /// <param name="tjd">Julian day number</param>
        /// <param name="gregflag">Type of month</param>
        /// <param name="year">Year of the entered date</param>
        /// <param name="month">Month of the entered date</param>
        /// <param name="day">Day of the entered date</param>
        /// <param name="hour">Hour of the entered time</param>
        [DllImport("libswe.so.2", EntryPoint = "swe_revjul")]
        public static extern void swe_revjul(double tjd, int gregflag, ref int year, ref int month, ref int day, ref double hour);

        /// <summary>
        /// Wrapper for one of the Astrology Functions
        /// </summary>
        /// <param name="tjd_ut">Julian day number</param>
        /// <returns>Returns the sidereal time</returns>
        [DllImport("libswe.so.2", EntryPoint = "swe_sidtime")]
        public static extern double swe_sidtime(double tjd_ut);

        /// <summary>
        /// Wrapper for one of the Astrology Functions
        /// </summary>
        /// <param name="sid_mode">sidereal mode</param>
        /// <param name="t0">reference date for ayanamsha, only for the user defined ayanamsha SE_SIDM_USER</param>
        /// <param name="ayan_t0">ayanamsha value at reference date t0, only for the user defined ayanamsha SE_SIDM_USER</param>
        [DllImport("libswe.so.2", EntryPoint = "swe_set_sid_mode")]
        public static extern void swe_set_sid_mode(int sid_mode, double t0, double ayan_t0);

        /// <summary>
        /// Wrapper for one of the Astrology Functions
        /// </summary>
        /// <param name="tjd_ut">Julian day number</param>
        /// <returns>Returns the ayanamsha value</returns>
        [DllImport("libswe.so.2", EntryPoint = "swe_get_ayanamsa_ut")]
        public static extern double swe_get_ayanamsa_ut(double tjd_ut);

        /// <summary>
        /// Wrapper for one of the Astrology Functions
        /// </summary>
        /// <param name="tjd_ut">Julian day number</param>
        /// <param name="geolat">Latitude of the Location</param>
        /// <param name="geolon">Longitude of the Location</param>
        /// <param name="hsys">Character for house sytem</param>
        /// <param name="housecusps">The cusps return array</param>
        /// <param name="ascmc">The ascendant and midheaven return array</param>
        [DllImport("libswe.so.2", EntryPoint = "swe_houses")]
        public static extern int swe_houses(double tjd_ut, Double geolat, Double geolon, int hsys, double[] housecusps, double[] ascmc);
        [DllImport("libswe.so.2", EntryPoint = "swe_houses_armc")]
        public static extern int swe_houses_armc(double armcVal, Double geolat, Double eps, int hsys, double[] housecusps, double[] ascmc);
        #region Planetary Functions
        [DllImport("libswe.so.2", EntryPoint = "swe_set_ephe_path")]
        public static extern int swe_set_ephe_path(string ephePath);

        /// <summary>
        /// values must hold at least six doubles. The return is the flag set actually used, or a
        /// negative value on error.
        /// </summary>
        [DllImport("libswe.so.2", EntryPoint = "swe_calc_ut")]
        public static extern int swe_calc_ut(Double tjd_ut, int ipl, int iflag, Double[] values, char[] error);
        /// <summary>
        /// Each of the four output arrays must hold at least six doubles.
        /// </summary>
        [DllImport("libswe.so.2", EntryPoint = "swe_nod_aps_ut")]
        public static extern int swe_nod_aps_ut(Double tjd_ut, int ipl, int iflag, int methodUsed, Double[] ascNodeVal, Double[] dscNodeVal,
                Double[] perihelVal, Double[] aphelVal, char[] error);

        #endregion
        #endregion

        #region Extended Functions

        /// <summary>
        /// Returns julian day number from the Year,Month,Day (Greg Calender) and Hours in Double
        /// </summary>
        /// <param name="yr">Year</param>
        /// <param name="mo">Month</param>
        /// <param name="da">Day</param>
        /// <param name="hr">Hour in Double Hour.decimalminutes</param>
        /// <returns>Julian Day</returns>
        public static Double GetJulianDay(int yr, int mo, int da, Double hr)
        {
            // swe_julday takes the hour as a decimal fraction of Universal Time, so 6:30 is 6.5,
            // not 6.30.
            return swe_julday(yr, mo, da, hr, GregorianCalendar);
        }

        /// <summary>
        /// Returns the number of sunrise for the day
        /// 0 - Error Occured
        /// </summary>
        /// <param name="julianday">Julian Day Number</param>
        /// <param name="longitude">Longitude of the City</param>
        /// <param name="latitude">Latitude of the City</param>
        /// <returns>Rising Value of Sun at the Location</returns>
        public static int GetSunRiseDiscEdge(Double julianday, Double longitude, Double latitude, Double[] finalValue)
        {
            StringBuilder strBuild = new StringBuilder(ErrorLength);
            // Swiss Ephemeris expects longitude first, then latitude, then height in metres, with
            // east longitude and north latitude positive.
            double[] geoloc = { longitude, latitude, 0 };
            // The event time is written to finalValue[0] as a Julian day in UT. The return code of
            // swe_rise_trans is passed back unchanged and the error text is not read.
            return swe_rise_trans(julianday, BodySun, "", RiseTransEpheFlag, EventRising, geoloc, AtmosphericPressure, AtmosphericTemperature, finalValue, strBuild);
        }

        /// <summary>
        /// Returns the number of Sunset for the day
        /// 0 - Error Occured
        /// </summary>
        /// <param name="julianday">Julian Day Number</param>
        /// <param name="longitude">Longitude of the City</param>
        /// <param name="latitude">Latitude of the City</param>
        /// <returns>Settting Value of Sun at the Location</returns>
        public static int GetSunSetDiscEdge(Double julianday, Double longitude, Double latitude, Double[] finalValue)
        {
            StringBuilder strBuild = new StringBuilder(ErrorLength);
            double[] geoloc = { longitude, latitude, 0 };
            int ret = swe_rise_trans(julianday, BodySun, "", RiseTransEpheFlag, EventSetting, geoloc, AtmosphericPressure, AtmosphericTemperature, finalValue, strBuild);
            return ret;
        }

        /// <summary>
        /// Returns the number of sunrise for the day
        /// 0 - Error Occured
        /// </summary>
        /// <param name="julianday">Julian Day Number</param>
        /// <param name="longitude">Longitude of the City</param>
        /// <param name="latitude">Latitude of the City</param>
        /// <returns>Returns the value of the Has-Il-Arka</returns>
        public static int GetSunRiseDiscCentre(Double julianday, Double longitude, Double latitude, Double[] finalValue)
        {
            StringBuilder strBuild = new StringBuilder(ErrorLength);
            double[] geoloc = { longitude, latitude, 0 };
            return swe_rise_trans(julianday, BodySun, "", RiseTransEpheFlag, EventRisingDiscCentre, geoloc, AtmosphericPressure, AtmosphericTemperature, finalValue, strBuild); ;
        }

        /// <summary>
        /// Returns the number of Sunset for the day
        /// 0 - Error Occured
        /// </summary>
        /// <param name="julianday">Julian Day Number</param>
        /// <param name="longitude">Longitude of the City</param>
        /// <param name="latitude">Latitude of the City</param>
        /// <returns>Returns the value of the Has-Astham Arka</returns>
        public static int GetSunSetDiscCentre(Double julianday, Double longitude, Double latitude, Double[] finalValue)
        {
            StringBuilder strBuild = new StringBuilder(ErrorLength);
            double[] geoloc = { longitude, latitude, 0 };
            int ret = swe_rise_trans(julianday, BodySun, "", RiseTransEpheFlag, EventSettingDiscCentre, geoloc, AtmosphericPressure, AtmosphericTemperature, finalValue, strBuild);
            return ret;
        }

        /// <summary>
        /// Returns the number of moonrise for the day
        /// 0 - Error Occured
        /// </summary>
        /// <param name="julianday">Julian Day Number</param>
        /// <param name="longitude">Longitude of the City</param>
        /// <param name="latitude">Latitude of the City</param>
        /// <returns>Returns Value of Moon Rise at the Given Location</returns>
        public static int GetMoonRise(Double julianday, Double longitude, Double latitude, Double[] finalValue)
        {
            StringBuilder strBuild = new StringBuilder(ErrorLength);
            double[] geoloc = { longitude, latitude, 0 };
            int ret = swe_rise_trans(julianday, BodyMoon, "", RiseTransEpheFlag, EventRising, geoloc, AtmosphericPressure, AtmosphericTemperature, finalValue, strBuild);
            return ret;
        }

        /// <summary>
        /// Returns the number of moonset for the day
        /// 0 - Error Occured
        /// </summary>
        /// <param name="julianday">Julian Day Number</param>
        /// <param name="longitude">Longitude of the City</param>
        /// <param name="latitude">Latitude of the City</param>
        /// <returns>Returns the Value of Moon Set at the given Location</returns>
        public static int GetMoonSet(Double julianday, Double longitude, Double latitude, Double[] finalValue)
        {
            StringBuilder strBuild = new StringBuilder(ErrorLength);
            double[] geoloc = { longitude, latitude, 0 };
            int ret = swe_rise_trans(julianday, BodyMoon, "", RiseTransEpheFlag, EventSetting, geoloc, AtmosphericPressure, AtmosphericTemperature, finalValue, strBuild);
            return ret;
        }

        /// <summary>
        /// Reverse Conversion of Julian Day Number to Gregorian Day
        /// </summary>
        /// <param name="tjd">Julian day number</param>
        /// <param name="year">Year Output parameter</param>
        /// <param name="month">Month Output Parameter</param>
        /// <param name="day">Day Output Parameter</param>
        /// <param name="hour">Hour Output Parameter</param>
        public static void ReverseJulDay(Double tjd, ref int year, ref int month, ref int day, ref double hour)
        {
            // The hour comes back as decimal hours in the same form swe_julday takes.
            swe_revjul(tjd, GregorianCalendar, ref year, ref month, ref day, ref hour);
        }

        /// <summary>
        /// Returns the siderealtime of the given Julianday
        /// </summary>
        /// <param name="julday">Calculated Julian Day Number</param>
        /// <returns>Returns the sidereal time</returns>
        public static Double GetSiderealTime(Double julday)
        {
            return swe_sidtime(julday);
        }

        /// <summary>
        /// Setting Ayanamsha Mode into The C Functions from the Program
        /// </summary>
        /// <param name="mode">Ayanamsha Mode Index</param>
        /// <param name="T0">Difference between Ahargana and Kali Ahargana</param>
        /// <param name="AT0">Kali Ahargana Ayanamsa</param>
        public static void SetAyanamshaMode(int mode, Double T0, Double AT0)
        {
            // The library uses T0 and AT0 only for the user-defined mode, per the imported
            // declaration's notes.
            swe_set_sid_mode(mode, T0, AT0);
        }

        /// <summary>
        /// Calculates the Ayanamsha Value for the given Julian day
        /// </summary>
        /// <param name="juldayNumber">Calcuate Julian day Value</param>
        /// <returns>Returns Ayanamsa Value for the Given Julian Day</returns>
        public static Double GetAyanamshaValue(Double juldayNumber)
        {
            // The value depends on the sidereal mode last set through SetAyanamshaMode, because
            // the library keeps that mode between calls.
            return swe_get_ayanamsa_ut(juldayNumber);
        }

        /// <summary>
        /// Wrapper Function for calculating house cusps based on the Date,Time,Longitude,Latitude and Method Used
        /// </summary>
        /// <param name="julianDay">Julian day number</param>
        /// <param name="latitude">Latitude of the Location</param>
        /// <param name="longitude">Longitude of the Location</param>
        /// <param name="houseSystem">A single character identifying the house method is given (see mapping list below) This list has 25 mapping rules</param>
        /// <param name="cusps">also a pointer to an array of 37 positions. On return, cusps[1...12] contains the cusps, ascmc[0...9] the other points mentioned above:</param>
        /// <param name="ascValues">also a pointer to an array of 10 positions. On return, cusps[1...12] contains the cusps, ascmc[0...9] the other points mentioned above:</param>
        /// <returns>Return a 1 if the house system is too far north or south, in that case the Placidus house system is used.</returns>
        public static int GetHouseCusps(Double julianDay, Double latitude, Double longitude, int houseSystem, Double[] cusps, Double[] ascValues)
        {
            // houseSystem is the character code of the house system passed as an int, for example
            // 'P' for Placidus. cusps needs room for 13 entries (37 for Gauquelin sectors) and
            // ascValues for 10.
            return swe_houses(julianDay, latitude, longitude, houseSystem, cusps, ascValues);

        }

        /// <summary>
        /// Wrapper Function to calculate the house cusps/bhavamadyas based on ARMC/RAMC (Right Ascension with Meridian Circle) Value
        /// </summary>
        /// <param name="RAMCValue">right ascension of midheaven (ARMC)</param>
        /// <param name="latitude">Latitude value</param>
        /// <param name="ecl">Obliquity of ecliptic</param>
        /// <param name="houseSystem">House method to calculate houses</param>
        /// <param name="cusps">cusps also a pointer to an array of 37 positions. On return, cusps[1...12] contains the cusps, ascmc[0...9] the other points mentioned above:</param>
        /// <param name="ascValues">also a pointer to an array of 10 positions. On return, cusps[1...12] contains the cusps, ascmc[0...9] the other points mentioned above:</param>
        public static int GetHouseCuspsFromRAMC(Double RAMCValue, Double latitude, Double ecl, int houseSystem, Double[] cusps, Double[] ascValues)
        {
            // eps is the obliquity of the ecliptic in degrees, which GetObliquityOfEcliptic can
            // supply at index 0.
            return swe_houses_armc(RAMCValue, latitude, ecl, houseSystem, cusps, ascValues);
        }

        /// <summary>
        /// Set Path for the swiss ephemeris mathematical engine
        /// </summary>
        /// <param name="ephePath">Path of the code eg C:/</param>
        /// <returns>Sets Paths</returns>
        public static int SetSwephPath(string ephePath)
        {
            return swe_set_ephe_path(ephePath);
        }

        /// <summary>
        /// Wrapper Function For Calculating the Position of the Planetary Body for a given julian day.
        /// </summary>
        /// <param name="julianDay">the given julian day number</param>
        /// <param name="planetBody">Swiss Ephemeris Code for the Planet/body</param>
        /// <param name="finalValues">Outpu</param>
        /// <param name="pathephe">path of the swiss Ephemeris</param>
        /// <returns>Returns if the calculation was sucessful</returns>
        public static int GetPlanetaryPositions(Double julianDay, int planetBody, Double[] finalValues, string pathephe)
        {
            char[] returnArray = new char[ErrorLength];
            // The path is set again before every calculation, so each call uses the pathephe
            // passed in, whatever path another caller set before.
            SetSwephPath(pathephe);
            // No sidereal flag is set, so the longitude returned is tropical. Callers subtract the
            // ayanamsha themselves, as Sun.cs does.
            int retValue = swe_calc_ut(julianDay, planetBody, SpeedFlag, finalValues, returnArray);   
            return retValue;
        }
        /// <summary>
        /// Wrapper Function For Calculating the Position of the Planetary Body for a given julian day.
        /// </summary>
        /// <param name="julianDay">the given julian day number</param>
        /// <param name="planetBody">Swiss Ephemeris Code for the Planet/body</param>
        /// <param name="finalValues">Outpu</param>
        /// <param name="pathephe">path of the swiss Ephemeris</param>
        /// <returns>Returns if the calculation was sucessful</returns>
        public static int GetTruePlanetaryPositions(Double julianDay, int planetBody, Double[] finalValues, string pathephe)
        {
            char[] returnArray = new char[ErrorLength];
            SetSwephPath(pathephe);
            // The flags are separate bits, so the sum 16 + 256 = 272 equals their bitwise OR.
            int retValue = swe_calc_ut(julianDay, planetBody, TruePositionFlag + SpeedFlag, finalValues, returnArray);
            return retValue;
        }
        public static int GetObliquityOfEcliptic(Double julianDay, Double[] finalValues, string pathephe)
        {
            char[] returnArray = new char[ErrorLength];
            SetSwephPath(pathephe);
            // values needs at least four doubles for the obliquity and nutation results listed at
            // EclipticNutation.
            int retValue = swe_calc_ut(julianDay, EclipticNutation, SpeedFlag, finalValues, returnArray);
            return retValue;
        }
        public static int GetPlanetaryPositionsEquat(Double julianDay, int planetBody, Double[] finalValues, string pathephe)
        {
            char[] returnArray = new char[ErrorLength];
            SetSwephPath(pathephe);
            // 2048 + 256 = 2304 gives equatorial coordinates with speeds.
            int retValue = swe_calc_ut(julianDay, planetBody, EquatorialFlag + SpeedFlag, finalValues, returnArray);
            return retValue;
        }
        public static int GetApHelionPeriHelionPositions(Double julianDay, int planetBody, Double[] ascNode, Double[] dscNode, Double[] periHelion, Double[] apHelion, string pathephe)
        {
            char[] returnArray = new char[ErrorLength];
            SetSwephPath(pathephe);
            // Method 1 asks for mean nodes and apsides.
            int retValue = swe_nod_aps_ut(julianDay, planetBody, SpeedFlag, 1, ascNode, dscNode, periHelion, apHelion, returnArray);
            return retValue;
        }
        #endregion

    }

}
