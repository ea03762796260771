/*
 * Provides the time, angle and ephemeris helpers that the rest of BasicCalculator builds on. Local
 * clock times become decimal hours, are shifted to UTC by the GMT offset and are handed to
 * WrapperClass for a Julian day. The planet, sunrise, sunset, moonrise and moonset queries all
 * start from that Julian day. GetAyanamsha sets a sidereal mode on WrapperClass and reads back an
 * offset, which the longitude methods subtract from WrapperClass's positions before wrapping into
 * 0–360 degrees. Results come back as decimal degrees or as whole degree-minute-second triples
 * from DecimalToDMSHMS, and the rise and set methods turn the Julian days they find back into
 * local DateTime values.
 */
using System;

namespace SelbeNia
{

    public static partial class BasicCalculator
    {
        //Time Zone conversion
        public static double GetTimeZone(string TimeZones)
        {
            string[] timeZoneParts = new string[2];
            string input = TimeZones;
            string strsecond = "";

            double timeZoneValue;

            timeZoneParts = input.Split(new char[] { ':' });

            strsecond = timeZoneParts[1];

            timeZoneValue = Convert.ToDouble(strsecond);

            return timeZoneValue;
        }

        /// <summary>
        /// Combines degrees or hours, minutes and seconds into one decimal value. A minus sign on
        /// any of the three makes the whole result negative, and the magnitudes are summed. (-12,
        /// 30, 0) gives -12.5 and (0, -30, 0) gives -0.5, so a value below one whole unit can carry
        /// its sign in the minutes or seconds.
        /// </summary>
        public static double ConvertToDecimal(int D, int M, int S)
        {
            //-ve sign
            double sign = 1.0;

            if (D < 0 || M < 0 || S < 0)
            {
                sign = -1;
            }

            // Each part is made positive before adding so that a negative D does not cancel the
            // minutes. Without Math.Abs, (-12, 30, 0) would give -11.5.
            return sign * (Math.Abs(Convert.ToDouble(D)) + Math.Abs(Convert.ToDouble(M) / 60) + Math.Abs(Convert.ToDouble(S) / 3600));
        }

        /// <summary>
        /// Splits a decimal value into whole units, minutes and seconds, reversing
        /// ConvertToDecimal. It serves both angles and decimal hours. Seconds are rounded to a
        /// whole number, so any fraction of a second is lost. For example, 12.5 gives 12, 30, 0.
        /// </summary>
        public static double[] DecimalToDMSHMS(double Dd)
        {
            double sngValueToConvert;
            double sngTemp;
            int D;
            int M;

            sngValueToConvert = Dd;

            var DMS = new double[3];

            // The int cast truncates toward zero, so -0.5 gives D = 0 and the remainder of -30
            // minutes keeps the sign. Magnitudes are stored here, and the sign is put back at the
            // end.
            D = (int)(sngValueToConvert);
            DMS[0] = Math.Abs(D);
            sngTemp = (sngValueToConvert - D) * 60;

            M = (int)(sngTemp);
            DMS[1] = Math.Abs(M);
            sngTemp = (sngTemp - M) * 60;

            DMS[2] = sngTemp;

            // to avoid 60 seconds value
            DMS[2] = Math.Abs(DMS[2]);
            // Convert.ToInt32 rounds to the nearest integer, with exact halves going to the even
            // neighbour, so 59.64 seconds becomes 60 and is carried below.
            DMS[2] = Convert.ToDouble(Convert.ToInt32(DMS[2]));

            // Carry example: 10.9999 gives 10, 59 and 59.64 seconds, which rounds to 60. The
            // minutes then become 60 and the degrees 11, so the result is 11, 0, 0. The same carry
            // turns 359.9999 into 360, 0, 0.
            if (DMS[2] == 60)
            {
                DMS[1] = DMS[1] + 1;
                DMS[2] = 0;
            }

            if (DMS[1] == 60)
            {
                DMS[0] = DMS[0] + 1;
                DMS[1] = 0;
            }

            // The sign goes on the first nonzero part only. -12.5 returns -12, 30, 0; -0.5 returns
            // 0, -30, 0; and -0.0025 returns 0, 0, -9.
            if (Dd < 0)
            {
                if (DMS[0] == 0)
                {
                    if (DMS[1] != 0)
                    {
                        DMS[1] = DMS[1] * -1.0;
                    }
                    else
                    {
                        DMS[2] = DMS[2] * -1.0;
                    }
                }
                else
                {
                    DMS[0] = DMS[0] * -1.0;
                }
            }

            return DMS;
        }

        /// <summary>
        /// Wraps an angle into [0, 360), so -30 becomes 330 and 725 becomes 5. Math.Floor, not
        /// truncation, is what brings negative inputs into range.
        /// </summary>
        public static double rev(double X)
        {
            return X - Math.Floor(X / 360.0) * 360.0;
        }

        /// <summary>
        /// Applies the same wrap to hours, into [0, 24): -3.5 becomes 20.5 and 27 becomes 3.
        /// </summary>
        public static double revtime(double y)
        {
            return y - Math.Floor(y / 24) * 24;
        }

        /// <summary>
        /// Applies the same wrap with a period of 40, so 85 becomes 5 and -10 becomes 30.
        /// </summary>
        public static double revNavamsa(double z)
        {
            return z - Math.Floor(z / 40) * 40;
        }

        /// <summary>
        /// Gives the general form of the wraps above for any period B, and the longitude methods
        /// use it with B = 360. A B of 0 divides by zero and gives NaN.
        /// </summary>
        public static double RevAll(double A, double B)
        {
            return A - Math.Floor(A / B) * B;
        }

        /// <summary>
        /// Turns a local clock time into decimal UTC hours by subtracting the offset, so the three
        /// branches together amount to lcl - GMTOffSet. The result is not wrapped into 0–24: 02:00
        /// at +5.5 gives -3.5 and 22:00 at -5 gives 27. JulDay passes such values on unchanged.
        /// </summary>
        public static double ConvertToUTC(int Hour, int Minute, int Second, double GMTOffSet)
        {
            double lcl = ConvertToDecimal(Hour, Minute, Second);
            double UTC = 0.0;

            if (GMTOffSet > 0.0d)
            {
                UTC = lcl - GMTOffSet;
            }

            if (GMTOffSet == 0.0d)
            {
                UTC = lcl;
            }

            if (GMTOffSet < 0.0d)
            {
                GMTOffSet = GMTOffSet * -1;
                UTC = lcl + GMTOffSet;
            }

            return UTC;
        }

        /// <summary>
        /// Builds a Julian day by handing WrapperClass.GetJulianDay the local calendar date and the
        /// UTC hour from ConvertToUTC. Any hour outside 0–24 from that step reaches GetJulianDay as
        /// it is.
        /// </summary>
        public static double JulDay(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet)
        {
            double UTC = ConvertToUTC(Hour, Minute, Second, GMTOffSet);
            return WrapperClass.GetJulianDay(Year, Month, Day, UTC);
        }

        /// <summary>
        /// Reverses JulDay's last step: WrapperClass fills year, month, day and a decimal hour from
        /// a Julian day. The rise and set methods below turn that hour into a DateTime.
        /// </summary>
        public static void ReverseJulianDay(double tjd, ref int year, ref int month, ref int day, ref double hour)
        {
            WrapperClass.ReverseJulDay(tjd, ref year, ref month, ref day, ref hour);
        }

        /// <summary>
        /// Returns the sidereal offset in degrees for the given local time, chosen by AyanMode.
        /// Modes 0–4 and 6–8 go straight to WrapperClass. Modes 5, 255 and 300 use WrapperClass
        /// mode 255 with a fixed reference Julian day and an offset at that instant. Mode 301
        /// returns a stored value, and 100 and any unlisted mode return 0.
        /// </summary>
        public static double GetAyanamsha(int Hour, int Minute, int Second, int Year, int Month, int Day, double GMTOffSet, int AyanMode)
        {
            double ayanamshaValue = 0.0;

            switch (AyanMode)
            {
                case 100:
                    {
                        //Do not set the sidereal mode - gives tropical results
                        ayanamshaValue = 0.0d;
                        break;
                    }
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    {
                        // Each branch that reads a value sets the mode on WrapperClass first,
                        // within that branch, so the value read belongs to the AyanMode asked for.
                        WrapperClass.SetAyanamshaMode(AyanMode, 0.0d, 0.0d);
                        ayanamshaValue = WrapperClass.GetAyanamshaValue(JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet));
                        break;
                    }
                case 5:
                    {
                        //LAHIRI
                        double t0 = 22.370277;
                        //1900 Jan 1 00:00
                        double ayanaT0 = JulDay(1, 1, 1900, 0, 0, 0, GMTOffSet);
                        // Mode 255 is given the reference Julian day and t0 = 22.370277 as the
                        // offset at that instant. The reference is built with the caller's
                        // GMTOffSet, so it moves by that many hours.
                        WrapperClass.SetAyanamshaMode(255, ayanaT0, t0);
                        ayanamshaValue = WrapperClass.GetAyanamshaValue(JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet));
                        break;
                    }
                case 6:
                case 7:
                case 8:
                    {
                        WrapperClass.SetAyanamshaMode(AyanMode, 0.0d, 0.0d);
                        ayanamshaValue = WrapperClass.GetAyanamshaValue(JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet));
                        break;
                    }
                case 255:
                    {
                        //Siddhanta - fixed offset at 1900
                        double t0 = 22.3710277;
                        //1900 Jan 1 00:00
                        double ayanaT0 = JulDay(1, 1, 1900, 0, 0, 0, GMTOffSet);
                        // Uses the same mode-255 setup as case 5, with t0 = 22.3710277 as the
                        // offset at the reference instant.
                        WrapperClass.SetAyanamshaMode(255, ayanaT0, t0);
                        ayanamshaValue = WrapperClass.GetAyanamshaValue(JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet));
                        break;
                    }
                case 300:
                    {
                        //user defined offset and t0 is fixed 1900 vernal point
                        double t0 = UserDefinedAyanamsaOffSet;
                        //1900 Jan 1 00:00
                        double ayanaT0 = JulDay(1, 1, 1900, 0, 0, 0, GMTOffSet);
                        // The offset at the reference instant comes from
                        // UserDefinedAyanamsaOffSet, which this method does not set, so it must
                        // hold the intended value before the call.
                        WrapperClass.SetAyanamshaMode(255, ayanaT0, t0);
                        ayanamshaValue = WrapperClass.GetAyanamshaValue(JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet));
                        break;
                    }
                // UserDefinedAyanamsaValue is returned without any WrapperClass call, so it stays
                // the same for every date.
                case 301:
                    {
                        //user defined value
                        ayanamshaValue = UserDefinedAyanamsaValue;
                        break;
                    }
                // Unlisted modes land here and return the initial 0.0, the same as mode 100.
                default:
                    {
                        break;
                    }
            }

            return ayanamshaValue;
        }

        /// <summary>
        /// Subtracts one ayanamsa from each of the first twelve positions and wraps each into [0,
        /// 360); for example, 10 with an ayanamsa of 24 gives 346. SayanaPositions needs at least
        /// twelve entries or the indexing throws, and any later entries are ignored. The input
        /// array is only read, and a new array is returned.
        /// </summary>
        public static double[] ToNirayana(double[] SayanaPositions, double ayanamsa)
        {
            var NirayanaPositions = new double[12];

            NirayanaPositions[0] = SayanaPositions[0] - ayanamsa;
            NirayanaPositions[0] = RevAll(NirayanaPositions[0], 360);

            NirayanaPositions[1] = SayanaPositions[1] - ayanamsa;
            NirayanaPositions[1] = RevAll(NirayanaPositions[1], 360);

            NirayanaPositions[2] = SayanaPositions[2] - ayanamsa;
            NirayanaPositions[2] = RevAll(NirayanaPositions[2], 360);

            NirayanaPositions[3] = SayanaPositions[3] - ayanamsa;
            NirayanaPositions[3] = RevAll(NirayanaPositions[3], 360);

            NirayanaPositions[4] = SayanaPositions[4] - ayanamsa;
            NirayanaPositions[4] = RevAll(NirayanaPositions[4], 360);

            NirayanaPositions[5] = SayanaPositions[5] - ayanamsa;
            NirayanaPositions[5] = RevAll(NirayanaPositions[5], 360);

            NirayanaPositions[6] = SayanaPositions[6] - ayanamsa;
            NirayanaPositions[6] = RevAll(NirayanaPositions[6], 360);

            NirayanaPositions[7] = SayanaPositions[7] - ayanamsa;
            NirayanaPositions[7] = RevAll(NirayanaPositions[7], 360);

            NirayanaPositions[8] = SayanaPositions[8] - ayanamsa;
            NirayanaPositions[8] = RevAll(NirayanaPositions[8], 360);

            NirayanaPositions[9] = SayanaPositions[9] - ayanamsa;
            NirayanaPositions[9] = RevAll(NirayanaPositions[9], 360);

            NirayanaPositions[10] = SayanaPositions[10] - ayanamsa;
            NirayanaPositions[10] = RevAll(NirayanaPositions[10], 360);

            NirayanaPositions[11] = SayanaPositions[11] - ayanamsa;
            NirayanaPositions[11] = RevAll(NirayanaPositions[11], 360);

            return NirayanaPositions;
        }

        /// <summary>
        /// Converts degrees to radians: 180 gives π and 90 gives π/2.
        /// </summary>
        public static double AngletoRad(double AngleDegrees)
        {
            double radians = AngleDegrees * (Math.PI / 180);
            return radians;

        }

        /// <summary>
        /// Converts radians to degrees, so π gives 180.
        /// </summary>
        public static double AngletoDeg(double AngleRadians)
        {
            double degrees = AngleRadians * (180 / Math.PI);
            return degrees;
        }

        /// <summary>
        /// Turns a time into degrees at 15 degrees per hour: 06:30:00 gives 6.5 × 15 = 97.5. As in
        /// ConvertToDecimal, a negative part makes the whole result negative.
        /// </summary>
        public static double ConverttoRAMC(int Hours, int Minutes, int Seconds)
        {
            //To convert from time to degrees, multiply the decimal value by 15.
            double time = ConvertToDecimal(Hours, Minutes, Seconds);
            double RAMC = time * 15.0;
            return RAMC;
        }

        /// <summary>
        /// Applies the same scaling to a time already in decimal hours, so 1.25 gives 18.75.
        /// </summary>
        public static double ConverttoRAMC(double DecimalTime)
        {
            double RAMC = DecimalTime * 15.0;
            return RAMC;
        }

        /// <summary>
        /// Builds the Julian day for the local start time and lets WrapperClass fill a six-slot
        /// buffer for a sunrise search by disc edge from that instant. The Calculate methods below
        /// read slot 0 as the Julian day of the event found.
        /// </summary>
        public static double[] GetSunRiseDiscEdge(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Longitude, double Latitude)
        {
            var sunRiseSetPos = new double[6];
            double timeForJulianDay = JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);
            WrapperClass.GetSunRiseDiscEdge(timeForJulianDay, Longitude, Latitude, sunRiseSetPos);
            return sunRiseSetPos;
        }
        /// <summary>
        /// Uses the same pattern for sunset by disc edge.
        /// </summary>
        public static double[] GetSunSetDiscEdge(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Longitude, double Latitude)
        {
            var sunRiseSetPos = new double[6];
            double timeForJulianDay = JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);
            WrapperClass.GetSunSetDiscEdge(timeForJulianDay, Longitude, Latitude, sunRiseSetPos);
            return sunRiseSetPos;
        }
        /// <summary>
        /// Uses the same pattern for sunrise by disc centre.
        /// </summary>
        public static double[] GetSunRiseDiscCentre(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Longitude, double Latitude)
        {
            var sunRiseSetPos = new double[6];
            double timeForJulianDay = JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);
            WrapperClass.GetSunRiseDiscCentre(timeForJulianDay, Longitude, Latitude, sunRiseSetPos);
            return sunRiseSetPos;
        }

        /// <summary>
        /// Uses the same pattern for sunset by disc centre.
        /// </summary>
        public static double[] GetSunSetDiscCentre(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Longitude, double Latitude)
        {
            var sunRiseSetPos = new double[6];
            double timeForJulianDay = JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);
            WrapperClass.GetSunSetDiscCentre(timeForJulianDay, Longitude, Latitude, sunRiseSetPos);
            return sunRiseSetPos;
        }

        /// <summary>
        /// Uses the same pattern for moonrise, with the buffer filled by WrapperClass.GetMoonRise.
        /// </summary>
        public static double[] GetMoonRise(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Longitude, double Latitude)
        {
            var moonRiseSetPos = new double[6];
            double timeForJulianDay = JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);
            WrapperClass.GetMoonRise(timeForJulianDay, Longitude, Latitude, moonRiseSetPos);
            return moonRiseSetPos;
        }

        /// <summary>
        /// Uses the same pattern for moonset.
        /// </summary>
        public static double[] GetMoonSet(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Longitude, double Latitude)
        {
            var moonRiseSetPos = new double[6];
            double timeForJulianDay = JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);
            WrapperClass.GetMoonSet(timeForJulianDay, Longitude, Latitude, moonRiseSetPos);
            return moonRiseSetPos;
        }

        /// <summary>
        /// Finds sunrise by disc edge for RequiredDate, starting the search at noon of the previous
        /// day. The Julian day found is turned back into a calendar date and decimal hour, split
        /// into whole hours, minutes and seconds, and shifted by GMTOffSet hours to local time.
        /// </summary>
        public static DateTime CalculateSunRiseForDiscEdge(DateTime RequiredDate, double GMTOffSet, double Longitude, double Latitude)
        {
            DateTime lastday = new DateTime();
            lastday = RequiredDate.AddDays(-1);

            int d = lastday.Day;
            int m = lastday.Month;
            int y = lastday.Year;
            // Only the date of the previous day is kept and the hour is set to 12, so the search
            // start does not depend on RequiredDate's time of day.
            DateTime LastDay12 = new DateTime(y, m, d, 12, 0, 0);

            double[] sunRiseUTC = new double[6];
            sunRiseUTC = GetSunRiseDiscEdge(LastDay12.Day, LastDay12.Month, LastDay12.Year, LastDay12.Hour, LastDay12.Minute,
                                            LastDay12.Second, GMTOffSet, Longitude, Latitude);

            int newyr = 0;
            int newmon = 0;
            int newday = 0;
            double newhr = 0;
            // The hour comes back in decimal form, and DecimalToDMSHMS splits it into hours,
            // minutes and seconds with the seconds rounded.
            ReverseJulianDay(sunRiseUTC[0], ref newyr, ref newmon, ref newday, ref newhr);

            var DMSTime = new double[3];
            DMSTime = DecimalToDMSHMS(newhr);

            var dateformat = new DateTime(newyr, newmon, newday,
                Convert.ToInt32(DMSTime[0]), Convert.ToInt32(DMSTime[1]), Convert.ToInt32(DMSTime[2]));

            // Adding GMTOffSet converts back to local clock time. A result of 00:45 with offset
            // 5.5 becomes 06:15, and DateTime rolls the date over when the shift crosses midnight.
            dateformat = dateformat.AddHours(GMTOffSet);

            return dateformat;
        }

        /// <summary>
        /// Starts the sunset search at noon of RequiredDate itself, not of the previous day, and
        /// converts back to local time the same way as sunrise.
        /// </summary>
        public static DateTime CalculateSunSetForDiscEdge(DateTime RequiredDate, double GMTOffSet, double Longitude, double Latitude)
        {
            DateTime LastDay12 = new DateTime(RequiredDate.Year, RequiredDate.Month, RequiredDate.Day, 12, 0, 0);

            double[] sunSetUTC = new double[6];
            sunSetUTC = GetSunSetDiscEdge(LastDay12.Day, LastDay12.Month, LastDay12.Year, LastDay12.Hour, LastDay12.Minute,
                                            LastDay12.Second, GMTOffSet, Longitude, Latitude);

            int newyr = 0;
            int newmon = 0;
            int newday = 0;
            double newhr = 0;
            ReverseJulianDay(sunSetUTC[0], ref newyr, ref newmon, ref newday, ref newhr);

            var DMSTime = new double[3];
            DMSTime = DecimalToDMSHMS(newhr);

            var dateformat = new DateTime(newyr, newmon, newday,
                Convert.ToInt32(DMSTime[0]), Convert.ToInt32(DMSTime[1]), Convert.ToInt32(DMSTime[2]));

            dateformat = dateformat.AddHours(GMTOffSet);

            return dateformat;
        }

        /// <summary>
        /// Works like the disc-edge sunrise, using the disc-centre search and the same noon start
        /// on the previous day.
        /// </summary>
        public static DateTime CalculateSunRiseForDiscCentre(DateTime RequiredDate, double GMTOffSet, double Longitude, double Latitude)
        {
            DateTime lastday = new DateTime();
            lastday = RequiredDate.AddDays(-1);

            int d = lastday.Day;
            int m = lastday.Month;
            int y = lastday.Year;
            DateTime LastDay12 = new DateTime(y, m, d, 12, 0, 0);

            double[] sunRiseUTC = new double[6];
            sunRiseUTC = GetSunRiseDiscCentre(LastDay12.Day, LastDay12.Month, LastDay12.Year, LastDay12.Hour, LastDay12.Minute,
                                            LastDay12.Second, GMTOffSet, Longitude, Latitude);

            int newyr = 0;
            int newmon = 0;
            int newday = 0;
            double newhr = 0;
            ReverseJulianDay(sunRiseUTC[0], ref newyr, ref newmon, ref newday, ref newhr);

            var DMSTime = new double[3];
            DMSTime = DecimalToDMSHMS(newhr);

            var dateformat = new DateTime(newyr, newmon, newday,
                Convert.ToInt32(DMSTime[0]), Convert.ToInt32(DMSTime[1]), Convert.ToInt32(DMSTime[2]));

            dateformat = dateformat.AddHours(GMTOffSet);

            return dateformat;
        }

        /// <summary>
        /// Finds sunset by disc centre, with the search starting at noon of RequiredDate.
        /// </summary>
        public static DateTime CalculateSunSetForDiscCentre(DateTime RequiredDate, double GMTOffSet, double Longitude, double Latitude)
        {
            DateTime LastDay12 = new DateTime(RequiredDate.Year, RequiredDate.Month, RequiredDate.Day, 12, 0, 0);

            double[] sunSetUTC = new double[6];
            sunSetUTC = GetSunSetDiscCentre(LastDay12.Day, LastDay12.Month, LastDay12.Year,
                                            LastDay12.Hour, LastDay12.Minute,
                                            LastDay12.Second, GMTOffSet, Longitude, Latitude);

            int newyr = 0;
            int newmon = 0;
            int newday = 0;
            double newhr = 0;
            ReverseJulianDay(sunSetUTC[0], ref newyr, ref newmon, ref newday, ref newhr);

            var DMSTime = new double[3];
            DMSTime = DecimalToDMSHMS(newhr);

            var dateformat = new DateTime(newyr, newmon, newday,
                Convert.ToInt32(DMSTime[0]), Convert.ToInt32(DMSTime[1]), Convert.ToInt32(DMSTime[2]));

            dateformat = dateformat.AddHours(GMTOffSet);

            return dateformat;
        }

        /// <summary>
        /// Starts the moonrise search from RequiredDate's own date and time as given, not from
        /// noon, and then converts back to local time like the sunrise methods.
        /// </summary>
        public static DateTime CalculateMoonRise(DateTime RequiredDate, double GMTOffSet, double Longitude, double Latitude)
        {
            DateTime lastday = new DateTime();
            lastday = RequiredDate.AddDays(-1);

            int d = lastday.Day;
            int m = lastday.Month;
            int y = lastday.Year;
            DateTime LastDay12 = new DateTime(y, m, d, 12, 0, 0);

            double[] moonRiseUTC = new double[6];
            moonRiseUTC = GetMoonRise(RequiredDate.Day, RequiredDate.Month, RequiredDate.Year, RequiredDate.Hour, RequiredDate.Minute,
                                            RequiredDate.Second, GMTOffSet, Longitude, Latitude);

            int newyr = 0;
            int newmon = 0;
            int newday = 0;
            double newhr = 0;
            ReverseJulianDay(moonRiseUTC[0], ref newyr, ref newmon, ref newday, ref newhr);

            var DMSTime = new double[3];
            DMSTime = DecimalToDMSHMS(newhr);

            var dateformat = new DateTime(newyr, newmon, newday,
                Convert.ToInt32(DMSTime[0]), Convert.ToInt32(DMSTime[1]), Convert.ToInt32(DMSTime[2]));

            dateformat = dateformat.AddHours(GMTOffSet);

            return dateformat;
        }

        /// <summary>
        /// Finds moonset with the same start as CalculateMoonRise, RequiredDate's full date and
        /// time.
        /// </summary>
        public static DateTime CalculateMoonSet(DateTime RequiredDate, double GMTOffSet, double Longitude, double Latitude)
        {
            DateTime lastday = new DateTime();
            lastday = RequiredDate.AddDays(-1);

            int d = lastday.Day;
            int m = lastday.Month;
            int y = lastday.Year;
            DateTime LastDay12 = new DateTime(y, m, d, 12, 0, 0);

            double[] moonSetUTC = new double[6];
            moonSetUTC = GetMoonSet(RequiredDate.Day, RequiredDate.Month, RequiredDate.Year, RequiredDate.Hour, RequiredDate.Minute,
                                            RequiredDate.Second, GMTOffSet, Longitude, Latitude);

            int newyr = 0;
            int newmon = 0;
            int newday = 0;
            double newhr = 0;
            ReverseJulianDay(moonSetUTC[0], ref newyr, ref newmon, ref newday, ref newhr);

            var DMSTime = new double[3];
            DMSTime = DecimalToDMSHMS(newhr);

            var dateformat = new DateTime(newyr, newmon, newday,
                Convert.ToInt32(DMSTime[0]), Convert.ToInt32(DMSTime[1]), Convert.ToInt32(DMSTime[2]));

            dateformat = dateformat.AddHours(GMTOffSet);

            return dateformat;
        }

        /// <summary>
        /// Returns one body's sidereal longitude in [0, 360). WrapperClass fills the six-slot
        /// buffer for body planetNumber at the Julian day, and slot 0 minus the ayanamsa for
        /// AyanamshaMode is wrapped with RevAll. For example, slot 0 of 5 with an ayanamsa of 24
        /// gives 341.
        /// </summary>
        public static double GetPlanetLongitude(DateTime refDateTime, double GMTOffSet, double Longitude, double Latitude,
                                                int AyanamshaMode, string ephePath, int planetNumber)
        {
            var planetPos = new double[6];

            double jd = JulDay(refDateTime.Day, refDateTime.Month, refDateTime.Year, refDateTime.Hour,
                                                refDateTime.Minute, refDateTime.Second, GMTOffSet);

            int n = 0;
            // GetAyanamsha receives the same local time and offset as JulDay, so both describe the
            // same instant.
            double ayanamsa = GetAyanamsha(refDateTime.Hour, refDateTime.Minute, refDateTime.Second,
                                  refDateTime.Year, refDateTime.Month, refDateTime.Day, GMTOffSet, AyanamshaMode);
            WrapperClass.GetPlanetaryPositions(jd, planetNumber, planetPos, ephePath);

            double trueval = (planetPos[n] - ayanamsa);
            trueval = RevAll(trueval, 360);

            return trueval;
        }

        #region
        /// <summary>
        /// Gives the same result as the overload above, and sets transitDateTime to refDateTime
        /// unchanged.
        /// </summary>
        public static double GetPlanetLongitude(DateTime refDateTime, double GMTOffSet, double Longitude, double Latitude,
                                        int AyanamshaMode, string ephePath, int planetNumber, out DateTime transitDateTime)
        {
            var planetPos = new double[6];

            double jd = JulDay(refDateTime.Day, refDateTime.Month, refDateTime.Year, refDateTime.Hour,
                                                refDateTime.Minute, refDateTime.Second, GMTOffSet);

            int n = 0;
            double ayanamsa = GetAyanamsha(refDateTime.Hour, refDateTime.Minute, refDateTime.Second,
                                  refDateTime.Year, refDateTime.Month, refDateTime.Day, GMTOffSet, AyanamshaMode);
            WrapperClass.GetPlanetaryPositions(jd, planetNumber, planetPos, ephePath);

            double trueval = (planetPos[n] - ayanamsa);
            trueval = RevAll(trueval, 360);

            transitDateTime = refDateTime;
            return trueval;
        }

        #endregion

        /// <summary>
        /// Returns the whole six-slot buffer for one body, with only slot 0 made sidereal and
        /// wrapped into [0, 360). The other five slots are as WrapperClass left them.
        /// </summary>
        public static double[] GetSinglePlanet(DateTime refDateTime, double GMTOffSet, double Longitude, double Latitude,
                                                int AyanamshaMode, string ephePath, int planetNumber)
        {
            var planetPos = new double[6];

            double jd = JulDay(refDateTime.Day, refDateTime.Month, refDateTime.Year, refDateTime.Hour,
                                                refDateTime.Minute, refDateTime.Second, GMTOffSet);

            int n = 0;
            double ayanamsa = GetAyanamsha(refDateTime.Hour, refDateTime.Minute, refDateTime.Second,
                                  refDateTime.Year, refDateTime.Month, refDateTime.Day, GMTOffSet, AyanamshaMode);
            WrapperClass.GetPlanetaryPositions(jd, planetNumber, planetPos, ephePath);

            planetPos[n] = (planetPos[n] - ayanamsa);
            planetPos[n] = RevAll(planetPos[n], 360);

            return planetPos;
        }

        /// <summary>
        /// Returns WrapperClass's equatorial buffer for one body at the Julian day as it is, with
        /// no ayanamsa subtracted and no wrapping.
        /// </summary>
        public static double[] GetSinglePlanetEquatorial(DateTime refDateTime, double GMTOffSet, double Longitude, double Latitude,
                                                string ephePath, int planetNumber)
        {
            var planetPos = new double[6];

            double jd = JulDay(refDateTime.Day, refDateTime.Month, refDateTime.Year, refDateTime.Hour,
                                                refDateTime.Minute, refDateTime.Second, GMTOffSet);

            WrapperClass.GetPlanetaryPositionsEquat(jd, planetNumber, planetPos, ephePath);

            return planetPos;
        }

        /// <summary>
        /// Returns nine sidereal longitudes from one Julian day and one ayanamsa. Slots 0–6 hold
        /// bodies 0–6 in that order (Sun, body 1, Mercury, Venus, Mars, Jupiter, Saturn), slot 7
        /// holds the node and slot 8 the point opposite it. NodesTruePos picks WrapperClass body 11
        /// for the node when true and body 10 when false.
        /// </summary>
        public static double[] GetNinePlanets(DateTime refDT, double GMTOffSet, double Longitude, double Latitude,
                                                    int AyanamshaMode, string ephePath, bool NodesTruePos)
        {
            int d = refDT.Day;
            int m = refDT.Month;
            int y = refDT.Year;
            int hr = refDT.Hour;
            int min = refDT.Minute;
            int sec = refDT.Second;

            var longit = new double[9];
            double ayanamsa;
            double jdval;

            jdval = JulDay(d, m, y, hr, min, sec, GMTOffSet);
            ayanamsa = GetAyanamsha(hr, min, sec, y, m, d, GMTOffSet, AyanamshaMode);

            var planetPos = new double[6];
            var planetPosMars = new double[6];
            var planetPosMercury = new double[6];
            var planetPosJupiter = new double[6];
            var planetPosVenus = new double[6];
            var planetPosSaturn = new double[6];
            var planetPosSun = new double[6];
            var planetPosRahu = new double[6];

            WrapperClass.GetPlanetaryPositions(jdval, 0, planetPosSun, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 1, planetPos, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 2, planetPosMercury, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 3, planetPosVenus, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 4, planetPosMars, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 5, planetPosJupiter, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 6, planetPosSaturn, ephePath);
            if (NodesTruePos)
            {
                WrapperClass.GetPlanetaryPositions(jdval, 11, planetPosRahu, ephePath);
            }
            else
            {
                WrapperClass.GetPlanetaryPositions(jdval, 10, planetPosRahu, ephePath);
            }

            // Every slot subtracts the same ayanamsa and wraps with RevAll, so all nine values lie
            // in [0, 360).
            longit[0] = planetPosSun[0] - ayanamsa;
            longit[0] = RevAll(longit[0], 360);

            longit[1] = planetPos[0] - ayanamsa;
            longit[1] = RevAll(longit[1], 360);

            longit[2] = planetPosMercury[0] - ayanamsa;
            longit[2] = RevAll(longit[2], 360);

            longit[3] = planetPosVenus[0] - ayanamsa;
            longit[3] = RevAll(longit[3], 360);

            longit[4] = planetPosMars[0] - ayanamsa;
            longit[4] = RevAll(longit[4], 360);

            longit[5] = planetPosJupiter[0] - ayanamsa;
            longit[5] = RevAll(longit[5], 360);

            longit[6] = planetPosSaturn[0] - ayanamsa;
            longit[6] = RevAll(longit[6], 360);

            longit[7] = planetPosRahu[0] - ayanamsa;
            longit[7] = RevAll(longit[7], 360);

            // Slot 8 is slot 7 plus 180, wrapped: a node at 200 gives 20 and one at 100 gives 280.
            // WrapperClass is not asked for this point.
            longit[8] = longit[7] + 180;
            longit[8] = RevAll(longit[8], 360);

            return longit;
        }

        /// <summary>
        /// Fills slots 0–8 as GetNinePlanets does and adds bodies 7, 8 and 9 in slots 9, 10 and 11,
        /// all from one Julian day and one ayanamsa.
        /// </summary>
        public static double[] GetTwelvePlanets(DateTime refDT, double GMTOffSet, double Longitude, double Latitude,
                                                    int AyanamshaMode, string ephePath, bool NodesTruePos)
        {
            int d = refDT.Day;
            int m = refDT.Month;
            int y = refDT.Year;
            int hr = refDT.Hour;
            int min = refDT.Minute;
            int sec = refDT.Second;

            var longit = new double[12];
            double ayanamsa;
            double jdval;

            jdval = JulDay(d, m, y, hr, min, sec, GMTOffSet);
            ayanamsa = GetAyanamsha(hr, min, sec, y, m, d, GMTOffSet, AyanamshaMode);

            var planetPos = new double[6];
            var planetPosMars = new double[6];
            var planetPosMercury = new double[6];
            var planetPosJupiter = new double[6];
            var planetPosVenus = new double[6];
            var planetPosSaturn = new double[6];
            var planetPosSun = new double[6];
            var planetPosRahu = new double[6];
            var planetPosUranos = new double[6];
            var planetPosNeptune = new double[6];
            var planetPosPluto = new double[6];

            WrapperClass.GetPlanetaryPositions(jdval, 0, planetPosSun, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 1, planetPos, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 2, planetPosMercury, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 3, planetPosVenus, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 4, planetPosMars, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 5, planetPosJupiter, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 6, planetPosSaturn, ephePath);
            if (NodesTruePos)
            {
                WrapperClass.GetPlanetaryPositions(jdval, 11, planetPosRahu, ephePath);
            }
            else
            {
                WrapperClass.GetPlanetaryPositions(jdval, 10, planetPosRahu, ephePath);
            }
            // Bodies 7–9 are asked for after the node, but each result goes to its own buffer, so
            // the call order does not change the slot order.
            WrapperClass.GetPlanetaryPositions(jdval, 7, planetPosUranos, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 8, planetPosNeptune, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 9, planetPosPluto, ephePath);

            longit[0] = planetPosSun[0] - ayanamsa;
            longit[0] = RevAll(longit[0], 360);

            longit[1] = planetPos[0] - ayanamsa;
            longit[1] = RevAll(longit[1], 360);

            longit[2] = planetPosMercury[0] - ayanamsa;
            longit[2] = RevAll(longit[2], 360);

            longit[3] = planetPosVenus[0] - ayanamsa;
            longit[3] = RevAll(longit[3], 360);

            longit[4] = planetPosMars[0] - ayanamsa;
            longit[4] = RevAll(longit[4], 360);

            longit[5] = planetPosJupiter[0] - ayanamsa;
            longit[5] = RevAll(longit[5], 360);

            longit[6] = planetPosSaturn[0] - ayanamsa;
            longit[6] = RevAll(longit[6], 360);

            longit[7] = planetPosRahu[0] - ayanamsa;
            longit[7] = RevAll(longit[7], 360);

            longit[8] = longit[7] + 180;
            longit[8] = RevAll(longit[8], 360);

            longit[9] = planetPosUranos[0] - ayanamsa;
            longit[9] = RevAll(longit[9], 360);

            longit[10] = planetPosNeptune[0] - ayanamsa;
            longit[10] = RevAll(longit[10], 360);

            longit[11] = planetPosPluto[0] - ayanamsa;
            longit[11] = RevAll(longit[11], 360);

            return longit;
        }

        /// <summary>
        /// Gives the same sidereal longitude as GetPlanetLongitude, returned as whole degrees,
        /// minutes and seconds from DecimalToDMSHMS. Since the input lies in [0, 360) all three
        /// parts are non-negative, but rounding can carry a value just under 360 up to 360, 0, 0.
        /// </summary>
        public static double[] GetPlanetLongitudeDMSFormat(DateTime refDateTime, double GMTOffSet, double Longitude, double Latitude,
                                                int AyanamshaMode, string ephePath, int planetNumber)
        {
            var planetPos = new double[6];
            var DMS = new double[3];

            double jd = JulDay(refDateTime.Day, refDateTime.Month, refDateTime.Year, refDateTime.Hour,
                                                refDateTime.Minute, refDateTime.Second, GMTOffSet);

            int n = 0;
            double ayanamsa = GetAyanamsha(refDateTime.Hour, refDateTime.Minute, refDateTime.Second,
                                  refDateTime.Year, refDateTime.Month, refDateTime.Day, GMTOffSet, AyanamshaMode);
            WrapperClass.GetPlanetaryPositions(jd, planetNumber, planetPos, ephePath);

            double trueval = (planetPos[n] - ayanamsa);
            trueval = RevAll(trueval, 360);

            DMS = DecimalToDMSHMS(trueval);
            return DMS;
        }

        #region
        /// <summary>
        /// Gives the same result as the overload above, and sets transitDateTime to refDateTime
        /// unchanged.
        /// </summary>
        public static double[] GetPlanetLongitudeDMSFormat(DateTime refDateTime, double GMTOffSet, double Longitude, double Latitude,
                                                int AyanamshaMode, string ephePath, int planetNumber, out DateTime transitDateTime)
        {
            var planetPos = new double[6];
            var DMS = new double[3];

            double jd = JulDay(refDateTime.Day, refDateTime.Month, refDateTime.Year, refDateTime.Hour,
                                                refDateTime.Minute, refDateTime.Second, GMTOffSet);

            int n = 0;
            double ayanamsa = GetAyanamsha(refDateTime.Hour, refDateTime.Minute, refDateTime.Second,
                                  refDateTime.Year, refDateTime.Month, refDateTime.Day, GMTOffSet, AyanamshaMode);
            WrapperClass.GetPlanetaryPositions(jd, planetNumber, planetPos, ephePath);

            double trueval = (planetPos[n] - ayanamsa);
            trueval = RevAll(trueval, 360);

            DMS = DecimalToDMSHMS(trueval);

            transitDateTime = refDateTime;

            return DMS;
        }

        #endregion

        /// <summary>
        /// Computes the same nine longitudes as the other GetNinePlanets overload and also returns
        /// each one as a degree-minute-second triple through the out arrays, slot for slot: sunDMS
        /// is slot 0, moonDMS slot 1, and ketuDMS slot 8. In this overload ephePath is the last
        /// parameter.
        /// </summary>
        public static double[] GetNinePlanets(DateTime refDT, double GMTOffSet, double Longitude, double Latitude,
                                                    int AyanamshaMode, bool NodesTruePos,
                                                    out double[] sunDMS, out double[] moonDMS, out double[] mercuryDMS,
                                                    out double[] venusDMS, out double[] marsDMS, out double[] jupiterDMS,
                                                    out double[] saturnDMS, out double[] rahuDMS, out double[] ketuDMS, string ephePath)

        {
            int d = refDT.Day;
            int m = refDT.Month;
            int y = refDT.Year;
            int hr = refDT.Hour;
            int min = refDT.Minute;
            int sec = refDT.Second;

            var longit = new double[9];
            double ayanamsa;
            double jdval;

            jdval = JulDay(d, m, y, hr, min, sec, GMTOffSet);
            ayanamsa = GetAyanamsha(hr, min, sec, y, m, d, GMTOffSet, AyanamshaMode);

            var planetPos = new double[6];
            var planetPosMars = new double[6];
            var planetPosMercury = new double[6];
            var planetPosJupiter = new double[6];
            var planetPosVenus = new double[6];
            var planetPosSaturn = new double[6];
            var planetPosSun = new double[6];
            var planetPosRahu = new double[6];

            WrapperClass.GetPlanetaryPositions(jdval, 0, planetPosSun, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 1, planetPos, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 2, planetPosMercury, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 3, planetPosVenus, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 4, planetPosMars, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 5, planetPosJupiter, ephePath);
            WrapperClass.GetPlanetaryPositions(jdval, 6, planetPosSaturn, ephePath);
            if (NodesTruePos)
            {
                WrapperClass.GetPlanetaryPositions(jdval, 11, planetPosRahu, ephePath);
            }
            else
            {
                WrapperClass.GetPlanetaryPositions(jdval, 10, planetPosRahu, ephePath);
            }

            longit[0] = planetPosSun[0] - ayanamsa;
            longit[0] = RevAll(longit[0], 360);

            longit[1] = planetPos[0] - ayanamsa;
            longit[1] = RevAll(longit[1], 360);

            longit[2] = planetPosMercury[0] - ayanamsa;
            longit[2] = RevAll(longit[2], 360);

            longit[3] = planetPosVenus[0] - ayanamsa;
            longit[3] = RevAll(longit[3], 360);

            longit[4] = planetPosMars[0] - ayanamsa;
            longit[4] = RevAll(longit[4], 360);

            longit[5] = planetPosJupiter[0] - ayanamsa;
            longit[5] = RevAll(longit[5], 360);

            longit[6] = planetPosSaturn[0] - ayanamsa;
            longit[6] = RevAll(longit[6], 360);

            longit[7] = planetPosRahu[0] - ayanamsa;
            longit[7] = RevAll(longit[7], 360);

            longit[8] = longit[7] + 180;
            longit[8] = RevAll(longit[8], 360);

            // Each triple is a new array from DecimalToDMSHMS, built from an already wrapped
            // value, so all its parts are non-negative.
            sunDMS = DecimalToDMSHMS(longit[0]);
            moonDMS = DecimalToDMSHMS(longit[1]);
            mercuryDMS = DecimalToDMSHMS(longit[2]);
            venusDMS = DecimalToDMSHMS(longit[3]);
            marsDMS = DecimalToDMSHMS(longit[4]);
            jupiterDMS = DecimalToDMSHMS(longit[5]);
            saturnDMS = DecimalToDMSHMS(longit[6]);
            rahuDMS = DecimalToDMSHMS(longit[7]);
            ketuDMS = DecimalToDMSHMS(longit[8]);

            return longit;
        }
    }
}
