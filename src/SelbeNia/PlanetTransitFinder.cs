using System;
using System.Text;
using System.Windows.Forms;
using MelnoDex_Atlas;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// Planet transit finder tool window over the static engine PlanetTransitCalculator: the times after the reference
    /// (From) date at which a planet reaches a longitude, and the times at which its sub lord or sub-sub lord changes
    /// from the From date to the end of the To date; the results are shown as text and saved as a text file.
    /// </summary>
    public partial class PlanetTransitFinder : ToolWindow
    {
        #region Fields

        /// <summary>Ayanamsa mode of each item of cboAyanamsa.</summary>
        private static readonly int[] AyanamsaModes = { 5, 255, 1, 3, 7, 100, 300, 301 };

        /// <summary>Step in seconds (incrementVal of the engine) of each item of cboStep.</summary>
        private static readonly int[] StepSeconds = { 60, 300, 900, 3600 };

        #endregion

        #region Constructor

        /// <summary>
        /// Gives the engine the place and the options and sets the inputs to their defaults.
        /// </summary>
        public PlanetTransitFinder(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet, string ephePath, int ayanMode, bool discCenterSunRise, bool nodesTruePos, double conjunctionOrb, double yearConstant)
        {
            // The engine is static, so these settings are shared and outlive this window. They are
            // set before InitializeComponent.
            PlanetTransitCalculator.placeName = plName;
            PlanetTransitCalculator.rgName = rgName;
            PlanetTransitCalculator.cnName = cnName;
            PlanetTransitCalculator.Longitude = longi;
            PlanetTransitCalculator.Latitude = lati;
            PlanetTransitCalculator.GMTOffSet = gmtOffSet;
            PlanetTransitCalculator.ephePath = ephePath;
            PlanetTransitCalculator.AyanamshaMode = ayanMode;
            PlanetTransitCalculator.DiscCenterSunRise = discCenterSunRise;
            PlanetTransitCalculator.nodesTrue = nodesTruePos;
            PlanetTransitCalculator.conjunctionOrb = conjunctionOrb;
            PlanetTransitCalculator.yearConstant = yearConstant;

            InitializeComponent();

            // A mode not in AyanamsaModes gives IndexOf -1, which falls back to item 0 (mode 5).
            cboAyanamsa.SelectedIndex = Math.Max(0, Array.IndexOf(AyanamsaModes, ayanMode));
            cboRahuKetu.SelectedIndex = nodesTruePos ? 1 : 0;
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            // Stays disabled until a search has filled the results text.
            btnSavePDF.Enabled = false;
            ShowPlace(PlanetTransitCalculator.placeName, PlanetTransitCalculator.rgName, PlanetTransitCalculator.cnName, PlanetTransitCalculator.Longitude,
                PlanetTransitCalculator.Latitude, PlanetTransitCalculator.GMTOffSet);
        }

        #endregion

        #region Transit

        /// <summary>
        /// Finds the times after the reference date at which the planet reaches the longitude and shows the engine's text of them.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            int deg, min, sec;
            string error = ReadLongitude(out deg, out min, out sec);
            if (error != null)
            {
                MessageBox.Show(error + " Please correct the error and try again", "Longitude Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor = Cursors.WaitCursor;
            // cboPlanet lists the planets in PlanetNames order, offset by one: index 0 (Sun)
            // becomes (PlanetNames)1 and index 8 (Ketu) becomes (PlanetNames)9.
            PlanetNames planet = (PlanetNames)(cboPlanet.SelectedIndex + 1);
            // Called before the engine runs, so the options tab's current choice applies to this
            // run and not only to the constructor's values.
            SetOptions();
            PlanetTransitCalculator.longofTransitDeg = deg;
            PlanetTransitCalculator.longofTransitMin = min;
            PlanetTransitCalculator.longofTransitSec = sec;
            // Example: 120 deg 30 min 36 sec gives 120 + 0.5 + 0.01 = 120.51 before RevAll.
            PlanetTransitCalculator.longitudeofTransit = BasicCalculator.RevAll(deg + min / 60.0 + sec / 3600.0, 360.0);
            PlanetTransitCalculator.referenceDate = dtpFromDate.Value.Date;

            // Runs on every search before FillDatabase, and again on closing.
            PlanetTransitCalculator.DeleteTransitsInDB();
            PlanetTransitCalculator.FillDatabase(PlanetTransitCalculator.referenceDate, planet);
            // An entered 0 deg 0 min 0 sec goes to GetPlanetaryTransitsExtreme and not to
            // GetPlanetaryTransits.
            if (PlanetTransitCalculator.longitudeofTransit == 0.0)
            {
                PlanetTransitCalculator.transitDateAndTimeList = PlanetTransitCalculator.GetPlanetaryTransitsExtreme(planet, PlanetTransitCalculator.referenceDate,
                    out PlanetTransitCalculator.planets);
            }
            else
            {
                PlanetTransitCalculator.transitDateAndTimeList = PlanetTransitCalculator.GetPlanetaryTransits(planet, PlanetTransitCalculator.referenceDate,
                    PlanetTransitCalculator.longitudeofTransit, out PlanetTransitCalculator.planets);
            }

            switch (planet)
            {
                case PlanetNames.Sun: PlanetTransitCalculator.PopulateTextBoxForTransitResultsSun(rtxtTransitResults); break;
                case PlanetNames.Moon: PlanetTransitCalculator.PopulateTextBoxForTransitResultsMoon(rtxtTransitResults); break;
                case PlanetNames.Mercury: PlanetTransitCalculator.PopulateTextBoxForTransitResultsMercury(rtxtTransitResults); break;
                case PlanetNames.Venus: PlanetTransitCalculator.PopulateTextBoxForTransitResultsVenus(rtxtTransitResults); break;
                case PlanetNames.Mars: PlanetTransitCalculator.PopulateTextBoxForTransitResultsMars(rtxtTransitResults); break;
                case PlanetNames.Jupiter: PlanetTransitCalculator.PopulateTextBoxForTransitResultsJupiter(rtxtTransitResults); break;
                case PlanetNames.Saturn: PlanetTransitCalculator.PopulateTextBoxForTransitResultsSaturn(rtxtTransitResults); break;
                case PlanetNames.Rahu: PlanetTransitCalculator.PopulateTextBoxForTransitResultsRahu(rtxtTransitResults); break;
                case PlanetNames.Ketu: PlanetTransitCalculator.PopulateTextBoxForTransitResultsKetu(rtxtTransitResults); break;
            }
            btnSavePDF.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calculate of the options tab.
        /// </summary>
        private void btnExecute2_Click(object sender, EventArgs e)
        {
            btnExecute_Click(sender, e);
        }

        /// <summary>
        /// Calculate of the location tab.
        /// </summary>
        private void btnExecute3_Click(object sender, EventArgs e)
        {
            btnExecute_Click(sender, e);
        }

        /// <summary>
        /// Reads the longitude to reach from the degrees, minutes and seconds boxes.
        /// </summary>
        /// <returns>What is wrong with it, or null for a longitude from 0 to 360 degrees</returns>
        private string ReadLongitude(out int deg, out int min, out int sec)
        {
            // Assigned first because the || stops at the first failed TryParse, and an out
            // parameter must be set on every return.
            min = sec = 0;
            if (!int.TryParse(txtDegrees.Text.Trim(), out deg) || !int.TryParse(txtMinutes.Text.Trim(), out min) || !int.TryParse(txtSeconds.Text.Trim(), out sec))
            {
                return "The degrees, minutes and seconds of the longitude should be whole numbers.";
            }
            // 360 deg 0 min 0 sec passes, but 360 deg 0 min 1 sec does not.
            if (deg < 0 || min < 0 || min > 59 || sec < 0 || sec > 59 || deg + min / 60.0 + sec / 3600.0 > 360.0)
            {
                return "The longitude should be from 0 to 360 degrees, its minutes and seconds from 0 to 59.";
            }
            return null;
        }

        /// <summary>
        /// Gives the engine the ayanamsa and the node position chosen in the options tab.
        /// </summary>
        private void SetOptions()
        {
            // AyanamsaModes must keep the same order and count as the items of cboAyanamsa.
            PlanetTransitCalculator.AyanamshaMode = AyanamsaModes[cboAyanamsa.SelectedIndex];
            PlanetTransitCalculator.nodesTrue = cboRahuKetu.SelectedIndex == 1;
            // This also changes the node position used by ChartManager outside this window.
            ChartManager.DefaultNodePosition = PlanetTransitCalculator.nodesTrue;
        }

        #endregion

        #region Lord changes

        /// <summary>
        /// Finds the times at which the planet's sub lord (or sub-sub lord) changes from the From date to the end of the To date:
        /// the engine takes the planet at every step (incrementVal seconds) and keeps the steps whose lord differs from the step before.
        /// </summary>
        private void btnLordChanges_Click(object sender, EventArgs e)
        {
            DateTime startDT = dtpFromDate.Value.Date;
            // The To date counts as a whole day. Equal From and To dates search 24 hours, and a To
            // date before the From date fails the check below.
            DateTime endDT = dtpToDate.Value.Date.AddDays(1);
            // StepSeconds must match the order of cboStep's items, for example "15 minutes" at
            // index 2 gives 900 seconds.
            int incrementVal = StepSeconds[cboStep.SelectedIndex];
            if (endDT <= startDT)
            {
                MessageBox.Show("End date should not be before the start date. Please correct the error and try again", "Date Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor = Cursors.WaitCursor;
            PlanetNames planet = (PlanetNames)(cboPlanet.SelectedIndex + 1);
            SetOptions();
            // Done before the fill, since the engine only adds to these lists and would otherwise
            // also list the last run's changes.
            ClearLordChangeLists();
            PlanetTransitCalculator.FillDatabaseDBATransits(startDT, endDT, planet, incrementVal);
            // Index 0 (sub lord) becomes level 1 and index 1 (sub-sub lord) becomes level 2.
            PlanetTransitCalculator.GetDBAPlanetaryTransits(cboLevel.SelectedIndex + 1);
            // Only the step lists are emptied here. finalTransitTimes and finalTransitResults are
            // kept for the text below.
            PlanetTransitCalculator.dbaTransits.Clear();
            PlanetTransitCalculator.dbaTransitTimes.Clear();

            StringBuilder text = new StringBuilder();
            // endDT is shown as 00:00 of the day after the To date.
            text.Append(cboLevel.Text + " changes of " + planet.ToString().ToUpper() + " from " + startDT.ToString("ddd dd MMM yyyy HH:mm") + " to " +
                        endDT.ToString("ddd dd MMM yyyy HH:mm") + ", looked at every " + cboStep.Text + ".\n" +
                        "The first line is the position at the start; each other time is the first step at which the new lord holds.\n\n");
            // finalTransitTimes and finalTransitResults are read by the same index.
            for (int i = 0; i < PlanetTransitCalculator.finalTransitTimes.Count; i++)
            {
                Planet p = PlanetTransitCalculator.finalTransitResults[i];
                text.Append(PlanetTransitCalculator.finalTransitTimes[i].ToString("ddd dd MMM yyyy HH:mm:ss") + "  :  " +
                            p.PlanetLongitudeDMS[0] + " deg " + p.PlanetLongitudeDMS[1] + " min " + p.PlanetLongitudeDMS[2] + " sec  :  " +
                            p.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + p.PlanetNakshatra.NakshatraLord + " (Nak Lord)  : " +
                            p.PlanetSubLordName + " (Sub Lord)  : " + p.PlanetSSLord + " (Sub Sub Lord)\n");
            }
            rtxtTransitResults.Text = text.ToString();
            btnSavePDF.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Empties the engine's lists of lord changes, which it only ever adds to.
        /// </summary>
        private static void ClearLordChangeLists()
        {
            PlanetTransitCalculator.dbaTransits.Clear();
            PlanetTransitCalculator.dbaTransitTimes.Clear();
            PlanetTransitCalculator.finalTransitResults.Clear();
            PlanetTransitCalculator.finalTransitTimes.Clear();
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the results shown as a text file.
        /// </summary>
        private void btnSavePDF_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveDlg = new SaveFileDialog())
            {
                // The using disposes of the dialog once the engine has saved.
                PlanetTransitCalculator.SaveTransitTimesToFile(saveDlg, rtxtTransitResults);
            }
        }

        #endregion

        #region Location

        /// <summary>
        /// Opens the atlas to choose another place and takes the place chosen.
        /// </summary>
        private void btnChangeLocation_Click(object sender, EventArgs e)
        {
            OpenAtlas();
        }

        /// <summary>
        /// Back from the atlas: takes the chosen place into the engine.
        /// </summary>
        private void PlanetTransitFinder_Activated(object sender, EventArgs e)
        {
            // Activated fires whenever the window gets focus, not only when it comes back from the
            // atlas. null means no place is waiting.
            AtlasPlace chosen = TakeAtlasPlace();
            if (chosen != null)
            {
                PlanetTransitCalculator.placeName = chosen.PlaceName;
                PlanetTransitCalculator.rgName = chosen.RegionName;
                PlanetTransitCalculator.cnName = chosen.CountryName;
                PlanetTransitCalculator.Longitude = chosen.PlaceLongitude;
                PlanetTransitCalculator.Latitude = chosen.PlaceLatitude;
                PlanetTransitCalculator.GMTOffSet = chosen.PlaceGMTOffSet;
                ShowPlace(PlanetTransitCalculator.placeName, PlanetTransitCalculator.rgName, PlanetTransitCalculator.cnName, PlanetTransitCalculator.Longitude,
                    PlanetTransitCalculator.Latitude, PlanetTransitCalculator.GMTOffSet);
            }
        }

        #endregion

        #region Closing

        /// <summary>
        /// Empties the engine's lists and frees the screen's slot so that the launcher opens a new one.
        /// </summary>
        private void PlanetTransitFinder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The engine's data is static, so it is emptied here and is not left behind for the
            // next window.
            PlanetTransitCalculator.DeleteTransitsInDB();
            ClearLordChangeLists();
            // Clearing this slot lets the launcher open a new window next time.
            GUIManager.transitFinder = null;
        }

        #endregion
    }
}
