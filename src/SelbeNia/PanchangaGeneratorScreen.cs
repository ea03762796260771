/*
 * Computes a panchanga table for a date range and place, shows it in a list, and works out the
 * ending times of the panchanga elements for a row the user double-clicks. All inputs and results
 * live in static fields of clsPanchangaGenerator, so this form writes settings there, starts a
 * BackgroundWorker that reads them, and reads the results back when the worker completes. A run
 * goes through panGenWorker. Ending times use two workers in sequence, endingTimesCalculator and
 * then yogaKaranaCalculator. While a run is in progress the form disables its action controls, and
 * the last completion handler in each chain enables them again. Choosing a new place through the
 * atlas dialog is picked up when the form is activated again.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MelnoDex_BaseForms;
using MelnoDex_Controls;
using MelnoDex_Atlas;
namespace SelbeNia
{
    public partial class PanchangaGeneratorScreen : MelnoDex_BaseForms.ToolWindow
    {
        /// <summary>
        /// Set when the atlas dialog is opened from this form, so the Activated handler applies a
        /// newly created place only if this form asked for it. No shown code resets it.
        /// </summary>
        private bool AtlasSelectionActivated;

        /// <summary>
        /// The constructor copies the caller's settings into the shared static fields before
        /// anything else reads them. It then starts a first calculation for today through tomorrow,
        /// so the list fills without the user clicking Execute.
        /// </summary>
        public PanchangaGeneratorScreen(string plName, string rgName, string cnName, double
            longi, double lati, double gmtOffSet, string ephePath, int ayanMode, bool discCenterSunRise,
                            bool nodesTruePos, double conjunctionOrb, double yearConstant)
        {
            // These are static fields shared by every user of clsPanchangaGenerator, so a second
            // instance of this form would overwrite the first one's settings.
            clsPanchangaGenerator.placeName = plName;
            clsPanchangaGenerator.regionName = rgName;
            clsPanchangaGenerator.countryName = cnName;
            clsPanchangaGenerator.longitude = longi;
            clsPanchangaGenerator.latitude = lati;
            clsPanchangaGenerator.GMTOffSet = gmtOffSet;
            clsPanchangaGenerator.ephePath = ephePath;
            clsPanchangaGenerator.ayanamsaMode = ayanMode;
            clsPanchangaGenerator.useDiscCenterSunRise = discCenterSunRise;
            clsPanchangaGenerator.NodesAreTrue = nodesTruePos;
            clsPanchangaGenerator.conjunctionOrb = conjunctionOrb;
            clsPanchangaGenerator.yearConstant = yearConstant;

            // The combo boxes and pickers only exist after this call, so no control is touched
            // before it.
            InitializeComponent();
            this.Text = "Panchanga Generator";

            this.dtpFromDate.Value = System.DateTime.Today;
            this.dtpToDate.Value = System.DateTime.Today.AddDays(1);
            // Index 4 is the 24 step in SetVariableValuesBasedOnSelections. That matches the
            // calcIncrementValue of 24D set a few lines below for the first run.
            this.cboIntervalToIncrementLagna.SelectedIndex = 4;
            // Moves the combo boxes to the indices that match the incoming settings. A later
            // Execute then maps them back to the same values instead of to defaults.
            SetAyanamsaAndSunRiseDefValue(clsPanchangaGenerator.ayanamsaMode,
                    clsPanchangaGenerator.useDiscCenterSunRise, clsPanchangaGenerator.NodesAreTrue);

            clsPanchangaGenerator.startDate = this.dtpFromDate.Value;
            clsPanchangaGenerator.endDate = this.dtpToDate.Value;
            // The first run skips SetVariableValuesBasedOnSelections, so the increment is set
            // directly here.
            clsPanchangaGenerator.calcIncrementValue = 24D;

            // Unlike Execute, this first run does not disable the controls. The completion handler
            // still enables them and resets the cursor.
            panGenWorker.RunWorkerAsync();
            FillPlaceText();
            this.rtbEndingTimes.Text = "To display ending times of panchanga elements, select a date and double click on it";
            this.btnPrintEndingTimes.Enabled = false;
        }
        
        /// <summary>
        /// Returns false and moves focus to the faulty picker when the end is not after the start,
        /// or when the span is more than 31 whole days. TimeSpan.Days truncates, so a span of 31
        /// days and 23 hours passes and 32 days fails.
        /// </summary>
        bool ValidateDateRanges()
        {
            TimeSpan diff = new TimeSpan();            	
            // An equal start and end also fails, because the check uses <=.
            if (this.dtpToDate.Value <= this.dtpFromDate.Value)
            {
                MessageBox.Show("The End Date should always be greater than the Start Date. Please correct the error", "Date Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SetFocusToCalendar();
                return false;
            }

            diff = new TimeSpan(this.dtpToDate.Value.Ticks -
               this.dtpFromDate.Value.Ticks);
            
            if (diff.Days > 31)
            {
                MessageBox.Show("Sorry! Due to the complexity of calculations involved which can cause your computer to crash/slow down, we are limiting the time span that can be choosen to 1 month. Please correct the value",
                       "Time Span Too Large", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SetFocusToCalendar();
                return false;
            }
            return true;
           
        }

       /// <summary>
       /// Picks the picker to focus from the same comparison ValidateDateRanges uses. An inverted
       /// or empty range focuses the end picker; any other failure, here only a too-long span,
       /// focuses the start picker.
       /// </summary>
       private void SetFocusToCalendar()
        {
            if (dtpFromDate.Value >= dtpToDate.Value)
            {
                this.dtpToDate.Focus();
            }

            else
                this.dtpFromDate.Focus();
        }

        /// <summary>
        /// Runs a full recalculation. It validates dates, disables every control that could start
        /// another worker or close the form, copies the UI selections into the shared fields,
        /// clears the ending-times box, and starts panGenWorker. panGenWorker_RunWorkerCompleted_1
        /// undoes the disabling.
        /// </summary>
        private void btnExecute_Click_1(object sender, EventArgs e)
        {
            bool calendarValid = ValidateDateRanges();
            if (calendarValid)
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnExecute.Enabled = false;
                this.btnChangeLocation.Enabled = false;
                this.btnToolWindowSave.Enabled = false;
                this.btnToolWindowExit.Enabled = false;
                lvEphemerisGenerator.Enabled = false;
                this.btnCreateTimeChart.Enabled = false;
            
                // Must run before RunWorkerAsync, because the worker reads only the static fields
                // and never the controls.
                SetVariableValuesBasedOnSelections();
                this.rtbEndingTimes.Clear();
                this.rtbEndingTimes.Text = "To display ending times of panchanga elements, select a date and double click on it";
                // Printing is disabled because the ending-times box now holds only the prompt
                // text. The yoga/karana completion enables it again.
                this.btnPrintEndingTimes.Enabled = false;
                panGenWorker.RunWorkerAsync();
            }
        }

		/// <summary>
		/// Second Execute button; it shares the whole path of btnExecute_Click_1.
		/// </summary>
		private void btnExecute2_Click(object sender, System.EventArgs e)
		{
			btnExecute_Click_1(sender, e);
		}

		/// <summary>
		/// Third Execute button; same path as the other two.
		/// </summary>
		private void btnExecute3_Click(object sender, System.EventArgs e)
		{
			btnExecute_Click_1(sender, e);
		}


        /// <summary>
        /// Translates the control state into the shared static fields. It is the inverse of
        /// SetAyanamsaAndSunRiseDefValue: for example, index 0 gives mode 5, and mode 5 sets index
        /// 0.
        /// </summary>
        private void SetVariableValuesBasedOnSelections()
        {
            clsPanchangaGenerator.startDate = this.dtpFromDate.Value;
            clsPanchangaGenerator.endDate = this.dtpToDate.Value;

            // Combo indices 0 to 4 map to increments 1, 4, 8, 16 and 24; the warning below treats
            // 1 as hourly. Any other index leaves the previous increment unchanged.
            switch (this.cboIntervalToIncrementLagna.SelectedIndex)
            {
                case 0: clsPanchangaGenerator.calcIncrementValue = 1; break;
                case 1: clsPanchangaGenerator.calcIncrementValue = 4; break;
                case 2: clsPanchangaGenerator.calcIncrementValue = 8; break;
                case 3: clsPanchangaGenerator.calcIncrementValue = 16; break;
                case 4: clsPanchangaGenerator.calcIncrementValue = 24; break;
            }

            // Each ayanamsa index maps to exactly one mode. An index outside 0 to 7, such as -1
            // with nothing selected, keeps the mode already stored.
            if (this.cboAyanamsa.SelectedIndex == 0)
            {
                clsPanchangaGenerator.ayanamsaMode = 5;
            }
            if (this.cboAyanamsa.SelectedIndex == 1)
            {
                clsPanchangaGenerator.ayanamsaMode = 255;
            }
            if (this.cboAyanamsa.SelectedIndex == 2)
            {
                clsPanchangaGenerator.ayanamsaMode = 1;
            }
            if (this.cboAyanamsa.SelectedIndex == 3)
            {
                clsPanchangaGenerator.ayanamsaMode = 3;
            }
            if (this.cboAyanamsa.SelectedIndex == 4)
            {
                clsPanchangaGenerator.ayanamsaMode = 7;

            }
            if (this.cboAyanamsa.SelectedIndex == 5)
            {
                clsPanchangaGenerator.ayanamsaMode = 100;
            }
            if (this.cboAyanamsa.SelectedIndex == 6)
            {
                clsPanchangaGenerator.ayanamsaMode = 300;
            }
           
            if (this.cboAyanamsa.SelectedIndex == 7)
            {
                clsPanchangaGenerator.ayanamsaMode = 301;
            }


            //Sun RiseDefinition
            if (this.cboSunRiseDefinition.SelectedIndex == 0)
            {
                clsPanchangaGenerator.useDiscCenterSunRise = false;
            }
            if (this.cboSunRiseDefinition.SelectedIndex == 1)
            {
                clsPanchangaGenerator.useDiscCenterSunRise = true;
            }
            //RahuKetu
            if (this.cboRahuKetu.SelectedIndex == 0)
            {
                clsPanchangaGenerator.NodesAreTrue = false;
            }
            if (this.cboRahuKetu.SelectedIndex == 1)
            {
                clsPanchangaGenerator.NodesAreTrue = true;
            }

            // Recomputed from the stored dates, after they have been copied, so the warning sees
            // the same span the worker will use.
            TimeSpan calendarSpan = new TimeSpan();
            calendarSpan = clsPanchangaGenerator.endDate - clsPanchangaGenerator.startDate;

            // Only advisory: the message box is informational and the calculation still starts
            // after it closes. Example: a 20-day span at increment 1 shows it; the same span at
            // increment 4 does not.
            if (calendarSpan.Days > 15 && clsPanchangaGenerator.calcIncrementValue == 1)
            {
                MessageBox.Show("You have selected a time span of more than 15 days and an increment of every 1 hour. Your calculations may take a while to complete. Please wait patiently",
                       "Large time span for calculations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs on a worker thread. DoCalculation comes before ComputeLagna, in the order the
        /// generator is called here. An exception in either surfaces as e.Error in the completion
        /// handler.
        /// </summary>
        private void panGenWorker_DoWork_1(object sender, DoWorkEventArgs e)
        {
            
            clsPanchangaGenerator.DoCalculation();
            clsPanchangaGenerator.ComputeLagna();
        }

        /// <summary>
        /// Runs on the UI thread. On error it shows the message and leaves the list as it was;
        /// otherwise it refills the list from the results. The controls are enabled again in both
        /// cases.
        /// </summary>
        private void panGenWorker_RunWorkerCompleted_1(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Calculation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
                clsPanchangaGenerator.PopulateListView(lvEphemerisGenerator);
            this.Cursor = Cursors.Default;
            this.btnExecute.Enabled = true;
            this.btnChangeLocation.Enabled = true;
            this.btnToolWindowSave.Enabled = true;
            this.btnToolWindowExit.Enabled = true;
            lvEphemerisGenerator.Enabled = true;
            this.btnCreateTimeChart.Enabled = true;
        }

        /// <summary>
        /// Builds the place summary from the stored place fields. The sign of each coordinate is
        /// removed from the degree parts and shown instead as the E/W or N/S letter from
        /// GetDirections.
        /// </summary>
        private void FillPlaceText()
        {
          
            double[] aDMSHMS = new double[3];
            // DecimalToDMSHMS returns three parts, joined below with colons.
            aDMSHMS = BasicCalculator.DecimalToDMSHMS(clsPanchangaGenerator.longitude);
            aDMSHMS = GUIManager.RemoveNegativeSign(aDMSHMS);
            string langitude = (aDMSHMS[0]).ToString() + ":" + (aDMSHMS[1]).ToString() + ":" +
                                        (aDMSHMS[2]).ToString();

            double[] aDMSHMSLat = new double[3];
            aDMSHMSLat = BasicCalculator.DecimalToDMSHMS(clsPanchangaGenerator.latitude);
            aDMSHMSLat = GUIManager.RemoveNegativeSign(aDMSHMSLat);
            string latLat = (aDMSHMSLat[0]).ToString() + ":" + (aDMSHMSLat[1]).ToString() + ":" + (aDMSHMSLat[2]).ToString();

            string[] dirs = new string[2];
            dirs = GetDirections(clsPanchangaGenerator.longitude, clsPanchangaGenerator.latitude);
            string longDir = dirs[0];
            string latDir = dirs[1];

            string totalString = "Place Name: " + clsPanchangaGenerator.placeName + " : Region / State: " +
                                 clsPanchangaGenerator.regionName + " : Country: " + clsPanchangaGenerator.countryName +
                                 "\nLongitude : " + langitude + " " + longDir + "  :  Latitude : " + latLat + " " + latDir +
                                 "\nUTC Offset : " + clsPanchangaGenerator.GMTOffSet;
            txtPlaceDisplay.Text = "";
            txtPlaceDisplay.Text = totalString;
        }

        /// <summary>
        /// Returns {longitude letter, latitude letter}, with zero counted as east and north.
        /// Example: longitude -73.5 and latitude 40.7 give {"W","N"}.
        /// </summary>
        private string[] GetDirections(double longitude, double latitude)
        {
            string[] dirs = new string[2];
            if (longitude >= 0)
            {
                dirs[0] = "E";
            }
            else
            {
                dirs[0] = "W";
            }
            if (latitude >= 0)
            {
                dirs[1] = "N";
            }
            else
            {
                dirs[1] = "S";
            }
            return dirs;
        }

        /// <summary>
        /// Sleeps the UI thread for two seconds during Load, then maximizes the window. The first
        /// calculation started in the constructor keeps running on its worker during the pause.
        /// </summary>
        private void PanchangaGeneratorScreen_Load_1(object sender, EventArgs e)
        {
            Thread.Sleep(2000);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Selects combo indices from stored settings. An ayanamsa mode not listed here leaves
        /// cboAyanamsa's selection untouched. The sun-rise and node booleans always select index 1
        /// for true and 0 for false.
        /// </summary>
        private void SetAyanamsaAndSunRiseDefValue(int ayanMode, bool useDiscCenterSunRise, bool useTrueNodePositions)
        {
            switch (ayanMode)
            {
                case 1:
                    this.cboAyanamsa.SelectedIndex = 2;
                    break;
                case 255:
                    this.cboAyanamsa.SelectedIndex = 1;
                    break;
                case 3:
                    this.cboAyanamsa.SelectedIndex = 3;
                    break;
                case 5:
                    this.cboAyanamsa.SelectedIndex = 0;
                    break;
                case 7:
                    cboAyanamsa.SelectedIndex = 4;
                    break;
                case 100:
                    cboAyanamsa.SelectedIndex = 5;
                    break;
                case 300:
                    cboAyanamsa.SelectedIndex = 6;
                    break;
                case 301:
                    cboAyanamsa.SelectedIndex = 7;
                    break;
            }

            if (useDiscCenterSunRise == true)
            {
                cboSunRiseDefinition.SelectedIndex = 1;
            }
            else
            {
                cboSunRiseDefinition.SelectedIndex = 0;
            }
            if (useTrueNodePositions == true)
            {
                cboRahuKetu.SelectedIndex = 1;
            }
            else
            {
                cboRahuKetu.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The first stage of the ending-times chain. It computes tithi ending times and the lagna
        /// ending time for dtToCalculateEndingTimes, which lvEphemerisGenerator_DoubleClick must
        /// set first. Results go into static fields, including the lagna name via the out argument.
        /// </summary>
        private void endingTimesCalculator_DoWork_1(object sender, DoWorkEventArgs e)
        {
            clsPanchangaGenerator.CalculateTithiEndingTimes();
            clsPanchangaGenerator.lagnaEndingTimeForSelectedDate =
                                clsPanchangaGenerator.GetLagnaEndingTimes(clsPanchangaGenerator.dtToCalculateEndingTimes,
                                 out clsPanchangaGenerator.reqdLagNameForEndingCalc);
        }

        /// <summary>
        /// Starts the second stage and then writes the tithi/lagna results into the box. Both
        /// completion handlers run on the UI thread, so DisplayEndingTimes finishes before the
        /// yoga/karana completion appends its lines with +=.
        /// </summary>
        private void endingTimesCalculator_RunWorkerCompleted_1(object sender, RunWorkerCompletedEventArgs e)
        {
            yogaKaranaCalculator.RunWorkerAsync();
            clsPanchangaGenerator.DisplayEndingTimes(rtbEndingTimes);
            // Reveals the right-hand panel holding the ending-times box if the user had collapsed
            // it.
            if (toolWindowSplitContainer.Panel2Collapsed == true)
            {
                toolWindowSplitContainer.Panel2Collapsed = false;
            }
        }

        /// <summary>
        /// The second stage. It computes yoga, nakshatra and karana ending times for the same
        /// selected date, each storing its time in a field and its name through an out argument.
        /// </summary>
        private void yogaKaranaCalculator_DoWork_1(object sender, DoWorkEventArgs e)
        {
            clsPanchangaGenerator.yogaEndingTimeForSelectedDate = clsPanchangaGenerator.GetYogaEndingTimes(clsPanchangaGenerator.dtToCalculateEndingTimes,
                                out clsPanchangaGenerator.reqdYogaNameForEndingCalc);
            clsPanchangaGenerator.nakEndingTimeForSelectedDate = clsPanchangaGenerator.GetNakEndingTimes(clsPanchangaGenerator.dtToCalculateEndingTimes,
                                 out clsPanchangaGenerator.reqdNakNameForEndingCalc);
            clsPanchangaGenerator.karanaEndingTimeForSelectedDate = clsPanchangaGenerator.GetKaranaEndingTimes(clsPanchangaGenerator.dtToCalculateEndingTimes,
                                 out clsPanchangaGenerator.reqdKaranaNameForEndingCalc);
            
        }

        /// <summary>
        /// Formats the three results as "&lt;name&gt; Yoga/Nakshatra/Karana Ends On: &lt;long
        /// date&gt; at: &lt;long time&gt;" lines. It appends them after the text DisplayEndingTimes
        /// wrote, ends the chain by enabling the controls disabled on double-click, and allows
        /// printing.
        /// </summary>
        private void yogaKaranaCalculator_RunWorkerCompleted_1(object sender, RunWorkerCompletedEventArgs e)
        {
            string outputYoga = clsPanchangaGenerator.reqdYogaNameForEndingCalc + " Yoga Ends On: " +
                                clsPanchangaGenerator.yogaEndingTimeForSelectedDate.ToLongDateString() + " at: " +
                                clsPanchangaGenerator.yogaEndingTimeForSelectedDate.ToLongTimeString() + "\n";
            string outputNak = clsPanchangaGenerator.reqdNakNameForEndingCalc + " Nakshatra Ends On: " +
                            clsPanchangaGenerator.nakEndingTimeForSelectedDate.ToLongDateString() + " at: " +
                            clsPanchangaGenerator.nakEndingTimeForSelectedDate.ToLongTimeString() + "\n";
            string outputKarana = clsPanchangaGenerator.reqdKaranaNameForEndingCalc + " Karana Ends On: " +
                            clsPanchangaGenerator.karanaEndingTimeForSelectedDate.ToLongDateString() + " at: " +
                            clsPanchangaGenerator.karanaEndingTimeForSelectedDate.ToLongTimeString();
                              
            string totOutput = outputYoga + outputNak + outputKarana;
            this.rtbEndingTimes.Text += totOutput;
            this.btnExecute.Enabled = true;
            this.btnChangeLocation.Enabled = true;
            this.btnToolWindowSave.Enabled = true;
            this.btnToolWindowExit.Enabled = true;
            lvEphemerisGenerator.Enabled = true;
            this.btnCreateTimeChart.Enabled = true;
            this.btnPrintEndingTimes.Enabled = true;

            this.Cursor = Cursors.Default;
            
        }

        /// <summary>
        /// Starts the ending-times chain for the double-clicked row. Column 0 must parse as a
        /// DateTime, and columns 1, 3, 4, 5 and 6 are read as tithi, nakshatra, yoga, karana and
        /// lagna. Column 2 is not read.
        /// </summary>
        private void lvEphemerisGenerator_DoubleClick(object sender, EventArgs e)
        {
            clsPanchangaGenerator.dtToCalculateEndingTimes = DateTime.Parse(lvEphemerisGenerator.SelectedItems[0].Text);
            clsPanchangaGenerator.tithiAtSelectedTime = lvEphemerisGenerator.SelectedItems[0].SubItems[1].Text;
            clsPanchangaGenerator.lagnaAtSelectedTime = lvEphemerisGenerator.SelectedItems[0].SubItems[6].Text;
            clsPanchangaGenerator.nakAtSelectedTime = lvEphemerisGenerator.SelectedItems[0].SubItems[3].Text;
            clsPanchangaGenerator.yogaAtSelectedTime = lvEphemerisGenerator.SelectedItems[0].SubItems[4].Text;
            clsPanchangaGenerator.karanaAtSelectedTime = lvEphemerisGenerator.SelectedItems[0].SubItems[5].Text;
            // The worker is started before the controls are disabled and before the modal notice
            // is shown. The calculation therefore runs while the message box is open.
            endingTimesCalculator.RunWorkerAsync();

            this.Cursor = Cursors.WaitCursor;
            this.btnExecute.Enabled = false;
            this.btnChangeLocation.Enabled = false;
            this.btnToolWindowSave.Enabled = false;
            this.btnToolWindowExit.Enabled = false;
            lvEphemerisGenerator.Enabled = false;
            this.btnCreateTimeChart.Enabled = false;
            // Stays disabled until yogaKaranaCalculator completes, so partial output cannot be
            // printed.
            this.btnPrintEndingTimes.Enabled = false;
            MessageBox.Show("The Calculations quite complex and time consuming.\n\nWe request you to wait patiently until the calculations are done and results displayed.\n\nConsidering the complexity of calculations, a small error of not more than +/- 20 seconds may occur in the times displayed" +
                            "\n\nAlso, note that the ending time of a previous tithi is also the beginning time of the next one", "Please Note", 
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           
           
        }

        /// <summary>
        /// Opens the atlas search modally. The place flag is cleared first, so only a place created
        /// during this dialog triggers the update in the Activated handler. The wait cursor set
        /// here is reset there.
        /// </summary>
        private void btnChangeLocation_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            GUIManager.atlasScreen = new AtlasSearch();
            AtlasDBAccess.placeSuccessfullyCreated = false;
            AtlasSelectionActivated = true;
            GUIManager.atlasScreen.ShowDialog();
           
        }

        /// <summary>
        /// Runs whenever the form regains focus, including right after the atlas dialog closes. It
        /// resets the cursor every time, and applies a new place only when both flags are set.
        /// </summary>
        private void PanchangaGeneratorScreen_Activated_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (AtlasDBAccess.placeSuccessfullyCreated == true && AtlasSelectionActivated == true)
            {
                // Adds a handler and raises the place's created event before its values are read.
                AtlasDBAccess.aPlace.CreatedEvent += new MyEventHandler(GUIManager.CreatedEventHandler);
                AtlasDBAccess.aPlace.OnCreatedEvent();
                double[] aDMSHMS = new double[3];
                double[] aDMSHMSLat = new double[3];

                aDMSHMS = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLongitude);
                aDMSHMSLat = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLatitude);

                aDMSHMS = GUIManager.RemoveNegativeSign(aDMSHMS);
                aDMSHMSLat = GUIManager.RemoveNegativeSign(aDMSHMSLat);

                string langitude = (aDMSHMS[0]).ToString() + ":" + (aDMSHMS[1]).ToString() + ":" +
                                            (aDMSHMS[2]).ToString();
                string latLat = (aDMSHMSLat[0]).ToString() + ":" + (aDMSHMSLat[1]).ToString() + ":" +
                                        (aDMSHMSLat[2]).ToString();

                // Uses full direction words, unlike the single letters from GetDirections in
                // FillPlaceText. The summary text therefore differs after a place change.
                string longDir = "";
                if (AtlasDBAccess.aPlace.PlaceLongitude >= 0)
                {
                    longDir = "East";
                }
                else
                {
                    longDir = "West";
                }

                string latDir = "";
                if (AtlasDBAccess.aPlace.PlaceLatitude >= 0)
                {
                    latDir = "North";
                }
                else
                {
                    latDir = "South";
                }

                string totalString = AtlasDBAccess.aPlace.PlaceName + " : " + AtlasDBAccess.aPlace.RegionName +
                              " : \n" + AtlasDBAccess.aPlace.CountryName + " : \nLongitude: " + langitude + longDir +
                              " : \nLatitude: " + latLat + latDir + " : \nUTC Offset : " +
                              AtlasDBAccess.aPlace.PlaceGMTOffSet;

                // Only the shared fields change here. The list keeps the old place's results until
                // Execute runs panGenWorker again.
                clsPanchangaGenerator.placeName = AtlasDBAccess.aPlace.PlaceName;
                clsPanchangaGenerator.regionName = AtlasDBAccess.aPlace.RegionName;
                clsPanchangaGenerator.countryName = AtlasDBAccess.aPlace.CountryName;
                clsPanchangaGenerator.GMTOffSet = AtlasDBAccess.aPlace.PlaceGMTOffSet;
                clsPanchangaGenerator.longitude = AtlasDBAccess.aPlace.PlaceLongitude;
                clsPanchangaGenerator.latitude = AtlasDBAccess.aPlace.PlaceLatitude;
               
                txtPlaceDisplay.Text = "";
                txtPlaceDisplay.Text = totalString;

                // Cleared so later activations, such as switching back from another window, do not
                // apply the same place again.
                AtlasDBAccess.placeSuccessfullyCreated = false;
                
            }
        }

        /// <summary>
        /// Builds a chart for the selected row's time using the current shared settings, and opens
        /// it in a new BhavaKundali screen. Without a selection it only warns.
        /// </summary>
        private void btnCreateTimeChart_Click_1(object sender, EventArgs e)
        {
            
            this.lvEphemerisGenerator.Invalidate();
            if (this.lvEphemerisGenerator.SelectedItems.Count <= 0)
            {
                MessageBox.Show("Please Select a Date and Time from the list", "Error! Date and time not selected", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
              
            }
            else
            { 
                // Uses column 0 of the selected row, the same date/time text the double-click
                // handler parses.
                DateTime dtTimeToCreateChart = DateTime.Parse(lvEphemerisGenerator.SelectedItems[0].Text);
                // The chart is stored in a shared static field so the screen opened below can
                // reach it.
                clsPanchangaGenerator.panchangaInstanceChart = new Chart(dtTimeToCreateChart, clsPanchangaGenerator.longitude, clsPanchangaGenerator.latitude,
                                                       clsPanchangaGenerator.GMTOffSet,
                                                        clsPanchangaGenerator.conjunctionOrb, clsPanchangaGenerator.useDiscCenterSunRise,
                                                            clsPanchangaGenerator.ephePath, 80, clsPanchangaGenerator.ayanamsaMode,
                                                             clsPanchangaGenerator.placeName, clsPanchangaGenerator.regionName,
                                                                clsPanchangaGenerator.countryName, 0, 0, clsPanchangaGenerator.NodesAreTrue,
                                                                  0, DateTime.Now, clsPanchangaGenerator.yearConstant);

                GUIManager.instanceBhavaKundaliScreen = new BhavaKundali(1);
                GUIManager.instanceBhavaKundaliScreen.Show();
            }
           
        }

        /// <summary>
        /// Saves the panchanga as PDF, with the astrologer name and email as a header string, then
        /// opens the file through the shell's default handler. Only the launch is inside the try
        /// block. Cancelling the dialog does nothing.
        /// </summary>
        private void btnSavePDF_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog saveToPDF = new SaveFileDialog();
            saveToPDF.DefaultExt = ".pdf";
            saveToPDF.Filter = "PDF Format|*.pdf";
            saveToPDF.OverwritePrompt = true;
            saveToPDF.Title = "Save Panchanga To pdf Format";
            if (saveToPDF.ShowDialog() == DialogResult.OK)
            {
                // The format tag "PDF" selects the output format inside SavePanchanga; the XPS
                // handler passes "XPS".
                clsPanchangaGenerator.SavePanchanga(GUIManager.astrologerName + "\temail: " + GUIManager.astrologerEMail, saveToPDF.FileName, "PDF");
                try
                {
                    System.Diagnostics.Process pro = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(saveToPDF.FileName);
                    pro.StartInfo = info;
                    pro.Start();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Same flow as the PDF save, but with the XPS extension, filter and format tag.
        /// </summary>
        private void btnSaveXPS_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog saveToXPS = new SaveFileDialog();
            saveToXPS.DefaultExt = ".xps";
            saveToXPS.Filter = "XPS Format|*.xps";
            saveToXPS.OverwritePrompt = true;
            saveToXPS.Title = "Save Panchanga To xps Format";
            if (saveToXPS.ShowDialog() == DialogResult.OK)
            {
                clsPanchangaGenerator.SavePanchanga(GUIManager.astrologerName + "\temail: " + GUIManager.astrologerEMail, saveToXPS.FileName, "XPS");
                try
                {
                    System.Diagnostics.Process pro = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(saveToXPS.FileName);
                    pro.StartInfo = info;
                    pro.Start();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Passes the designer's SaveFileDialog to ExportToExcel, which is left to show it and
        /// write the file.
        /// </summary>
        private void btnSaveExcel_Click_1(object sender, EventArgs e)
        {
            clsPanchangaGenerator.ExportToExcel(saveToExcel);
        }

        /// <summary>
        /// The with-preview menu item passes false to Print.
        /// </summary>
        private void btnPrintWithPreview_Click(object sender, EventArgs e)
        {
            rtbEndingTimes.Print(false);
        }

        /// <summary>
        /// The without-preview menu item passes true to Print.
        /// </summary>
        private void btnPrintWithoutPreview_Click(object sender, EventArgs e)
        {
            rtbEndingTimes.Print(true);
        }

        /// <summary>
        /// On close, each worker that is still busy gets a cancellation request and is disposed.
        /// The global reference to this screen is then cleared so GUIManager no longer points to a
        /// closed form.
        /// </summary>
        private void PanchangaGeneratorScreen_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            if (panGenWorker.IsBusy == true)
            {
                panGenWorker.CancelAsync();
                panGenWorker.Dispose();
            }

            if (yogaKaranaCalculator.IsBusy == true)
            {
                yogaKaranaCalculator.CancelAsync();
                yogaKaranaCalculator.Dispose();
            }

            if (endingTimesCalculator.IsBusy == true)
            {
                endingTimesCalculator.CancelAsync();
                endingTimesCalculator.Dispose();
            }
            // Runs whether or not any worker was busy.
            GUIManager.panchangaCalcScreen = null;
        }

    }
}
