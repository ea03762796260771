using System;
using System.Globalization;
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


        /// <summary>The last conversion done (null before the first).</summary>
        private GVConverter lastConversion = null;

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

            ghatiPlace = new Place(plName, rgName, cnName, gmtOffSet, longi, lati);
            cboSunRiseDefinition.SelectedIndex = discCenterSunRise ? 1 : 0;
            dtpFromDate.Value = DateTime.Today;
            FillPlaceText();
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
            int ghatis = ReadWholeNumber(txtGhati, "Ghati", 59, ref error);
            int vighatis = ReadWholeNumber(txtVighati, "Vighati", 59, ref error);
            if (error != null)
            {
                return error;
            }

            lastConversion = new GVConverter(ghatis, vighatis, ghatiPlace, dtpFromDate.Value.Date, cboSunRiseDefinition.SelectedIndex == 1);
            lblClockTime.Text = ghatis + " ghati " + vighatis + " vighati after sunrise (" + cboSunRiseDefinition.Text.ToLower() + ") on " +
                                lastConversion.GivenDate.ToString("ddd dd MMM yyyy") + " at " + ghatiPlace.PlaceName + " is" + Environment.NewLine +
                                lastConversion.StandardDT.ToString("hh:mm:ss tt  ddd dd MMM yyyy") + "  (standard time, UTC " +
                                ghatiPlace.PlaceTZOffSet.ToString("+0.##;-0.##") + ")";
            return null;
        }

        /// <summary>
        /// Reads a whole number from 0 to max out of a text box.
        /// </summary>
        /// <param name="box">The text box</param>
        /// <param name="name">Name of the number in the message</param>
        /// <param name="max">Largest value allowed</param>
        /// <param name="error">Set to the message for the user (if not set yet) when the box does not hold such a number</param>
        /// <returns>The number read (0 when it cannot be read)</returns>
        private static int ReadWholeNumber(TextBox box, string name, int max, ref string error)
        {
            int value;
            if (!int.TryParse(box.Text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out value) || value < 0 || value > max)
            {
                if (error == null)
                {
                    error = name + " must be a whole number from 0 to " + max + ".";
                }
                return 0;
            }
            return value;
        }

        /// <summary>
        /// Shows the place in use in the location tab.
        /// </summary>
        private void FillPlaceText()
        {
            double[] lon = GUIManager.RemoveNegativeSign(BasicCalculator.DecimalToDMSHMS(ghatiPlace.PlaceLongitude));
            double[] lat = GUIManager.RemoveNegativeSign(BasicCalculator.DecimalToDMSHMS(ghatiPlace.PlaceLatitude));
            txtPlaceDisplay.Text = ghatiPlace.PlaceName + " : " + ghatiPlace.PlaceRegion + " : " + ghatiPlace.PlaceCountry + Environment.NewLine +
                                   "Longitude: " + lon[0] + ":" + lon[1] + ":" + lon[2] + (ghatiPlace.PlaceLongitude >= 0.0 ? " E" : " W") +
                                   " : Latitude: " + lat[0] + ":" + lat[1] + ":" + lat[2] + (ghatiPlace.PlaceLatitude >= 0.0 ? " N" : " S") +
                                   Environment.NewLine + "UTC Offset: " + ghatiPlace.PlaceTZOffSet;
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
            AtlasPlace chosen = TakeAtlasPlace();
            if (chosen != null)
            {
                ghatiPlace = new Place(chosen.PlaceName, chosen.RegionName, chosen.CountryName, chosen.PlaceGMTOffSet, chosen.PlaceLongitude, chosen.PlaceLatitude);
                FillPlaceText();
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
