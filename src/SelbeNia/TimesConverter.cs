using System;
using System.Windows.Forms;
using MelnoDex_Atlas;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// Times Converter tool: converts a date and time at a place from standard (zone) time to local mean time,
    /// or from local mean time to standard time, with BasicCalculator.GetLMT and GetStandardTime
    /// (4 minutes of time per degree between the place and its zone meridian).
    /// </summary>
    public partial class TimesConverter : ToolWindow
    {
        #region Fields

        /// <summary>The place whose longitude and time zone are used.</summary>
        private Place timePlace;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the screen for a place, with today's date and the present time.
        /// </summary>
        /// <param name="plName">Name of the place</param>
        /// <param name="rgName">Region or state of the place</param>
        /// <param name="cnName">Country of the place</param>
        /// <param name="longi">Longitude of the place in decimal degrees (east positive)</param>
        /// <param name="lati">Latitude of the place in decimal degrees (north positive)</param>
        /// <param name="gmtOffSet">Time zone of the place in hours from UTC</param>
        public TimesConverter(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet)
        {
            // The pickers used below exist only after InitializeComponent has run.
            InitializeComponent();

            // Place takes the offset before longitude and latitude, unlike this constructor's own
            // parameter order.
            timePlace = new Place(plName, rgName, cnName, gmtOffSet, longi, lati);
            dtpFromDate.Value = DateTime.Today;
            dtpTimeScale.Value = DateTime.Now;
            ShowPlace(timePlace.PlaceName, timePlace.PlaceRegion, timePlace.PlaceCountry, timePlace.PlaceLongitude, timePlace.PlaceLatitude, timePlace.PlaceTZOffSet);
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Converts the chosen date and time in the chosen direction and shows the result.
        /// </summary>
        private void ConvertTime()
        {
            DateTime date = dtpFromDate.Value;
            DateTime time = dtpTimeScale.Value;
            // The date comes from one picker and the clock time from the other. Milliseconds are
            // dropped and the Kind is Unspecified.
            DateTime givenTime = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
            // The two-section format always prints a sign: 5.5 gives "+5.5" and -3 gives "-3".
            // Zero falls in the first section and gives "+0".
            string zone = "standard time (UTC " + timePlace.PlaceTZOffSet.ToString("+0.##;-0.##") + ")";
            string from, to;
            DateTime convertedTime;

            if (rbStandardToLMT.Checked)
            {
                convertedTime = BasicCalculator.GetLMT(givenTime, timePlace.PlaceLongitude, timePlace.PlaceTZOffSet);
                from = zone;
                to = "local mean time";
            }
            else
            {
                convertedTime = BasicCalculator.GetStandardTime(givenTime, timePlace.PlaceLongitude, timePlace.PlaceTZOffSet);
                from = "local mean time";
                to = zone;
            }

            lblConvertedTime.Text = TimeText(givenTime) + "  " + from + " at " + timePlace.PlaceName + " is" + Environment.NewLine +
                                    TimeText(convertedTime) + "  " + to;
        }

        /// <summary>
        /// Text of a time rounded to the nearest second, with its date.
        /// </summary>
        private static string TimeText(DateTime time)
        {
            // Adding half a second of ticks before the integer division rounds to the nearest
            // second, with halves going up. 10:15:29.5 becomes 10:15:30, while 10:15:29.4999999
            // stays 10:15:29. Within half a second of DateTime.MaxValue the rounded ticks fall
            // outside the DateTime range and the constructor throws.
            long seconds = (time.Ticks + TimeSpan.TicksPerSecond / 2) / TimeSpan.TicksPerSecond;
            // "hh" is the 12-hour clock, with tt carrying AM or PM in the current culture.
            return new DateTime(seconds * TimeSpan.TicksPerSecond).ToString("hh:mm:ss tt  ddd dd MMM yyyy");
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Converts the date and time.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            ConvertTime();
        }

        /// <summary>
        /// Opens the atlas to choose another place.
        /// </summary>
        private void btnChangeLocation_Click(object sender, EventArgs e)
        {
            OpenAtlas();
        }

        /// <summary>
        /// Takes the place chosen in the atlas, if any.
        /// </summary>
        private void TimesConverter_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the window regains focus, so the place changes only when
            // the atlas has handed one back.
            AtlasPlace chosen = TakeAtlasPlace();
            if (chosen != null)
            {
                // The same Place argument order applies here: offset first, then longitude, then
                // latitude.
                timePlace = new Place(chosen.PlaceName, chosen.RegionName, chosen.CountryName, chosen.PlaceGMTOffSet, chosen.PlaceLongitude, chosen.PlaceLatitude);
                ShowPlace(timePlace.PlaceName, timePlace.PlaceRegion, timePlace.PlaceCountry, timePlace.PlaceLongitude, timePlace.PlaceLatitude, timePlace.PlaceTZOffSet);
            }
        }

        /// <summary>
        /// Frees the tool's slot so that the launcher creates a new window next time.
        /// </summary>
        private void TimesConverter_FormClosed(object sender, FormClosedEventArgs e)
        {
            GUIManager.timeConvertingTool = null;
        }

        #endregion
    }
}
