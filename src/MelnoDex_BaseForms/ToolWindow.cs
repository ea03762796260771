using System;
using System.Globalization;
using System.Windows.Forms;
using MelnoDex_Atlas;

namespace MelnoDex_BaseForms
{
    /// <summary>
    /// Base form of the tool screens (ephemeris, panchanga, lagna transit, retrogression finder).
    /// It lays out a ribbon with three tabs (dates, other options, location), an application menu
    /// (save, colour scheme, exit) and a split work area: a main panel with a "Create Time Chart" button
    /// on the left and a side panel on the right. The screens fill the work area and wire their own handlers.
    /// </summary>
    public partial class ToolWindow : Form
    {
        #region Constructors

        /// <summary>
        /// Creates the tool window with all its inherited controls.
        /// </summary>
        public ToolWindow()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Exit entry of the application menu: closes the tool window.
        /// </summary>
        private void btnToolWindowExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Atlas

        /// <summary>True from the opening of the atlas by this window until the place chosen there is taken.</summary>
        private bool atlasOpened = false;

        /// <summary>
        /// Opens the atlas to choose another place; the window's Activated handler takes it with TakeAtlasPlace.
        /// </summary>
        protected void OpenAtlas()
        {
            this.Cursor = Cursors.WaitCursor;
            SelbeNia.GUIManager.atlasScreen = new AtlasSearch();
            AtlasDBAccess.placeSuccessfullyCreated = false;
            atlasOpened = true;
            SelbeNia.GUIManager.atlasScreen.ShowDialog();
        }

        /// <summary>
        /// Back from the atlas dialog: raises Activated, as Windows does when the dialog closes (Mono does not),
        /// so that the screen's Activated handler takes the place chosen.
        /// </summary>
        internal void ReturnFromAtlas()
        {
            OnActivated(EventArgs.Empty);
        }

        /// <summary>
        /// The place chosen in the atlas that this window opened, once; null when none was chosen.
        /// </summary>
        protected AtlasPlace TakeAtlasPlace()
        {
            this.Cursor = Cursors.Default;
            if (!AtlasDBAccess.placeSuccessfullyCreated || !atlasOpened)
            {
                return null;
            }
            AtlasDBAccess.placeSuccessfullyCreated = false;
            atlasOpened = false;
            return AtlasDBAccess.aPlace;
        }

        /// <summary>
        /// Shows a place in the location tab, in the form the ephemeris screen shows the place chosen in the atlas.
        /// </summary>
        protected void ShowPlace(string placeName, string regionName, string countryName, double longitude, double latitude, double gmtOffSet)
        {
            double[] d_dms = SelbeNia.GUIManager.RemoveNegativeSign(SelbeNia.BasicCalculator.DecimalToDMSHMS(longitude));
            double[] l_dms = SelbeNia.GUIManager.RemoveNegativeSign(SelbeNia.BasicCalculator.DecimalToDMSHMS(latitude));
            this.txtPlaceDisplay.Text = placeName + " : " + regionName + " : \n" + countryName + " : \nLongitude: " +
                                        d_dms[0] + " D " + d_dms[1] + " M " + d_dms[2] + " S" + (longitude >= 0 ? "East" : "West") + " : \nLatitude: " +
                                        l_dms[0] + " D " + l_dms[1] + " M " + l_dms[2] + " S" + (latitude >= 0 ? "North" : "South") +
                                        " : \nUTC Offset : " + gmtOffSet;
        }

        #endregion

        #region Input

        /// <summary>
        /// Reads a whole number from 0 to max out of a text box.
        /// </summary>
        /// <param name="box">The text box</param>
        /// <param name="name">Name of the number in the message</param>
        /// <param name="max">Largest value allowed</param>
        /// <param name="error">Set to the message for the user (if not set yet) when the box does not hold such a number</param>
        /// <returns>The number read (0 when it cannot be read)</returns>
        protected static int ReadWholeNumber(TextBox box, string name, int max, ref string error)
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

        #endregion
    }
}
