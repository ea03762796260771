/*
 * A window that computes planetary positions day by day over a chosen date range and place, shows
 * them in a list, and exports or charts them. The constructor builds a clsPlanetaryPositions
 * calculator from the caller's place and settings, syncs the ayanamsa and node combo boxes to it,
 * and fills the list with a first run for the month from today. After that, the ribbon pickers and
 * combo boxes write into the same calculator object, and the Execute buttons validate the dates
 * and refill the list. The atlas dialog returns a place through the static AtlasDBAccess flags,
 * which the Activated handler applies. The selected rows feed new chart screens, and the save
 * buttons hand the current results to the calculator's export methods.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MelnoDex_Atlas;
using MelnoDex_Controls;

using System.Diagnostics;
using MelnoDex_BaseForms;
using DevComponents.DotNetBar;

namespace SelbeNia
{
    public class EphemerisGeneratorScreen : ToolWindow
    {
        private System.ComponentModel.IContainer components = null;
        private PrintableListView lvEpheCalcResults;

        private DateTime startDateValue;
        private DateTime endDateValue;
        /// <summary>
        /// Set only by btnChangeLocation_Click, so that Activated applies an atlas place only after
        /// this screen opened the atlas, not a place made elsewhere.
        /// </summary>
        private bool AtlasSelectionActivated;
        /// <summary>
        /// Only the time of day is used; GetandSetvariables copies its hour, minute and second onto
        /// both range dates.
        /// </summary>
        private DateTime toGetTime;
        /// <summary>
        /// Holds the location, the ayanamsa and node settings, the range and the computed rows;
        /// every handler here reads or changes this one instance.
        /// </summary>
        public clsPlanetaryPositions epheCalculator;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the results list, docks it to fill panelToolWindowContainer and wires this
        /// screen's click, change, load, activate and close handlers, with layout suspended until
        /// all settings are applied.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EphemerisGeneratorScreen));
            this.lvEpheCalcResults = new MelnoDex_Controls.PrintableListView();
            this.toolWindowRibbonPanelSetDates.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rPanelSetOtherOptions.SuspendLayout();
            this.rPanelChangeLocation.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.toolWindowRibbonControl.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.toolWindowSplitContainer.Panel1.SuspendLayout();
            this.toolWindowSplitContainer.Panel2.SuspendLayout();
            this.toolWindowSplitContainer.SuspendLayout();
            this.leftToolWindowsInner.Panel1.SuspendLayout();
            this.leftToolWindowsInner.Panel2.SuspendLayout();
            this.leftToolWindowsInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton1.Image")));
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(132, 130, 255);
            this.itemContainer1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(198, 195, 255);
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(132, 130, 255);
            this.itemContainer2.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(198, 195, 255);
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            // 
            // btnSavePDF
            // 
            this.btnSavePDF.Click += new System.EventHandler(this.btnSavePDF_Click);
            // 
            // btnSaveXPS
            // 
            this.btnSaveXPS.Click += new System.EventHandler(this.btnSaveXPS_Click);
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Click += new System.EventHandler(this.btnSaveExcel_Click);
            // 
            // btnScreenBlue
            // 
            this.btnScreenBlue.Enabled = false;
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            // 
            // toolWindowRibbonPanelSetDates
            // 
            this.toolWindowRibbonPanelSetDates.Location = new System.Drawing.Point(0, 63);
            this.toolWindowRibbonPanelSetDates.Size = new System.Drawing.Size(856, 123);
            this.toolWindowRibbonPanelSetDates.Visible = true;
            // 
            // rbarSelectDates
            // 
            this.rbarSelectDates.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbarSelectDates.BackgroundStyle.BackgroundImage")));
            this.rbarSelectDates.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.CornerDiameter = 16;
            this.rbarSelectDates.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rbarSelectDates.Size = new System.Drawing.Size(850, 120);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Location = new System.Drawing.Point(51, 50);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Location = new System.Drawing.Point(271, 50);
            // 
            // cboIntervalToIncrementLagna
            // 
            this.cboIntervalToIncrementLagna.Location = new System.Drawing.Point(483, 49);
            // 
            // itemContainer7
            // 
            this.itemContainer7.Visible = false;
            // 
            // labelInterval
            // 
            this.labelInterval.Visible = false;
            // 
            // dtpTimeScale
            // 
            this.dtpTimeScale.Location = new System.Drawing.Point(601, 50);
            // 
            // rBarSetOtherOptions
            // 
            this.rBarSetOtherOptions.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rBarSetOtherOptions.BackgroundStyle.BackgroundImage")));
            this.rBarSetOtherOptions.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.CornerDiameter = 16;
            this.rBarSetOtherOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rBarSetOtherOptions.Size = new System.Drawing.Size(850, 120);
            // 
            // rPanelSetOtherOptions
            // 
            this.rPanelSetOtherOptions.Size = new System.Drawing.Size(856, 123);
            // 
            // cboAyanamsa
            // 
            this.cboAyanamsa.SelectedIndexChanged += new System.EventHandler(this.cboAyanamsa_SelectedIndexChanged);
            // 
            // itemContainer10
            // 
            this.itemContainer10.Visible = false;
            // 
            // labelItem5
            // 
            this.labelItem5.Visible = false;
            // 
            // cboSunRiseDefinition
            // 
            this.cboSunRiseDefinition.Visible = false;
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            // 
            // cboRahuKetu
            // 
            this.cboRahuKetu.SelectedIndexChanged += new System.EventHandler(this.cboRahuKetu_SelectedIndexChanged);
            // 
            // rPanelChangeLocation
            // 
            this.rPanelChangeLocation.Size = new System.Drawing.Size(856, 123);
            // 
            // rBarChangeLocation
            // 
            this.rBarChangeLocation.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rBarChangeLocation.BackgroundStyle.BackgroundImage")));
            this.rBarChangeLocation.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.CornerDiameter = 16;
            this.rBarChangeLocation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rBarChangeLocation.ItemSpacing = 90;
            this.rBarChangeLocation.Size = new System.Drawing.Size(850, 120);
            // 
            // toolWindowRibbonControl
            // 
            this.toolWindowRibbonControl.Size = new System.Drawing.Size(856, 188);
            this.toolWindowRibbonControl.Controls.SetChildIndex(this.rPanelSetOtherOptions, 0);
            this.toolWindowRibbonControl.Controls.SetChildIndex(this.rPanelChangeLocation, 0);
            this.toolWindowRibbonControl.Controls.SetChildIndex(this.toolWindowRibbonPanelSetDates, 0);
            // 
            // panelToolWindowContainer
            // 
            this.panelToolWindowContainer.Controls.Add(this.lvEpheCalcResults);
            this.panelToolWindowContainer.Size = new System.Drawing.Size(640, 431);
            this.panelToolWindowContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelToolWindowContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelToolWindowContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelToolWindowContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelToolWindowContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelToolWindowContainer.Style.CornerDiameter = 12;
            this.panelToolWindowContainer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelToolWindowContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelToolWindowContainer.Style.GradientAngle = 90;
            // 
            // toolWindowSplitContainer
            // 
            this.toolWindowSplitContainer.Location = new System.Drawing.Point(4, 189);
            this.toolWindowSplitContainer.Size = new System.Drawing.Size(856, 466);
            this.toolWindowSplitContainer.SplitterDistance = 646;
            // 
            // rightPanel
            // 
            this.rightPanel.Size = new System.Drawing.Size(203, 460);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rightPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.rightPanel.Style.CornerDiameter = 12;
            this.rightPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            // 
            // btnCreateTimeChart
            // 
            this.btnCreateTimeChart.Size = new System.Drawing.Size(640, 28);
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnCreateTimeChart, new DevComponents.DotNetBar.SuperTooltipInfo("Create a Time Chart for the selected Date and Time", "", "First select a date and time from the list and click this button to create a time chart. You can save the time chart from the chart screen", ((System.Drawing.Image)(resources.GetObject("btnCreateTimeChart.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnCreateTimeChart.Click += new System.EventHandler(this.btnCreateTimeChart_Click);
            // 
            // btnExecute3
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute3, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute3.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnExecute3.Click += new System.EventHandler(this.btnExecute3_Click);
            // 
            // btnExecute2
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute2, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute2.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnExecute2.Click += new System.EventHandler(this.btnExecute2_Click);
            // 
            // btnExecute
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnChangeLocation
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnChangeLocation, new DevComponents.DotNetBar.SuperTooltipInfo("Click button to launch Atlas", "", "You can select a new place by searching for the place in the atlas", ((System.Drawing.Image)(resources.GetObject("btnChangeLocation.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click);
            // 
            // txtPlaceDisplay
            // 
            this.txtPlaceDisplay.Location = new System.Drawing.Point(226, 33);
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Size = new System.Drawing.Size(640, 460);
            this.leftToolWindowsInner.SplitterDistance = 431;
            // 
            // lvEpheCalcResults
            // 
            this.lvEpheCalcResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvEpheCalcResults.FitToPage = false;
            this.lvEpheCalcResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvEpheCalcResults.FullRowSelect = true;
            this.lvEpheCalcResults.GridLines = true;
            this.lvEpheCalcResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvEpheCalcResults.Location = new System.Drawing.Point(10, 10);
            this.lvEpheCalcResults.Name = "lvEpheCalcResults";
            this.lvEpheCalcResults.Size = new System.Drawing.Size(620, 411);
            this.lvEpheCalcResults.TabIndex = 0;
            this.lvEpheCalcResults.Title = "";
            this.lvEpheCalcResults.DoubleClick += new System.EventHandler(this.lvEpheCalcResults_DoubleClick);
            this.lvEpheCalcResults.UseCompatibleStateImageBehavior = false;
            this.lvEpheCalcResults.View = System.Windows.Forms.View.Details;
            // 
            // EphemerisGeneratorScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 657);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EphemerisGeneratorScreen";
            this.Text = "Planetary Ephemeris Generator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EphemerisGeneratorScreen_FormClosed);
            this.Activated += new System.EventHandler(this.EphemerisGeneratorScreen_Activated);
            this.Load += new System.EventHandler(this.EphemerisGeneratorScreen_Load);
            this.toolWindowRibbonPanelSetDates.ResumeLayout(false);
            this.rbarSelectDates.ResumeLayout(false);
            this.rPanelSetOtherOptions.ResumeLayout(false);
            this.rPanelChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.PerformLayout();
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.toolWindowRibbonControl.PerformLayout();
            this.panelToolWindowContainer.ResumeLayout(false);
            this.toolWindowSplitContainer.Panel1.ResumeLayout(false);
            this.toolWindowSplitContainer.Panel2.ResumeLayout(false);
            this.toolWindowSplitContainer.ResumeLayout(false);
            this.leftToolWindowsInner.Panel1.ResumeLayout(false);
            this.leftToolWindowsInner.Panel2.ResumeLayout(false);
            this.leftToolWindowsInner.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Turns a stored ayanamsa mode into its combo index, the reverse of
        /// cboAyanamsa_SelectedIndexChanged: mode 1 gives index 2, and index 2 gives back mode 1.
        /// Modes 0, 2, 4, 6 and 8, and any unlisted value, leave the current selection unchanged.
        /// Changing SelectedIndex fires the change handlers, which write into epheCalculator, so
        /// the calculator must exist before this runs.
        /// </summary>
        private void SetAyanamsaAndNodePosValue(int ayanMode, bool NodePosTrue)
        {

            //// For Ayanamsa

            switch (ayanMode)
            {
                case 0:
                    break;
                case 1:
                    this.cboAyanamsa.SelectedIndex = 2;
                    break;
                case 2:
                    break;
                case 3:
                    this.cboAyanamsa.SelectedIndex = 3;
                    break;
                case 4:
                    break;
                case 5:
                    this.cboAyanamsa.SelectedIndex = 0;
                    break;
                case 6:
                    break;
                case 7:
                    this.cboAyanamsa.SelectedIndex = 4;
                    break;
                case 8:
                    break;
                case 100:
                    this.cboAyanamsa.SelectedIndex = 5;
                    break;
                case 255:
                    this.cboAyanamsa.SelectedIndex = 1;
                    break;
                case 300:
                    this.cboAyanamsa.SelectedIndex = 6;
                    break;
                case (301):
                   
                    this.cboAyanamsa.SelectedIndex = 7;
                    break;
            }

            //// for Node Position
            if (NodePosTrue)
                this.cboRahuKetu.SelectedIndex = 1; //// True Node
            else
                this.cboRahuKetu.SelectedIndex = 0; //// Mean Node
        }

        /// <summary>
        /// TimeSpan.Days counts whole days and drops the rest, so 365 days and 23 hours still
        /// passes. At 366 days the end picker is reset to start plus 365 days and false is
        /// returned, so the user has to run Execute again with the corrected range.
        /// </summary>
        private bool CheckForDateRange()
        {
            TimeSpan dateDifference = dtpToDate.Value - dtpFromDate.Value;
            double numberofDays = dateDifference.Days;

            if (numberofDays > 365)
            {
                MessageBox.Show("The time span for calculation of ephemeris cannot be greater than 365 days. Please correct the error and try again " +
                                "\nYou may the use the correction suggested by the system or make your own", "Time Span Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Value = dtpFromDate.Value.AddDays(365.0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the full picker values including their time parts, so equal dates are rejected.
        /// </summary>
        private bool CheckForDateCorrectness()
        {
            
            if (dtpToDate.Value <= dtpFromDate.Value)
            {
                MessageBox.Show("End date should be greater than the start date. Please correct the error and try again", "Date Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Builds the range the calculator works on: the day from each date picker with the time of
        /// day from dtpTimeScale. For example, a start day D with the time picker at 06:30:15 gives
        /// D 06:30:15, and the end date gets the same time, so every computed row shares that clock
        /// time. Milliseconds are dropped.
        /// </summary>
        private void GetandSetvariables()
        {
            toGetTime = this.dtpTimeScale.Value;
            int toGetHour = toGetTime.Hour;
            int toGetMin = toGetTime.Minute;
            int toGetSec = toGetTime.Second;

            DateTime startDate = dtpFromDate.Value;
            DateTime sDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, toGetHour, toGetMin, toGetSec); ;

            DateTime endDate = dtpToDate.Value;
            DateTime eDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, toGetHour, toGetMin, toGetSec); ;

 

            epheCalculator.startDate = sDate;
            epheCalculator.endDate = eDate;

        }

        /// <summary>
        /// Index 0 holds the east/west letter and index 1 the north/south letter. Zero counts as E
        /// and N.
        /// </summary>
        private string[] GetDirections(double longitude, double latitude)
        {
            string[] results = new string[2] ;

            if (longitude >= 0)
                results[0] = "E";
            else
                results[0] = "W";

            if (latitude >= 0)
                results[1] = "N";
            else
                results[1] = "S";

            return results;
            
        }

        /// <summary>
        /// Builds a chart for the chosen moment from the calculator's current place and default
        /// settings, so atlas and combo changes apply here too. It then opens a new BhavaKundali
        /// screen. The chart is stored in the static clsPlanetaryPositions.instanceChart before
        /// that screen is constructed.
        /// </summary>
        private void CreateNewInstanceChart(DateTime instanceDT)
        {
            clsPlanetaryPositions.instanceChart = new Chart(instanceDT,
                                                            epheCalculator.longitude,
                                                            epheCalculator.latitude,
                                                            epheCalculator.GMTOffSet,
                                                            epheCalculator.DefaultConjunctionOrb,
                                                            true,
                                                            epheCalculator.DefaultEphePath,
                                                            80,
                                                            epheCalculator.DefaultAyanamshaMode,
                                                            epheCalculator.placeName,
                                                            epheCalculator.regionName,
                                                            epheCalculator.countryName,
                                                            0, 0,
                                                            epheCalculator.DefaultNodePosition,
                                                            0,
                                                            DateTime.Now,
                                                            epheCalculator.DefaultYearConstant);

            GUIManager.instanceBhavaKundaliScreen = new BhavaKundali(0);


            GUIManager.instanceBhavaKundaliScreen.Show();

        }

        /// <summary>
        /// Sets Visible only when the label is hidden, so a label that is already visible is left
        /// untouched.
        /// </summary>
        private void ShowLabel(Label lbl)
        {
            if (!lbl.Visible) lbl.Visible = true;
        }
        
        
        /// <summary>
        /// The calculator must be created before SetAyanamsaAndNodePosValue, whose combo changes
        /// fire handlers that write into it. The pickers default to today through one month ahead,
        /// with the current time. A calculation then runs at once, so the list is already filled
        /// when the window first appears.
        /// </summary>
        public EphemerisGeneratorScreen(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet, int ayanamsaMode, string ephePath, bool nodePosition, double conjOrb, double yrConst)
        {
            InitializeComponent();
            
            epheCalculator = new clsPlanetaryPositions(plName, rgName, cnName, longi, lati, gmtOffSet, ayanamsaMode, ephePath, nodePosition, conjOrb, yrConst);
            SetAyanamsaAndNodePosValue(ayanamsaMode, nodePosition);

            this.dtpFromDate.Value = DateTime.Today;
            this.dtpToDate.Value = DateTime.Today.AddMonths(1);
            this.dtpTimeScale.Value = DateTime.Now;



            GetandSetvariables();
            epheCalculator.GetPlanetaryPositions();
            epheCalculator.FillListViewWithPlanetaryPositions(lvEpheCalcResults);

            string[] directions = new string[2];
            directions = GetDirections(epheCalculator.longitude, epheCalculator.latitude);
            // Coordinates are shown to two decimals with the sign turned into a letter, for
            // example -0.13 longitude becomes "-0.13 W". The sign is kept in the number as well.
            this.txtPlaceDisplay.Text = epheCalculator.placeName + ": " + epheCalculator.regionName + ": " + epheCalculator.countryName + ": " +
                                        epheCalculator.longitude.ToString("F2") + " " + directions[0] + " : " + epheCalculator.latitude.ToString("F2") + " " + directions[1];



            base.WindowState = FormWindowState.Maximized;
            this.Text = "Planetary Ephemeris Generator";
        }

        /// <summary>
        /// Clears the export flag and both atlas flags, so a place created before this window
        /// opened is not picked up by Activated. The second split panel is collapsed, leaving only
        /// the results area.
        /// </summary>
        private void EphemerisGeneratorScreen_Load(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.epheCalculator.exportedFile = false;
            this.btnSaveExcel.Enabled = true;

            AtlasDBAccess.placeSuccessfullyCreated = false;
            this.AtlasSelectionActivated = false;


            this.toolWindowSplitContainer.Panel2Collapsed = true;
            
        }
        
        /// <summary>
        /// The order-of-dates check runs first, and the span check runs only after it passes. The
        /// span check may itself move the end picker and cancel this run. On success the range is
        /// rebuilt from the pickers, positions are recomputed and the list is refilled; the fresh
        /// results are marked as not yet exported and Excel export is enabled again.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            bool InCorrectDateRange = this.CheckForDateCorrectness();
            if (InCorrectDateRange)
            {
                bool InCorrectNumberOfDays = this.CheckForDateRange();
                if (InCorrectNumberOfDays)
                {
                    Cursor = Cursors.WaitCursor;

                    GetandSetvariables();
                    epheCalculator.GetPlanetaryPositions();
                    epheCalculator.FillListViewWithPlanetaryPositions(lvEpheCalcResults);

                    Cursor = Cursors.Default;

                    this.btnSaveExcel.Enabled = true;
                    epheCalculator.exportedFile = false;
                }
            }
            
        }

        /// <summary>
        /// A second Execute button runs the same validation and calculation.
        /// </summary>
        private void btnExecute2_Click(object sender, EventArgs e)
        {
            btnExecute_Click(sender, e);
        }

        /// <summary>
        /// A third Execute button runs the same validation and calculation.
        /// </summary>
        private void btnExecute3_Click(object sender, EventArgs e)
        {
            btnExecute_Click(sender, e);
        }


        /// <summary>
        /// The first column of the first selected row is parsed with DateTime.Parse under the
        /// current culture, so it must hold text that parses as a date and time. That moment
        /// becomes a new chart.
        /// </summary>
        private void lvEpheCalcResults_DoubleClick(object sender, EventArgs e)
        {

            string selectedDateTime = lvEpheCalcResults.SelectedItems[0].Text.ToString();
            DateTime instanceDT = DateTime.Parse(selectedDateTime);
            CreateNewInstanceChart(instanceDT);

        }

        /// <summary>
        /// Guards the empty selection with a message and otherwise reuses the double-click path.
        /// </summary>
        private void btnCreateTimeChart_Click(object sender, EventArgs e)
        {
            if (lvEpheCalcResults.SelectedItems.Count == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Please Select a Date and Time from the list", "Error! Date and time not selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
                lvEpheCalcResults_DoubleClick(sender, e);
        }

        /// <summary>
        /// To set the Ayanamsa values from the combo-box on change of the index
        /// </summary>
        private void cboAyanamsa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Independent checks on the index. An index outside 0 to 7, such as -1 when nothing is
            // selected, leaves the stored mode as it was.
            if (cboAyanamsa.SelectedIndex == 0)
                epheCalculator.DefaultAyanamshaMode = 5; //// Krishnamurthy
            if (cboAyanamsa.SelectedIndex == 1)
                epheCalculator.DefaultAyanamshaMode = 255; //// Equal House
            if (cboAyanamsa.SelectedIndex == 2)
                epheCalculator.DefaultAyanamshaMode = 1; //// Lahiri
            if (cboAyanamsa.SelectedIndex == 3)
                epheCalculator.DefaultAyanamshaMode = 3; //// Raman
            if (cboAyanamsa.SelectedIndex == 4)
                epheCalculator.DefaultAyanamshaMode = 7; //// Suryasiddhanta
            if (cboAyanamsa.SelectedIndex == 5)
                epheCalculator.DefaultAyanamshaMode = 100; //// Succinct Jyotish
            if (cboAyanamsa.SelectedIndex == 6)
                epheCalculator.DefaultAyanamshaMode = 300; //// Siddhapatti
            if (cboAyanamsa.SelectedIndex == 7)
                epheCalculator.DefaultAyanamshaMode = 301; //// Jayadeva
 
         
        }

        /// <summary>
        /// To set the nodal values - Rahu or Ketu - from the colmbo-box on change of the index
        /// </summary>
        private void cboRahuKetu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other index, including -1, leaves the node setting unchanged.
            if (cboRahuKetu.SelectedIndex == 0)
                epheCalculator.DefaultNodePosition = false; //// Mean Node
            if (cboRahuKetu.SelectedIndex == 1)
                epheCalculator.DefaultNodePosition = true; //// True Node

        }

        /// <summary>
        /// The header line passed to SaveEphemeris is the astrologer name and e-mail from
        /// GUIManager, separated by a tab. After saving, the file is started by its path so the
        /// system's associated viewer opens it. Only that launch is inside the try, and its error
        /// is shown as a message.
        /// </summary>
        private void btnSavePDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();

            saveDlg.DefaultExt = ".pdf";
            saveDlg.Filter = "PDF Format|*.pdf";
            saveDlg.OverwritePrompt = true;
            saveDlg.Title = "Save Planetary Ephemeris To pdf Format";
            
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                epheCalculator.SaveEphemeris(GUIManager.astrologerName + "\t" + "email: " + GUIManager.astrologerEMail, saveDlg.FileName, "PDF");
                try
                {
                    Process procEx2 = new Process();
                    ProcessStartInfo psi = new ProcessStartInfo(saveDlg.FileName);
                    procEx2.StartInfo = psi;
                    procEx2.Start();


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        
        /// <summary>
        /// Same flow as the PDF export, with the XPS format tag and extension.
        /// </summary>
        private void btnSaveXPS_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();

            saveDlg.DefaultExt = ".xps";
            saveDlg.Filter = "XPS Format|*.xps";
            saveDlg.OverwritePrompt = true;
            saveDlg.Title = "Save Planetary Ephemeris To xps Format";

            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                epheCalculator.SaveEphemeris(GUIManager.astrologerName + "\t" + "email: " + GUIManager.astrologerEMail, saveDlg.FileName, "XPS");

                try
                {
                    Process procEx2 = new Process();
                    ProcessStartInfo psi = new ProcessStartInfo(saveDlg.FileName);
                    procEx2.StartInfo = psi;
                    procEx2.Start();


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                }
            }
        }

        /// <summary>
        /// Only the dialog is set up here. Showing it and writing the file are left to
        /// ExportToExcel, which receives the configured dialog.
        /// </summary>
        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();

            saveDlg.DefaultExt = ".xls";
            saveDlg.Filter = "Excel Format|*.xls";
            saveDlg.OverwritePrompt = true;
            saveDlg.Title = "Save Planetary Ephemeris To Excel Format";

            epheCalculator.ExportToExcel(saveDlg);

        }

        /// <summary>
        /// The place flag is cleared and this screen's flag is set before the modal atlas opens.
        /// When the atlas closes, this form is activated again, and
        /// EphemerisGeneratorScreen_Activated picks up a place only if the atlas set the flag back
        /// to true. The wait cursor is reset there.
        /// </summary>
        private void btnChangeLocation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            GUIManager.atlasScreen = new AtlasSearch();
            AtlasDBAccess.placeSuccessfullyCreated = false;
            this.AtlasSelectionActivated = true;
            GUIManager.atlasScreen.ShowDialog();
        }


        /// <summary>
        /// Runs on every activation but acts only when the atlas created a place after this screen
        /// opened it. It attaches GUIManager.CreatedEventHandler to the place and raises that
        /// event.
        /// </summary>
        private void EphemerisGeneratorScreen_Activated(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            if (AtlasDBAccess.placeSuccessfullyCreated && this.AtlasSelectionActivated)
            {
                AtlasDBAccess.aPlace.CreatedEvent += GUIManager.CreatedEventHandler;
                AtlasDBAccess.aPlace.OnCreatedEvent();

                double[] d_dms = new double[3];
                double[] l_dms = new double[3];

                d_dms = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLongitude);
                l_dms = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLatitude);

                // The sign is removed from the degree, minute and second parts because the
                // direction words below carry it instead, taken from the sign of the decimal
                // value.
                d_dms = GUIManager.RemoveNegativeSign(d_dms);
                l_dms = GUIManager.RemoveNegativeSign(l_dms);


                string longitude, lattitude, longDir, lattDir, chartTitle;
                longitude = d_dms[0].ToString() + " D " + d_dms[1].ToString() + " M " + d_dms[2].ToString() + " S";
                lattitude = l_dms[0].ToString() + " D " + l_dms[1].ToString() + " M " + l_dms[2].ToString() + " S";



                longDir = "";
                if (AtlasDBAccess.aPlace.PlaceLongitude >= 0)
                    longDir = "East";
                else
                    longDir = "West";

                lattDir = "";
                if (AtlasDBAccess.aPlace.PlaceLatitude >= 0)
                    lattDir = "North";
                else
                    lattDir = "South";


                // A multi-line place title with UTC offset; it replaces the single-line text set
                // by the constructor.
                chartTitle =    AtlasDBAccess.aPlace.PlaceName + " : " +
                                AtlasDBAccess.aPlace.RegionName + " : \n" +
                                AtlasDBAccess.aPlace.CountryName + " : \nLongitude: " +
                                longitude + longDir + " : \nLatitude: " +
                                lattitude + lattDir +
                                " : \nUTC Offset : " + AtlasDBAccess.aPlace.PlaceGMTOffSet;



                // Only the calculator's location fields change here. The listed positions stay as
                // they were until an Execute button recomputes them.
                this.epheCalculator.GMTOffSet = AtlasDBAccess.aPlace.PlaceGMTOffSet;
                this.epheCalculator.longitude = AtlasDBAccess.aPlace.PlaceLongitude;
                this.epheCalculator.latitude = AtlasDBAccess.aPlace.PlaceLatitude;
                this.epheCalculator.placeName = AtlasDBAccess.aPlace.PlaceName;
                this.epheCalculator.regionName = AtlasDBAccess.aPlace.RegionName;
                this.epheCalculator.countryName = AtlasDBAccess.aPlace.CountryName;



                this.txtPlaceDisplay.Text = "";
                this.txtPlaceDisplay.Text = chartTitle;


                // Cleared so later activations, such as switching back from a chart window, do not
                // apply the same place again.
                AtlasDBAccess.placeSuccessfullyCreated = false;

                this.Invalidate();
            }
 
        }

        private void EphemerisGeneratorScreen_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Clears GUIManager's reference to this screen once it has closed.
            GUIManager.ephemerisCalcScreen = null;
        }




    }
}
