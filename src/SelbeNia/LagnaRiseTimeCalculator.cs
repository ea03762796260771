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

            // Place takes the time zone offset before longitude and latitude, an order that
            // differs from this constructor's parameters.
            lagnaPlace = new Place(plName, rgName, cnName, gmtOffSet, longi, lati);
            // The engine is static, so these three settings are shared by every use of it. They
            // are set once here, while the place and options are handed over again on every run.
            LagnaInstanceTimeFinder.ephePath = ephePath;
            LagnaInstanceTimeFinder.ConjunctionOrb = conjunctionOrb;
            LagnaInstanceTimeFinder.YearConstant = yearConstant;

            // IndexOf gives -1 when ayanMode is not in AyanamsaModes, and cboAyanamsa then keeps
            // its designer setting.
            int ayanamsaIndex = Array.IndexOf(AyanamsaModes, ayanMode);
            if (ayanamsaIndex >= 0)
            {
                cboAyanamsa.SelectedIndex = ayanamsaIndex;
            }
            cboSunRiseDefinition.SelectedIndex = discCenterSunRise ? 1 : 0;
            cboRahuKetu.SelectedIndex = nodesTruePos ? 1 : 0;
            dtpFromDate.Value = DateTime.Today;
            ShowPlace(lagnaPlace.PlaceName, lagnaPlace.PlaceRegion, lagnaPlace.PlaceCountry, lagnaPlace.PlaceLongitude, lagnaPlace.PlaceLatitude, lagnaPlace.PlaceTZOffSet);
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Reads the lagna degree typed as decimal degrees.
        /// </summary>
        /// <param name="lagna">The lagna degree, 0 up to 360</param>
        /// <returns>The message for the user when the typed degree cannot be taken, else null.</returns>
        private string ReadDesiredLagna(out double lagna)
        {
            // Parses with the current culture, so "100,5" is read as 100.5 only where the comma is
            // the decimal separator. The negated range test also rejects NaN, because every
            // comparison with NaN is false.
            if (!double.TryParse(txtLagnaDecimal.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out lagna) ||
                !(lagna >= 0.0 && lagna < 360.0))
            {
                return "The lagna must be a number of degrees from 0 up to (not including) 360, e.g. 100.5";
            }
            return null;
        }

        /// <summary>
        /// Hands the place, date, lagna and options to the engine, runs it and lists the times found.
        /// </summary>
        /// <param name="lagna">The lagna degree, 0 up to 360</param>
        private void FindLagnaRiseTimes(double lagna)
        {
            // Clearing first means the list and the ruling-planets panel never show a time left
            // over from an earlier run.
            lvLagnaRiseTimes.Items.Clear();
            lblRulingPlanetsTime.Text = "";
            rpLagnaRiseTime.Visible = false;

            LagnaInstanceTimeFinder.PlaceName = lagnaPlace.PlaceName;
            LagnaInstanceTimeFinder.RegionName = lagnaPlace.PlaceRegion;
            LagnaInstanceTimeFinder.CountryName = lagnaPlace.PlaceCountry;
            LagnaInstanceTimeFinder.Longitude = lagnaPlace.PlaceLongitude;
            LagnaInstanceTimeFinder.Latitude = lagnaPlace.PlaceLatitude;
            LagnaInstanceTimeFinder.GMTOffSet = lagnaPlace.PlaceTZOffSet;
            // cboAyanamsa must have a selection here, since its index is used directly in
            // AyanamsaModes.
            LagnaInstanceTimeFinder.AyanamshaMode = AyanamsaModes[cboAyanamsa.SelectedIndex];
            LagnaInstanceTimeFinder.DiscCenterSunRise = cboSunRiseDefinition.SelectedIndex == 1;
            LagnaInstanceTimeFinder.NodesTrue = cboRahuKetu.SelectedIndex == 1;
            // Only the date part is kept, so the search always starts from that day whatever time
            // the picker holds.
            LagnaInstanceTimeFinder.startDT = dtpFromDate.Value.Date;
            LagnaInstanceTimeFinder.desiredLagna = lagna;
            LagnaInstanceTimeFinder.DoCalculation();
            LagnaInstanceTimeFinder.FillListViewWithLagnaTransitResults(lvLagnaRiseTimes);
        }

        #endregion

        #region Event Handlers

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
            // Also raised when the selection is cleared, for example by Items.Clear, and then
            // there is nothing to show.
            if (lvLagnaRiseTimes.SelectedIndices.Count == 0)
            {
                return;
            }

            // The list rows are filled from finalResults in the same order, so a row's index is
            // also its index in finalResults.
            DateTime riseTime = LagnaInstanceTimeFinder.finalResults[lvLagnaRiseTimes.SelectedIndices[0]].LagnaTransitDT;
            // Uses the engine's values from the last run rather than the current combo boxes, so
            // the chart matches the listed time even if the options have changed since.
            LagnaInstanceTimeFinder.LagnaInstanceTimeChart = new Chart(riseTime, LagnaInstanceTimeFinder.Longitude, LagnaInstanceTimeFinder.Latitude,
                LagnaInstanceTimeFinder.GMTOffSet, LagnaInstanceTimeFinder.ConjunctionOrb, LagnaInstanceTimeFinder.DiscCenterSunRise,
                LagnaInstanceTimeFinder.ephePath, 80, LagnaInstanceTimeFinder.AyanamshaMode, LagnaInstanceTimeFinder.PlaceName,
                LagnaInstanceTimeFinder.RegionName, LagnaInstanceTimeFinder.CountryName, 0, 0, LagnaInstanceTimeFinder.NodesTrue, 0,
                DateTime.Now, LagnaInstanceTimeFinder.YearConstant);
            LagnaInstanceTimeFinder.DrawRulingPlanets(rpLagnaRiseTime, LagnaInstanceTimeFinder.LagnaInstanceTimeChart);
            // "hh" with "tt" gives a 12-hour clock with AM/PM, e.g. "05 Mar 2021 07:04:09 PM".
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
                ShowPlace(lagnaPlace.PlaceName, lagnaPlace.PlaceRegion, lagnaPlace.PlaceCountry, lagnaPlace.PlaceLongitude, lagnaPlace.PlaceLatitude, lagnaPlace.PlaceTZOffSet);
            }
        }

        /// <summary>
        /// Frees the tool's slot (and the engine's lists) so that the launcher creates a new window next time.
        /// </summary>
        private void LagnaRiseTimeCalculator_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The engine's lists are static and would otherwise still hold this window's results
            // when the next window opens.
            LagnaInstanceTimeFinder.allLagnaTransits.Clear();
            LagnaInstanceTimeFinder.finalResults.Clear();
            GUIManager.lagnaRisingSignCalculator = null;
        }

        #endregion
    }
}
