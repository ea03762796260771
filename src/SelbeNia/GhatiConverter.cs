using System;
using System.Windows.Forms;
using MelnoDex_Atlas;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// Ghati Converter tool: the clock (standard) time of a number of ghatis and vighatis after sunrise
    /// on a date at a place (one ghati = 24 minutes, one vighati = 24 seconds), by the GVConverter engine.
    /// </summary>
    public partial class GhatiConverter : ToolWindow
    {
        #region Fields

        /// <summary>The place whose sunrise the ghatis are counted from.</summary>
        private Place ghatiPlace;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the screen for a place and a sunrise definition.
        /// </summary>
        /// <param name="plName">Name of the place</param>
        /// <param name="rgName">Region or state of the place</param>
        /// <param name="cnName">Country of the place</param>
        /// <param name="longi">Longitude of the place in decimal degrees (east positive)</param>
        /// <param name="lati">Latitude of the place in decimal degrees (north positive)</param>
        /// <param name="gmtOffSet">Time zone of the place in hours from UTC</param>
        /// <param name="discCenterSunRise">True for sunrise at the disc centre, false for the disc edge</param>
        public GhatiConverter(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet, bool discCenterSunRise)
        {
            InitializeComponent();

            // Place takes the time zone before longitude and latitude, unlike this constructor's
            // own parameter order, so the arguments are reordered here.
            ghatiPlace = new Place(plName, rgName, cnName, gmtOffSet, longi, lati);
            // Index 1 is disc centre and 0 disc edge; ConvertGhatis reads the index back the same
            // way, so the order of the list items must stay.
            cboSunRiseDefinition.SelectedIndex = discCenterSunRise ? 1 : 0;
            dtpFromDate.Value = DateTime.Today;
            ShowPlace(ghatiPlace.PlaceName, ghatiPlace.PlaceRegion, ghatiPlace.PlaceCountry, ghatiPlace.PlaceLongitude, ghatiPlace.PlaceLatitude, ghatiPlace.PlaceTZOffSet);
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Reads the ghatis and vighatis and converts them to clock time with the GVConverter engine.
        /// </summary>
        /// <returns>The message for the user when a typed number or the date cannot be taken, else null.</returns>
        private string ConvertGhatis()
        {
            string error = null;
            // Both fields are read before the check, and 59 is passed to each as the upper limit;
            // the conversion runs only when neither read set an error.
            int ghatis = ReadWholeNumber(txtGhati, "Ghati", 59, ref error);
            int vighatis = ReadWholeNumber(txtVighati, "Vighati", 59, ref error);
            if (error != null)
            {
                return error;
            }

            // Index 1 means disc centre, matching the mapping set in the constructor; .Date drops
            // any time part the picker holds, so the count starts from that day's sunrise.
            GVConverter conversion = new GVConverter(ghatis, vighatis, ghatiPlace, dtpFromDate.Value.Date, cboSunRiseDefinition.SelectedIndex == 1);
            lblClockTime.Text = ghatis + " ghati " + vighatis + " vighati after sunrise (" + cboSunRiseDefinition.Text.ToLower() + ") on " +
                                conversion.GivenDate.ToString("ddd dd MMM yyyy") + " at " + ghatiPlace.PlaceName + " is" + Environment.NewLine +
                                conversion.StandardDT.ToString("hh:mm:ss tt  ddd dd MMM yyyy") + "  (standard time, UTC " +
                                ghatiPlace.PlaceTZOffSet.ToString("+0.##;-0.##") + ")";
            return null;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Converts the ghatis and vighatis to clock time.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            string error = ConvertGhatis();
            if (error != null)
            {
                MessageBox.Show(error, "Ghati Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
        private void GhatiConverter_Activated(object sender, EventArgs e)
        {
            // Activated runs each time the window regains focus, which is how a place chosen in
            // the atlas reaches this window; null keeps the current place.
            AtlasPlace chosen = TakeAtlasPlace();
            if (chosen != null)
            {
                ghatiPlace = new Place(chosen.PlaceName, chosen.RegionName, chosen.CountryName, chosen.PlaceGMTOffSet, chosen.PlaceLongitude, chosen.PlaceLatitude);
                ShowPlace(ghatiPlace.PlaceName, ghatiPlace.PlaceRegion, ghatiPlace.PlaceCountry, ghatiPlace.PlaceLongitude, ghatiPlace.PlaceLatitude, ghatiPlace.PlaceTZOffSet);
            }
        }

        /// <summary>
        /// Frees the tool's slot so that the launcher creates a new window next time.
        /// </summary>
        private void GhatiConverter_FormClosed(object sender, FormClosedEventArgs e)
        {
            GUIManager.gvConverter = null;
        }

        #endregion
    }
}
