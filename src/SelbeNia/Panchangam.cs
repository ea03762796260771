#region reference

using System;

#endregion

namespace SelbeNia
{
    /// <summary>
    /// Main class for calculating and storing the panchang information of a subject
    /// </summary>
    public class Panchangam
    {
        #region private members

        /// <summary>
        /// All fields are filled once by the constructor. The "this" fields describe the given
        /// instant itself, and the "sunRise" fields describe the sunrise computed for the same
        /// calendar day.
        /// </summary>
        private DateTime givenEngDateTime;
        private DateTime sunRiseGivenEngDate;
        private DateTime sunRisePrevEngDate;
        private DateTime sunRiseNextEngDate;
        private DateTime sunSetGivenEngDate;
        private DateTime sunSetPrevEngDate;
        private DateTime sunSetNextEngDate;
        private DateTime prevEngDateTime;
        private DateTime nextEngDateTime;

        private string sunRiseTithi;
        private string thisTithi;
        private string prevEngDateSunRiseTithi;
        private string nextEngDateSunRiseTithi;

        private NakshatraYogas sunRiseYoga;
        private NakshatraYogas thisYoga;

        private string sunRiseKarana;
        private string thisKarana;

        private HinduWeekDays thisVasara;

        private NakshatraNames sunRiseNakshatra;
        private NakshatraNames thisNakshatra;
        private NakshatraNames prevEngDateSunRiseNakshatra;
        private NakshatraNames nextEngDateSunRiseNakshatra;

        #endregion

        #region public properties of panchangam

        /// <summary>
        /// Property defines the subject's date and time of birth based on Gregorian engish resigned as Jana Naal
        /// </summary>
        public DateTime GivenEngDateTime
        {
            // The setter only stores the value. Sunrise, sunset, tithi, karana, yoga, vasara and
            // nakshatra values are not recomputed, so they keep describing the date passed to the
            // constructor.
            set { givenEngDateTime = value; }
            get { return givenEngDateTime; }
        }
        
        /// <summary>
        /// Property defines the date and time of Sunrise the day on which the given date falls
        /// </summary>
        public DateTime SunRiseGivenEngDate
        {
            // The sunrise and sunset properties have no setters, so they can only come from the
            // constructor's calculation.
            get { return sunRiseGivenEngDate; }
        }

        /// <summary>
        /// Property defines the date and time of Sunset the day on which the given date falls
        /// </summary>
        public DateTime SunSetGivenEngDate
        {
            get { return sunSetGivenEngDate; }
        }

        /// <summary>
        /// Property defines the date and time of Sunrise the day before the given date falls
        /// </summary>
        public DateTime SunRisePrevEngDate
        {
            get { return sunRisePrevEngDate; }
        }

        /// <summary>
        /// Property defines the date and time of Sunset the day before the given date falls
        /// </summary>
        public DateTime SunSetPrevEngDate
        {
            get { return sunSetPrevEngDate; }
        }

        /// <summary>
        /// Property defines the date and time of Sunrise the day after the given date falls
        /// </summary>
        public DateTime SunRiseNextEngDate
        {
            get { return sunRiseNextEngDate; }
        }

        /// <summary>
        /// Property defines the date and time of Sunset the day after the given date falls
        /// </summary>
        public DateTime SunSetNextEngDate
        {
            get { return sunSetNextEngDate; }
        }

        /// <summary>
        /// Property defines the date day before the given date
        /// </summary>
        public DateTime PrevEngDateTime
        {
            // As with GivenEngDateTime, assigning here does not change the sunrise, tithi or
            // nakshatra values derived for the previous day.
            get { return prevEngDateTime; }
            set { prevEngDateTime = value; }
        }

        /// <summary>
        /// Property defines the date day next to the given date
        /// </summary>
        public DateTime NextEngDateTime
        {
            get { return nextEngDateTime; }
            // The setter only stores the value, and the sunrise, tithi and nakshatra values
            // derived for the next day stay as computed.
            set { nextEngDateTime = value; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the sunrise tithi on the day before the given engdate 
        /// </summary>
        public string PrevEngDateSunRiseTithi
        {
            get { return prevEngDateSunRiseTithi; }
            set { prevEngDateSunRiseTithi = value; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the sunrise tithi on the day after to the given engdate 
        /// </summary>
        public string NextEngDateSunRiseTithi
        {
            get { return nextEngDateSunRiseTithi; }
            set { nextEngDateSunRiseTithi = value; }
        }

        /// <summary>
        /// Property defines the Nakshatra enum name of the sunrise nakshatra on the day before the given engdate 
        /// </summary>
        public NakshatraNames PrevEngDateSunRiseNakshatra
        {
            get { return prevEngDateSunRiseNakshatra; }
            set { prevEngDateSunRiseNakshatra = value; }
        }

        /// <summary>
        /// Property defines the Nakshatra enum name of the sunrise nakshatra on the day after to the given engdate 
        /// </summary>
        public NakshatraNames NextEngDateSunRiseNakshatra
        {
            get { return nextEngDateSunRiseNakshatra; }
            set { nextEngDateSunRiseNakshatra = value; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the sunrise tithi on the day the given engdate falls 
        /// </summary>
        public string SunRiseTithi
        {
            set { sunRiseTithi = value; }
            get { return sunRiseTithi; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the this tithi on the day the given engdate falls 
        /// </summary>
        public string ThisTithi
        {
            set { thisTithi = value; }
            get { return thisTithi; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the sunrise yoga on the day the given engdate falls 
        /// </summary>
        public NakshatraYogas SunRiseYoga
        {
            set { sunRiseYoga = value; }
            get { return sunRiseYoga; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the this yoga on the day the given engdate falls 
        /// </summary>
        public NakshatraYogas ThisYoga
        {
            set { thisYoga = value; }
            get { return thisYoga; }
        }
        
        /// <summary>
        /// Property defines the Sanskrit name of the sunrise karana on the day the given engdate falls 
        /// </summary>
        public string SunRiseKarana
        {
            set { sunRiseKarana = value; }
            get { return sunRiseKarana; }
        }
        
        /// <summary>
        /// Property defines the Sanskrit name of the this karana on the day the given engdate falls 
        /// </summary>
        public string ThisKarana
        {
            set { thisKarana = value; }
            get { return thisKarana; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the week day on the day the given engdate falls 
        /// </summary>
        public HinduWeekDays ThisVasara
        {
            set { thisVasara = value; }
            get { return thisVasara; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the sunrise nakshatra on the day the given engdate falls 
        /// </summary>
        public NakshatraNames SunRiseNakshatra
        {
            set { sunRiseNakshatra = value; }
            get { return sunRiseNakshatra; }
        }

        /// <summary>
        /// Property defines the Sanskrit name of the this nakshatra on the day the given engdate falls 
        /// </summary>
        public NakshatraNames ThisNakshatra
        {
            set { thisNakshatra = value; }
            get { return thisNakshatra; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Constructor takes in the birth date and for precise calculation the Greenwich Mean Time offset, longitue and latitude along with Ayanamsha mode and ephemeris path to initialize the panchangam data
        /// </summary>
        /// <param name="DOB">System DateTime object for the subject's birthdate</param>
        /// <param name="GMTOffSet">Decimal value offset from Greenwich Mean Time</param>
        /// <param name="Longitude">Decimal value for the birth place longitude</param>
        /// <param name="Latitude">Decimal value for the birth place langitude</param>
        /// <param name="ephePath">String value for the ephemeris path location where the Swiss ephemeris files are sotred</param>
        /// <param name="AyanamshaMode">Integer value for the ayanamsha mode set by the user</param>
        /// <param name="useDiscCenterSunRise">Boolean value, indicating whether to calculate sunrise and sunset when sun crosses disc center or disc edge</param>
        /// <param name="NodePosTrue">Boolean value indicating whether to calculate true node position or mean node position</param>
        public Panchangam(DateTime DOB, double GMTOffSet, double Longitude, double Latitude, string ephePath, int AyanamshaMode,
            bool useDiscCenterSunRise, bool NodePosTrue)
        {
            this.givenEngDateTime = DOB;
            // AddDays keeps the time of day, so a date of 2000-01-01 14:30 gives 1999-12-31 14:30
            // and 2000-01-02 14:30. A date within one day of DateTime.MinValue or MaxValue makes
            // AddDays throw ArgumentOutOfRangeException.
            this.prevEngDateTime = givenEngDateTime.AddDays(-1);
            this.nextEngDateTime = givenEngDateTime.AddDays(1);


            //GETS THE TITHI PRAVESA TIME AT BIRTH
            this.thisTithi = BasicCalculator.GetTodayTithiName(this.givenEngDateTime, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath,
                NodePosTrue);

            //GETS THE KARANA AT BIRTH
            BasicCalculator.GetTodayTithiName(this.givenEngDateTime, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath,
                NodePosTrue, out thisKarana);

            //DEFAULT VALUES FOR TIME OBJECTS SUNRISE AND SUNSET
            DateTime sunRise, sunSet;
            // These start at DateTime.MinValue, but the two branches below cover both values of
            // useDiscCenterSunRise, so each one is always overwritten before use.
            sunRise = new DateTime();
            sunSet = new DateTime();
            DateTime sunRisePrevDate, sunSetPrevDate;
            sunRisePrevDate = new DateTime();
            sunSetPrevDate = new DateTime();
            DateTime sunRiseNextDate, sunSetNextDate;
            sunRiseNextDate = new DateTime();
            sunSetNextDate = new DateTime();

            // The choice between disc centre and disc edge moves every sunrise and sunset time. It
            // therefore also moves every sunrise-based tithi, karana, yoga and nakshatra below,
            // and the same flag is passed to the weekday calculation.
            if (useDiscCenterSunRise) //USE SUN RISE WHEN SUN CROSSES DISC CENTRE (TRADITIONAL)
            {
                sunRise = BasicCalculator.CalculateSunRiseForDiscCentre(this.givenEngDateTime, GMTOffSet, Longitude, Latitude);
                    //SUN RISE DATE AND TIME
                sunSet = BasicCalculator.CalculateSunSetForDiscCentre(this.givenEngDateTime, GMTOffSet, Longitude, Latitude); 
                    //SUN SET DATE AND TIME

                sunRisePrevDate = BasicCalculator.CalculateSunRiseForDiscCentre(this.prevEngDateTime, GMTOffSet, Longitude, Latitude);
                    //SUN RISE PREVIOUS DATE
                sunSetPrevDate = BasicCalculator.CalculateSunSetForDiscCentre(this.prevEngDateTime, GMTOffSet, Longitude, Latitude);  
                //SUN SET PREVIOUS DATE

                sunRiseNextDate = BasicCalculator.CalculateSunRiseForDiscCentre(this.nextEngDateTime, GMTOffSet, Longitude, Latitude);
                    //SUN RISE NEXT DATE
                sunSetNextDate = BasicCalculator.CalculateSunSetForDiscCentre(this.nextEngDateTime, GMTOffSet, Longitude, Latitude); 
                //SUN SET NEXT DATE
            }
            else if (!useDiscCenterSunRise) //USE SUN RISE WHEN SUN CROSSES DISC EDGE (GURUTVAKARSHAN)
            {
                // This branch must assign the same six values as the disc centre branch, or the
                // defaults above would leak into the sunrise-based results.
                sunRise = BasicCalculator.CalculateSunRiseForDiscEdge(this.givenEngDateTime, GMTOffSet, Longitude, Latitude);
                    //SUN RISE DATE AND TIME
                    sunSet = BasicCalculator.CalculateSunSetForDiscEdge(this.givenEngDateTime, GMTOffSet, Longitude, Latitude); 
                        //SUN SET DATE AND TIME
                    sunRisePrevDate = BasicCalculator.CalculateSunRiseForDiscEdge(this.prevEngDateTime, GMTOffSet, Longitude, Latitude);
                        //SUN RISE PREVIOUS DATE
                    sunSetPrevDate = BasicCalculator.CalculateSunSetForDiscEdge(this.prevEngDateTime, GMTOffSet, Longitude, Latitude);
                        //SUN SET PREVIOUS DATE
                    sunRiseNextDate = BasicCalculator.CalculateSunRiseForDiscEdge(this.nextEngDateTime, GMTOffSet, Longitude, Latitude);
                        //SUN RISE NEXT DATE
                    sunSetNextDate = BasicCalculator.CalculateSunSetForDiscEdge(this.nextEngDateTime, GMTOffSet, Longitude, Latitude); 
                //SUN SET NEXT DATE
            }

            //SUNRISE SET ASSIGNMENTS
            this.sunRiseGivenEngDate = sunRise;
            // The sunrise times are stored before the sunrise lookups below because those lookups
            // take the local sunRise variables as their input. Moving the lookups above the branch
            // would feed them DateTime.MinValue.
            this.sunSetGivenEngDate = sunSet;

            this.sunRisePrevEngDate = sunRisePrevDate;
            this.sunSetPrevEngDate = sunSetPrevDate;

            this.sunRiseNextEngDate = sunRiseNextDate;
            this.sunSetNextEngDate = sunSetNextDate;

            //GETS THE SUN RISE TITHI PRAVESHA
            this.sunRiseTithi = BasicCalculator.GetTodayTithiName(sunRise, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);

            //GETS THE SUN RISE KARANA
            BasicCalculator.GetTodayTithiName(sunRise, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue,
                out sunRiseKarana);

            //GETS THE PREV ENG DATE SUNRISE TITHI
            this.prevEngDateSunRiseTithi = BasicCalculator.GetTodayTithiName(sunRisePrevDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);

            //GETS THE NEXT ENG DATE SUNRISE TITHI
            this.nextEngDateSunRiseTithi = BasicCalculator.GetTodayTithiName(sunRiseNextDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);

            //GETS THE THIS YOGAM AT BIRTH
            this.thisYoga = BasicCalculator.GetNakYoga(DOB, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);

            //GETS THE YOGAM AT SUN RISE
            this.sunRiseYoga = BasicCalculator.GetNakYoga(sunRise, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);

            //GET THE WEEKDAY AT BIRTH
            DayOfWeek weekDay = BasicCalculator.GetWeekDayAtBirth(DOB, GMTOffSet, Longitude, Latitude, useDiscCenterSunRise);

            // DayOfWeek has seven values and each is mapped here, so thisVasara is always
            // assigned. The weekday comes from GetWeekDayAtBirth with the sunrise mode, not from
            // DOB.DayOfWeek, so the two can differ around sunrise.
            if (weekDay == DayOfWeek.Sunday)
            { this.thisVasara = HinduWeekDays.Bhanuvasara; }

            if (weekDay == DayOfWeek.Monday)
            { this.thisVasara = HinduWeekDays.Somavasara; }

            if (weekDay == DayOfWeek.Tuesday)
            { this.thisVasara = HinduWeekDays.Bhoumavasara; }

            if (weekDay == DayOfWeek.Wednesday)
            { this.thisVasara = HinduWeekDays.Budhavasara; }

            if (weekDay == DayOfWeek.Thursday)
            { this.thisVasara = HinduWeekDays.Brihaspativasara; }

            if (weekDay == DayOfWeek.Friday)
            { this.thisVasara = HinduWeekDays.Sukravasara; }

            if (weekDay == DayOfWeek.Saturday)
            { this.thisVasara = HinduWeekDays.Sthiravasara; }

            //GETS THIS NAKSHATRA
            Moon ThisMoon = new Moon(DOB, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);
            // Each Moon is built for its own instant. The birth nakshatra uses DOB, while the
            // sunrise ones use the sunrise of the given, previous and next day. A nakshatra change
            // between sunrise and the birth time makes ThisNakshatra differ from SunRiseNakshatra.
            this.thisNakshatra = ThisMoon.PlanetNakshatra.NakshatraSanskritName;

            //GETS THE SUNRISE NAKSHATRA
            Moon SunRiseMoon = new Moon(sunRise, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);
            this.sunRiseNakshatra = SunRiseMoon.PlanetNakshatra.NakshatraSanskritName;

            //GETS THE PREV ENG DATE SUNRISE NAKSHATRA
            Moon PrevEngDateMoon = new Moon(sunRisePrevDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);
            // The previous and next day values use those days' sunrises, not the time of day
            // carried by PrevEngDateTime and NextEngDateTime.
            this.prevEngDateSunRiseNakshatra = PrevEngDateMoon.PlanetNakshatra.NakshatraSanskritName;

            //GETS THE NEXT ENG DATE SUNRISE NAKSHATRA
            Moon NextEngDateMoon = new Moon(sunRiseNextDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodePosTrue);
            this.nextEngDateSunRiseNakshatra = NextEngDateMoon.PlanetNakshatra.NakshatraSanskritName;
        }
        #endregion
        
    }
}
