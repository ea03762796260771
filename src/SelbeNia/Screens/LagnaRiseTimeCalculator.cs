using System;
using System.Globalization;
using System.Windows.Forms;
using MelnoDex_Atlas;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// Lagna Rise Time Calculator tool: the times of a day (sunrise to next sunrise) at which a given degree of the
    /// zodiac is the lagna at a place, by the LagnaInstanceTimeFinder engine; selecting a time shows its ruling planets.
    /// </summary>
    public partial class LagnaRiseTimeCalculator : ToolWindow
    {
        #region Fields

        /// <summary>Ayanamsa mode of each entry of cboAyanamsa (Krishnamurthy, Equal House, Lahiri, Raman,
        /// Suryasiddhanta, Succinct Jyotish, Siddhapatti, Jayadeva).</summary>
        private static readonly int[] AyanamsaModes = { 5, 255, 1, 3, 7, 100, 300, 301 };

        /// <summary>The place whose lagna is searched.</summary>
        private Place lagnaPlace;


        #endregion

        #region Constructor

        /// <summary>
        /// Creates the screen for a place and the calculation settings, with today's date.
        /// </summary>
        /// <param name="plName">Name of the place</param>
        /// <param name="rgName">Region or state of the place</param>
        /// <param name="cnName">Country of the place</param>
        /// <param name="longi">Longitude of the place in decimal degrees (east positive)</param>
        /// <param name="lati">Latitude of the place in decimal degrees (north positive)</param>
        /// <param name="gmtOffSet">Time zone of the place in hours from UTC</param>
        /// <param name="ephePath">Path of the ephemeris files</param>
        /// <param name="ayanMode">Ayanamsa mode</param>
        /// <param name="discCenterSunRise">True for sunrise at the disc centre, false for the disc edge</param>
        /// <param name="nodesTruePos">True for the true nodes, false for the mean nodes</param>
        /// <param name="conjunctionOrb">Orb of conjunction of the charts</param>
        /// <param name="yearConstant">Days of the year used by the charts</param>
        public LagnaRiseTimeCalculator(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet, string ephePath, int ayanMode, bool discCenterSunRise, bool nodesTruePos, double conjunctionOrb, double yearConstant)
        {
            InitializeComponent();

            lagnaPlace = new Place(plName, rgName, cnName, gmtOffSet, longi, lati);
            LagnaInstanceTimeFinder.ephePath = ephePath;
            LagnaInstanceTimeFinder.ConjunctionOrb = conjunctionOrb;
            LagnaInstanceTimeFinder.YearConstant = yearConstant;

            int ayanamsaIndex = Array.IndexOf(AyanamsaModes, ayanMode);
            if (ayanamsaIndex >= 0)
            {
                cboAyanamsa.SelectedIndex = ayanamsaIndex;
            }
            cboSunRiseDefinition.SelectedIndex = discCenterSunRise ? 1 : 0;
            cboRahuKetu.SelectedIndex = nodesTruePos ? 1 : 0;
            cboLagnaSign.SelectedIndex = 0;
            dtpFromDate.Value = DateTime.Today;
            FillPlaceText();
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Reads the lagna degree typed as decimal degrees or as a sign with degrees and minutes in it.
        /// </summary>
        /// <param name="lagna">The lagna degree, 0 up to 360</param>
        /// <returns>The message for the user when the typed degree cannot be taken, else null.</returns>
        private string ReadDesiredLagna(out double lagna)
        {
            if (rbLagnaDecimal.Checked)
            {
                if (!double.TryParse(txtLagnaDecimal.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out lagna) ||
                    !(lagna >= 0.0 && lagna < 360.0))
                {
                    return "The lagna must be a number of degrees from 0 up to (not including) 360, e.g. 100.5";
                }
                return null;
            }

            string error = null;
            int degrees = ReadWholeNumber(txtSignDegrees, "Degrees in the sign", 29, ref error);
            int minutes = ReadWholeNumber(txtSignMinutes, "Minutes", 59, ref error);
            lagna = cboLagnaSign.SelectedIndex * 30.0 + degrees + minutes / 60.0;
            return error;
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
        /// Hands the place, date, lagna and options to the engine, runs it and lists the times found.
        /// </summary>
        /// <param name="lagna">The lagna degree, 0 up to 360</param>
        private void FindLagnaRiseTimes(double lagna)
        {
            lvLagnaRiseTimes.Items.Clear();
            lblSearchResult.Text = "";
            lblRulingPlanetsTime.Text = "";
            rpLagnaRiseTime.Visible = false;

            LagnaInstanceTimeFinder.PlaceName = lagnaPlace.PlaceName;
            LagnaInstanceTimeFinder.RegionName = lagnaPlace.PlaceRegion;
            LagnaInstanceTimeFinder.CountryName = lagnaPlace.PlaceCountry;
            LagnaInstanceTimeFinder.Longitude = lagnaPlace.PlaceLongitude;
            LagnaInstanceTimeFinder.Latitude = lagnaPlace.PlaceLatitude;
            LagnaInstanceTimeFinder.GMTOffSet = lagnaPlace.PlaceTZOffSet;
            LagnaInstanceTimeFinder.AyanamshaMode = AyanamsaModes[cboAyanamsa.SelectedIndex];
            LagnaInstanceTimeFinder.DiscCenterSunRise = cboSunRiseDefinition.SelectedIndex == 1;
            LagnaInstanceTimeFinder.NodesTrue = cboRahuKetu.SelectedIndex == 1;
            LagnaInstanceTimeFinder.startDT = dtpFromDate.Value.Date;
            LagnaInstanceTimeFinder.desiredLagna = lagna;

            // The engine adds to its lists without emptying them
            LagnaInstanceTimeFinder.allLagnaTransits.Clear();
            LagnaInstanceTimeFinder.finalResults.Clear();
            LagnaInstanceTimeFinder.DoCalculation();
            LagnaInstanceTimeFinder.FillListViewWithLagnaTransitResults(lvLagnaRiseTimes);

            double[] dms = BasicCalculator.DecimalToDMSHMS(lagna);
            string search = "lagna " + dms[0] + "\u00B0 " + dms[1] + "' " + dms[2] + "\" between sunrise on " +
                            LagnaInstanceTimeFinder.startDT.ToString("ddd dd MMM yyyy") + " and the next sunrise at " + lagnaPlace.PlaceName;
            lblSearchResult.Text = LagnaInstanceTimeFinder.finalResults.Count == 0
                ? "No time has the " + search + "."
                : "Times with the " + search + " (within 0.01\u00B0). Select one for its ruling planets.";
        }

        /// <summary>
        /// Shows the place in use in the location tab.
        /// </summary>
        private void FillPlaceText()
        {
            double[] lon = GUIManager.RemoveNegativeSign(BasicCalculator.DecimalToDMSHMS(lagnaPlace.PlaceLongitude));
            double[] lat = GUIManager.RemoveNegativeSign(BasicCalculator.DecimalToDMSHMS(lagnaPlace.PlaceLatitude));
            txtPlaceDisplay.Text = lagnaPlace.PlaceName + " : " + lagnaPlace.PlaceRegion + " : " + lagnaPlace.PlaceCountry + Environment.NewLine +
                                   "Longitude: " + lon[0] + ":" + lon[1] + ":" + lon[2] + (lagnaPlace.PlaceLongitude >= 0.0 ? " E" : " W") +
                                   " : Latitude: " + lat[0] + ":" + lat[1] + ":" + lat[2] + (lagnaPlace.PlaceLatitude >= 0.0 ? " N" : " S") +
                                   Environment.NewLine + "UTC Offset: " + lagnaPlace.PlaceTZOffSet;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Enables the boxes of the chosen way of typing the lagna.
        /// </summary>
        private void rbLagnaForm_CheckedChanged(object sender, EventArgs e)
        {
            txtLagnaDecimal.Enabled = rbLagnaDecimal.Checked;
            cboLagnaSign.Enabled = txtSignDegrees.Enabled = txtSignMinutes.Enabled = rbLagnaInSign.Checked;
        }

        /// <summary>
        /// Finds the times of the day that have the typed lagna.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            double lagna;
            string error = ReadDesiredLagna(out lagna);
            if (error != null)
            {
                MessageBox.Show(error, "Lagna Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor = Cursors.WaitCursor;
            FindLagnaRiseTimes(lagna);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Casts the chart of the selected time and shows its ruling planets.
        /// </summary>
        private void lvLagnaRiseTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvLagnaRiseTimes.SelectedIndices.Count == 0)
            {
                return;
            }

            DateTime riseTime = LagnaInstanceTimeFinder.finalResults[lvLagnaRiseTimes.SelectedIndices[0]].LagnaTransitDT;
            LagnaInstanceTimeFinder.LagnaInstanceTimeChart = new Chart(riseTime, LagnaInstanceTimeFinder.Longitude, LagnaInstanceTimeFinder.Latitude,
                LagnaInstanceTimeFinder.GMTOffSet, LagnaInstanceTimeFinder.ConjunctionOrb, LagnaInstanceTimeFinder.DiscCenterSunRise,
                LagnaInstanceTimeFinder.ephePath, 80, LagnaInstanceTimeFinder.AyanamshaMode, LagnaInstanceTimeFinder.PlaceName,
                LagnaInstanceTimeFinder.RegionName, LagnaInstanceTimeFinder.CountryName, 0, 0, LagnaInstanceTimeFinder.NodesTrue, 0,
                DateTime.Now, LagnaInstanceTimeFinder.YearConstant);
            LagnaInstanceTimeFinder.DrawRulingPlanets(rpLagnaRiseTime, LagnaInstanceTimeFinder.LagnaInstanceTimeChart);
            lblRulingPlanetsTime.Text = "Ruling planets at" + Environment.NewLine + riseTime.ToString("dd MMM yyyy hh:mm:ss tt");
            rpLagnaRiseTime.Visible = true;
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
        private void LagnaRiseTimeCalculator_Activated(object sender, EventArgs e)
        {
            AtlasPlace chosen = TakeAtlasPlace();
            if (chosen != null)
            {
                lagnaPlace = new Place(chosen.PlaceName, chosen.RegionName, chosen.CountryName, chosen.PlaceGMTOffSet, chosen.PlaceLongitude, chosen.PlaceLatitude);
                FillPlaceText();
            }
        }

        /// <summary>
        /// Frees the tool's slot (and the engine's lists) so that the launcher creates a new window next time.
        /// </summary>
        private void LagnaRiseTimeCalculator_FormClosed(object sender, FormClosedEventArgs e)
        {
            LagnaInstanceTimeFinder.allLagnaTransits.Clear();
            LagnaInstanceTimeFinder.finalResults.Clear();
            GUIManager.lagnaRisingSignCalculator = null;
        }

        #endregion
    }
}
