/*
 * Collects a year, an ayanamsa choice and a place, copies them into static fields of
 * PlanetRetrogressionCalculator, and runs the retrogression search on a BackgroundWorker. Any
 * execute button clears the result lists, copies the selections, disables the inputs and starts
 * the worker. DoWork fills the position and speed lists and the exact times for each planet in
 * turn, from Mercury through Saturn. The completion handler then writes the results or the error
 * text into the read-only display and re-enables the controls. A place change goes through a modal
 * atlas dialog, and the Activated handler applies the chosen place when the form regains focus.
 */
using System;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using MelnoDex_BaseForms;
using MelnoDex_Atlas;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;

namespace SelbeNia
{
    public partial class PlanetaryRetroFinder : ToolWindow
    {
        /// <summary>
        /// Set when the atlas is opened from this form; Activated applies a place only when this
        /// flag and AtlasDBAccess.placeSuccessfullyCreated are both true.
        /// </summary>
        private bool AtlasSelectionActivated = false;

        /// <summary>
        /// The calculator fields are assigned before InitializeComponent, but SetAyanamsaValue and
        /// FillPlaceText must run after it because they write to controls that it creates.
        /// </summary>
        public PlanetaryRetroFinder(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet,
                                    string ephePath, int ayanMode)

        {
            PlanetRetrogressionCalculator.PlaceName = plName;
            PlanetRetrogressionCalculator.RegionName = rgName;
            PlanetRetrogressionCalculator.CountryName = cnName;
            PlanetRetrogressionCalculator.Longitude = longi;
            PlanetRetrogressionCalculator.Latitude = lati;
            PlanetRetrogressionCalculator.GMTOffSet = gmtOffSet;
            PlanetRetrogressionCalculator.DefaultEphePath = ephePath;
            PlanetRetrogressionCalculator.DefaultAyanamshaMode = ayanMode;

            InitializeComponent();

            // Saving stays off until a run completes, because there is nothing to save before
            // that; the completion handler turns it back on.
            btnSavePDF.Enabled = false;
            SetAyanamsaValue(PlanetRetrogressionCalculator.DefaultAyanamshaMode);
            FillPlaceText();
        }

        private void PlanetaryRetroFinder_Load(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(2000);
            // Hides the second panel of both split containers.
            toolWindowSplitContainer.Panel2Collapsed = true;
            leftToolWindowsInner.Panel2Collapsed = true;
            this.Text = "Planet Retrogression Period Finder";
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Only the year of dtpFromDate is read, so picking any day in 2024 sets referenceDT to 1
        /// January 2024 at 00:00. Indexes 0 to 7 must mirror SetAyanamsaValue; any other index,
        /// such as -1 for no selection, leaves DefaultAyanamshaMode unchanged.
        /// </summary>
        private void SetVariableValuesBasedOnSelections()
        {
            int fromYear = dtpFromDate.Value.Year;
            DateTime dt = new DateTime(fromYear, 1, 1, 0, 0, 0);

            PlanetRetrogressionCalculator.referenceDT = dt;
            PlanetRetrogressionCalculator.yearOfReference = fromYear;

            if (cboAyanamsa.SelectedIndex == 0)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.ECUTYearBeg;

            if (cboAyanamsa.SelectedIndex == 1)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.TrueChitra;

            if (cboAyanamsa.SelectedIndex == 2)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.ECUTwentyChitra;

            if (cboAyanamsa.SelectedIndex == 3)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.DeLuce;

            if (cboAyanamsa.SelectedIndex == 4)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.RGC;

            if (cboAyanamsa.SelectedIndex == 5)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.ECUTC;

            if (cboAyanamsa.SelectedIndex == 6)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.DamadyanLahiri;

            if (cboAyanamsa.SelectedIndex == 7)
                PlanetRetrogressionCalculator.DefaultAyanamshaMode = (int)eAyanamshaMode.MSLahiri;
        }

        /// <summary>
        /// Empties the position and speed lists of all five planets so that results from one run
        /// never mix with the next run or outlive the form.
        /// </summary>
        private void ClearAllLists()
        {
            PlanetRetrogressionCalculator.mercuryList.Clear();
            PlanetRetrogressionCalculator.mercurySpeedList.Clear();
            PlanetRetrogressionCalculator.venusList.Clear();
            PlanetRetrogressionCalculator.venusSpeedList.Clear();
            PlanetRetrogressionCalculator.marsList.Clear();
            PlanetRetrogressionCalculator.marsSpeedList.Clear();
            PlanetRetrogressionCalculator.jupiterList.Clear();
            PlanetRetrogressionCalculator.jupiterSpeedList.Clear();
            PlanetRetrogressionCalculator.saturnList.Clear();
            PlanetRetrogressionCalculator.saturnSpeedList.Clear();
        }

        /// <summary>
        /// The inputs are copied into the calculator before the worker starts, so DoWork reads
        /// fixed values. All execute buttons are disabled because calling RunWorkerAsync while the
        /// worker is busy throws InvalidOperationException.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            ClearAllLists();
            SetVariableValuesBasedOnSelections();
            btnExecute.Enabled = btnExecute2.Enabled = btnExecute3.Enabled = btnSavePDF.Enabled = btnSaveXPS.Enabled = dtpFromDate.Enabled = 
            false;
            Cursor = Cursors.WaitCursor;
            rtxtRetrogressionDisplay.Text = "Computing planetary retrogressions ! Please Wait !";
            retrogressionWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The execute button on each ribbon tab starts the same computation.
        /// </summary>
        private void btnExecute2_Click(object sender, EventArgs e)
        {
            btnExecute_Click(sender, e);

        }

        private void btnExecute3_Click(object sender, EventArgs e)
        {
            btnExecute_Click(sender, e);
        }

        /// <summary>
        /// Runs off the UI thread, so it touches only calculator state and no controls. Each
        /// planet's list is built from referenceDT, with its speed list returned through the out
        /// parameter, before that planet's exact times are found. Cancellation is checked only
        /// between planets, so a request made mid-planet takes effect after that planet finishes.
        /// There is no check after Saturn, so a late request still ends as a normal completion.
        /// </summary>
        private void retrogressionWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            PlanetRetrogressionCalculator.mercuryList = PlanetRetrogressionCalculator.GetMercuryList(PlanetRetrogressionCalculator.referenceDT, out PlanetRetrogressionCalculator.mercurySpeedList);
            PlanetRetrogressionCalculator.GetExactTimesForMercury();
            if (CancelRequested(e)) return;

            PlanetRetrogressionCalculator.venusList = PlanetRetrogressionCalculator.GetVenusList(PlanetRetrogressionCalculator.referenceDT, out PlanetRetrogressionCalculator.venusSpeedList);
            PlanetRetrogressionCalculator.GetExactTimesForVenus();
            if (CancelRequested(e)) return;

            PlanetRetrogressionCalculator.marsList = PlanetRetrogressionCalculator.GetMarsList(PlanetRetrogressionCalculator.referenceDT, out PlanetRetrogressionCalculator.marsSpeedList);
            PlanetRetrogressionCalculator.GetExactTimesForMars();
            if (CancelRequested(e)) return;

            PlanetRetrogressionCalculator.jupiterList = PlanetRetrogressionCalculator.GetJupiterList(PlanetRetrogressionCalculator.referenceDT, out PlanetRetrogressionCalculator.jupiterSpeedList);
            PlanetRetrogressionCalculator.GetExactTimesForJupiter();
            if (CancelRequested(e)) return;

            PlanetRetrogressionCalculator.saturnList = PlanetRetrogressionCalculator.GetSaturnList(PlanetRetrogressionCalculator.referenceDT, out PlanetRetrogressionCalculator.saturnSpeedList);
            PlanetRetrogressionCalculator.GetExactTimesForSaturn();
        }

        /// <summary>
        /// Setting e.Cancel makes the worker report Cancelled as true in RunWorkerCompleted; the
        /// return value lets DoWork stop at once.
        /// </summary>
        private bool CancelRequested(DoWorkEventArgs e)
        {
            e.Cancel = retrogressionWorker.CancellationPending;
            return e.Cancel;
        }

        /// <summary>
        /// Runs back on the UI thread. If the run was cancelled or the form is already disposed,
        /// only the lists are cleared, because the controls may no longer exist. An exception from
        /// DoWork arrives in e.Error and its message replaces the results. The controls are
        /// re-enabled in both the success case and the error case.
        /// </summary>
        private void retrogressionWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || IsDisposed)
            {
                ClearAllLists();
                return;
            }

            rtxtRetrogressionDisplay.Clear();

            if (e.Error != null)
                rtxtRetrogressionDisplay.Text = "Computation failed: " + e.Error.Message;
            else
                PlanetRetrogressionCalculator.FillTextBoxWithRetrogressionResults(rtxtRetrogressionDisplay, PlanetRetrogressionCalculator.yearOfReference);

            Cursor = Cursors.Default;

            btnExecute.Enabled = btnExecute2.Enabled = btnExecute3.Enabled = btnSavePDF.Enabled = btnSaveXPS.Enabled = dtpFromDate.Enabled = 
             true;
        }

        /// <summary>
        /// Inverse of the index mapping in SetVariableValuesBasedOnSelections; an unrecognised mode
        /// leaves the combo selection as it was.
        /// </summary>
        private void SetAyanamsaValue(int ayanMode)
        {
            switch (ayanMode)
            {
                case (int)eAyanamshaMode.ECUTwentyChitra: cboAyanamsa.SelectedIndex = 2; break;
                case (int)eAyanamshaMode.TrueChitra: cboAyanamsa.SelectedIndex = 1; break;
                case (int)eAyanamshaMode.DeLuce: cboAyanamsa.SelectedIndex = 3; break;
                case (int)eAyanamshaMode.ECUTC: cboAyanamsa.SelectedIndex = 5; break;
                case (int)eAyanamshaMode.MSLahiri: cboAyanamsa.SelectedIndex = 7; break;
                case (int)eAyanamshaMode.ECUTYearBeg: cboAyanamsa.SelectedIndex = 0; break;
                case (int)eAyanamshaMode.RGC: cboAyanamsa.SelectedIndex = 4; break;
                case (int)eAyanamshaMode.DamadyanLahiri: cboAyanamsa.SelectedIndex = 6; break;
                default: break;
            }
        }

        /// <summary>
        /// latDisplay is built from Longitude and lonDisplay from Latitude, but each appears beside
        /// the matching heading, so the text is correct. The minus sign is stripped from the degree
        /// parts, and the hemisphere letter from GetDirections carries the sign instead.
        /// </summary>
        private void FillPlaceText()
        {
            double[] doubleArray = new double[3];
            doubleArray = BasicCalculator.DecimalToDMSHMS(PlanetRetrogressionCalculator.Longitude);
            doubleArray = GUIManager.RemoveNegativeSign(doubleArray);
            string latDisplay = doubleArray[0].ToString() + ":" + doubleArray[1].ToString() + ":" + doubleArray[2].ToString();

            doubleArray = new double[3];
            doubleArray = BasicCalculator.DecimalToDMSHMS(PlanetRetrogressionCalculator.Latitude);
            doubleArray = GUIManager.RemoveNegativeSign(doubleArray);
            string lonDisplay = doubleArray[0].ToString() + ":" + doubleArray[1].ToString() + ":" + doubleArray[2].ToString();

            string[] nsewArr = new string[2];
            nsewArr = GetDirections(PlanetRetrogressionCalculator.Longitude, PlanetRetrogressionCalculator.Latitude);

            string longiHemis = nsewArr[0];
            string latiHemis = nsewArr[1];

            string display = "Place Name: " + PlanetRetrogressionCalculator.PlaceName + " : Region / State: " +
                             PlanetRetrogressionCalculator.RegionName + " : Country: " +
                             PlanetRetrogressionCalculator.CountryName + "\nLongitude : " + latDisplay +
                             " " + longiHemis + "  :  Latitude : " + lonDisplay + " " + latiHemis +
                             "\nUTC Offset : " + PlanetRetrogressionCalculator.GMTOffSet;

            txtPlaceDisplay.Text = "";
            txtPlaceDisplay.Text = display;
        }

        /// <summary>
        /// Zero counts as positive, so longitude 0.0 gives "E" and latitude -0.1 gives "S". Index 0
        /// holds the longitude hemisphere and index 1 the latitude hemisphere.
        /// </summary>
        private string[] GetDirections(double longitude, double latitude)
        {
            string[] hemis = new string[2];

            if (longitude >= 0.0)
                hemis[0] = "E";
            else
                hemis[0] = "W";

            if (latitude >= 0.0)
                hemis[1] = "N";
            else
                hemis[1] = "S";

            return hemis;
        }

        /// <summary>
        /// placeSuccessfullyCreated is reset before the dialog opens so that a place picked earlier
        /// is not applied again. ShowDialog blocks until the atlas closes; when this form is then
        /// reactivated, the Activated handler reads the selection and restores the cursor.
        /// </summary>
        private void btnChangeLocation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            GUIManager.atlasScreen = new AtlasSearch();
            AtlasDBAccess.placeSuccessfullyCreated = false;
            AtlasSelectionActivated = true;
            GUIManager.atlasScreen.ShowDialog();
        }

        /// <summary>
        /// Activated fires on every focus change, so the two flags gate the update.
        /// placeSuccessfullyCreated is reset at the end so later activations do not apply the same
        /// place again.
        /// </summary>
        private void PlanetaryRetroFinder_Activated(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

            if (AtlasDBAccess.placeSuccessfullyCreated && AtlasSelectionActivated)
            {
                // A handler is attached and the event raised each time a place is applied.
                AtlasDBAccess.aPlace.CreatedEvent += new MyEventHandler(GUIManager.CreatedEventHandler);
                AtlasDBAccess.aPlace.OnCreatedEvent();

                double[] doubleArray1 = new double[3];
                double[] doubleArray2 = new double[3];
                doubleArray1 = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLongitude);
                doubleArray2 = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLatitude);
                doubleArray1 = GUIManager.RemoveNegativeSign(doubleArray1);
                doubleArray2 = GUIManager.RemoveNegativeSign(doubleArray2);
                string longitude = doubleArray1[0].ToString() + ":" + doubleArray1[1].ToString() + ":" + doubleArray1[2].ToString();
                string latitude = doubleArray2[0].ToString() + ":" + doubleArray2[1].ToString() + ":" + doubleArray2[2].ToString();
                // Uses full words such as "East" here, while FillPlaceText uses single letters.
                string longHemis = "";
                if (AtlasDBAccess.aPlace.PlaceLongitude >= 0.0)
                    longHemis = "East";
                else
                    longHemis = "West";
                string latHemis = "";
                if (AtlasDBAccess.aPlace.PlaceLatitude >= 0.0)
                    latHemis = "North";
                else
                    latHemis = "South";

                string dispLbl = AtlasDBAccess.aPlace.PlaceName + " : " + AtlasDBAccess.aPlace.RegionName + " : \n" +
                                 AtlasDBAccess.aPlace.CountryName + " : \nLongitude: " + longitude + longHemis + "\nLatitude: " +
                                 latitude + latHemis + "\nUTC Offset : " + AtlasDBAccess.aPlace.PlaceGMTOffSet;

                // The new place is stored for the next run only; results already shown are not
                // recomputed.
                PlanetRetrogressionCalculator.PlaceName = AtlasDBAccess.aPlace.PlaceName;
                PlanetRetrogressionCalculator.RegionName = AtlasDBAccess.aPlace.RegionName;
                PlanetRetrogressionCalculator.CountryName = AtlasDBAccess.aPlace.CountryName;
                PlanetRetrogressionCalculator.GMTOffSet = AtlasDBAccess.aPlace.PlaceGMTOffSet;
                PlanetRetrogressionCalculator.Longitude = AtlasDBAccess.aPlace.PlaceLongitude;
                PlanetRetrogressionCalculator.Latitude = AtlasDBAccess.aPlace.PlaceLatitude;

                txtPlaceDisplay.Text = "";
                txtPlaceDisplay.Text = dispLbl;
                AtlasDBAccess.placeSuccessfullyCreated = false;
            }
        }

        private void btnSavePDF_Click(object sender, EventArgs e)
        {
            // Writes the current contents of the display through the save dialog, so what is saved
            // matches what is shown.
            PlanetRetrogressionCalculator.SaveRetrogressionDataToFile(saveRetroData, rtxtRetrogressionDisplay);
        }

        private void PlanetaryRetroFinder_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// If a run is still going, cancellation is requested; the completion handler then sees
        /// Cancelled or IsDisposed and clears the lists. Otherwise the lists are cleared here. The
        /// engine reference in GUIManager is dropped in both cases.
        /// </summary>
        private void PlanetaryRetroFinder_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (retrogressionWorker.IsBusy == true)
            {
                retrogressionWorker.CancelAsync();
                retrogressionWorker.Dispose();
            }
            else
                ClearAllLists();
            GUIManager.retrogressionCalculatorEngine = null;
        }
    }
}
