using System;
using System.Windows.Forms;
using MelnoDex_Atlas;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// Sun and Moon rise / set tool window: for every day from the From date to the To date it lists the rising and
    /// setting times of the Sun and the Moon at the place, as the static engine LuminariesRiseSet computes them,
    /// and saves them as Excel, PDF, XPS, text or XML.
    /// </summary>
    public partial class LuminariesRiseSetScreen : ToolWindow
    {
        #region Constructor

        /// <summary>
        /// Gives the engine the place and the options and sets the dates to the coming month.
        /// </summary>
        public LuminariesRiseSetScreen(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet, bool discCenterSunRise, double conjunctionOrb, double yearConstant)
        {
            // LuminariesRiseSet is static. These values are shared by everything that uses the
            // engine, and a later screen or an atlas choice overwrites them.
            LuminariesRiseSet.PlaceName = plName;
            LuminariesRiseSet.RegionName = rgName;
            LuminariesRiseSet.CountryName = cnName;
            LuminariesRiseSet.GivenLongitude = longi;
            LuminariesRiseSet.GivenLatitude = lati;
            LuminariesRiseSet.GivenGMT = gmtOffSet;
            LuminariesRiseSet.UseAstrologicalSunRise = discCenterSunRise;
            LuminariesRiseSet.ConjunctionOrb = conjunctionOrb;
            LuminariesRiseSet.YearConstant = yearConstant;

            InitializeComponent();

            // Index 1 is the disc-centre definition. btnExecute_Click reads the combo box back
            // with the same mapping.
            cboSunRiseDefinition.SelectedIndex = discCenterSunRise ? 1 : 0;
            dtpFromDate.Value = DateTime.Today;
            // The To date is one month ahead, so the opening range already passes the
            // end-after-start check.
            dtpToDate.Value = DateTime.Today.AddMonths(1);
            // There is nothing to save until a calculation has filled the engine's lists.
            btnToolWindowSave.Enabled = false;
            ShowPlace(LuminariesRiseSet.PlaceName, LuminariesRiseSet.RegionName, LuminariesRiseSet.CountryName, LuminariesRiseSet.GivenLongitude,
                LuminariesRiseSet.GivenLatitude, LuminariesRiseSet.GivenGMT);
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Computes the rising and setting times of the Sun and the Moon for every day of the range and lists them.
        /// The engine adds to dateList without clearing it, and its out parameters do not reach its static lists:
        /// the screen clears the one and fills the others itself.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Equal dates are rejected too, so the range must span at least one day. Only the date
            // part is compared, so any time of day in the pickers has no effect.
            if (dtpToDate.Value.Date <= dtpFromDate.Value.Date)
            {
                MessageBox.Show("End date should be greater than the start date. Please correct the error and try again", "Date Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor = Cursors.WaitCursor;
            // The option is read again on every run, so a changed choice takes effect without
            // reopening the screen.
            LuminariesRiseSet.UseAstrologicalSunRise = cboSunRiseDefinition.SelectedIndex == 1;
            LuminariesRiseSet.startDT = dtpFromDate.Value.Date;
            LuminariesRiseSet.endDT = dtpToDate.Value.Date;
            // Without this, a second run would append its dates after those of the first run.
            LuminariesRiseSet.dateList.Clear();
            LuminariesRiseSet.SunRiseTimes = LuminariesRiseSet.GetSunRiseAndSet(LuminariesRiseSet.startDT, LuminariesRiseSet.endDT, LuminariesRiseSet.GivenGMT,
                LuminariesRiseSet.GivenLongitude, LuminariesRiseSet.GivenLatitude, LuminariesRiseSet.UseAstrologicalSunRise, out LuminariesRiseSet.SunSetTimes);
            LuminariesRiseSet.MoonRiseTimes = LuminariesRiseSet.GetMoonRiseAndSet(LuminariesRiseSet.startDT, LuminariesRiseSet.endDT, LuminariesRiseSet.GivenGMT,
                LuminariesRiseSet.GivenLongitude, LuminariesRiseSet.GivenLatitude, out LuminariesRiseSet.MoonSetTimes);
            LuminariesRiseSet.FillListViewForSunRiseSetData(lvRiseSetTimes);
            btnToolWindowSave.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calculate of the options tab.
        /// </summary>
        private void btnExecute2_Click(object sender, EventArgs e)
        {
            // This runs the same validation and calculation as the main Calculate button.
            btnExecute_Click(sender, e);
        }

        /// <summary>
        /// Calculate of the location tab.
        /// </summary>
        private void btnExecute3_Click(object sender, EventArgs e)
        {
            btnExecute_Click(sender, e);
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the times as a tab separated file for Excel.
        /// </summary>
        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveDlg = new SaveFileDialog())
            {
                // The engine receives the dialog unopened. The using block disposes of it once the
                // export returns.
                LuminariesRiseSet.ExportToExcel(saveDlg);
            }
        }

        /// <summary>
        /// Saves the report as PDF.
        /// </summary>
        private void btnSavePDF_Click(object sender, EventArgs e)
        {
            SaveReport("PDF", "pdf", "PDF Format");
        }

        /// <summary>
        /// Saves the report as XPS.
        /// </summary>
        private void btnSaveXPS_Click(object sender, EventArgs e)
        {
            SaveReport("XPS", "xps", "XPS Format");
        }

        /// <summary>
        /// Saves the report as text.
        /// </summary>
        private void btnSaveText_Click(object sender, EventArgs e)
        {
            SaveReport("TEXT", "txt", "Text Format");
        }

        /// <summary>
        /// Saves the report as XML.
        /// </summary>
        private void btnSaveXML_Click(object sender, EventArgs e)
        {
            SaveReport("XML", "xml", "XML Format");
        }

        /// <summary>
        /// Asks for a file and saves the report in it through the engine.
        /// </summary>
        /// <param name="saveAs">Format name of LuminariesRiseSet.SaveLuminariesRiseSet: PDF, XPS, TEXT or XML</param>
        /// <param name="extension">File extension</param>
        /// <param name="description">Description of the file type</param>
        private void SaveReport(string saveAs, string extension, string description)
        {
            using (SaveFileDialog saveDlg = new SaveFileDialog())
            {
                saveDlg.DefaultExt = "." + extension;
                // The filter holds a single "description|*.ext" entry, so the file type cannot be
                // changed in the dialog.
                saveDlg.Filter = description + "|*." + extension;
                saveDlg.OverwritePrompt = true;
                saveDlg.Title = "Save Sun and Moon Rise and Set Times To " + extension + " Format";
                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    // The first argument is one line: the astrologer name, a tab, then the e-mail.
                    // Cancelling the dialog writes nothing.
                    LuminariesRiseSet.SaveLuminariesRiseSet(GUIManager.astrologerName + "\t" + "email: " + GUIManager.astrologerEMail, saveDlg.FileName, saveAs);
                }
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
        private void LuminariesRiseSetScreen_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the screen regains focus, not only after the atlas. A
            // null result leaves the current place unchanged.
            AtlasPlace chosen = TakeAtlasPlace();
            if (chosen != null)
            {
                LuminariesRiseSet.PlaceName = chosen.PlaceName;
                LuminariesRiseSet.RegionName = chosen.RegionName;
                LuminariesRiseSet.CountryName = chosen.CountryName;
                LuminariesRiseSet.GivenLongitude = chosen.PlaceLongitude;
                LuminariesRiseSet.GivenLatitude = chosen.PlaceLatitude;
                LuminariesRiseSet.GivenGMT = chosen.PlaceGMTOffSet;
                // The list is not recomputed here. It keeps the old place's times until Calculate
                // is pressed again.
                ShowPlace(LuminariesRiseSet.PlaceName, LuminariesRiseSet.RegionName, LuminariesRiseSet.CountryName, LuminariesRiseSet.GivenLongitude,
                    LuminariesRiseSet.GivenLatitude, LuminariesRiseSet.GivenGMT);
            }
        }

        #endregion

        #region Closing

        /// <summary>
        /// Frees the screen's slot so that the launcher opens a new one.
        /// </summary>
        private void LuminariesRiseSetScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the slot is cleared. The engine's static values and lists stay as the last run
            // left them.
            GUIManager.luminariesCalcScreen = null;
        }

        #endregion
    }
}
