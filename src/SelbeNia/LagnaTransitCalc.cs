/*
 * A tool window that runs a lagna transit search over a chosen date range at a chosen step and
 * lists the results in a printable list view. All calculation inputs and results live in static
 * fields of LagnaDailyTransit, which this form reads and writes. The constructor seeds those
 * fields from its arguments and calculates once for a 15-day range from today at a 1-hour step.
 * Each Execute button validates the range, copies the UI selections into the shared fields,
 * recalculates and refills the list. Selecting a row opens a chart for its time, and the Atlas
 * button hands a chosen place back through the Activated handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using MelnoDex_BaseForms;
using MelnoDex_Atlas;

namespace SelbeNia
{
    /// <summary>
    /// Most controls used here (date pickers, ayanamsa, sunrise and node combos, place text box,
    /// ribbon buttons) come from ToolWindow and are only repositioned, restyled or wired here; this
    /// class adds the interval combo, the save dialog and the result list.
    /// </summary>
    public class LagnaTransitCalc: ToolWindow
    {
        
        #region Class Variables

        /// <summary>
        /// Disposed with the form in Dispose when disposing is true and it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Not shown to the user here; it is passed to ExportTransitsToExcel, which uses it for the
        /// Excel export.
        /// </summary>
        private SaveFileDialog dlgSaveTransitResults;
        /// <summary>
        /// Holds eight fixed interval entries; SetVariableValuesBasedOnSelections maps the selected
        /// index to a step in hours.
        /// </summary>
        private ComboBox cboSelectInterval;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        /// <summary>
        /// The first column text of a row is parsed back to a DateTime when a chart is requested,
        /// so it must stay in a parseable date-time form.
        /// </summary>
        private MelnoDex_Controls.PrintableListView lvLagnaTransitSearch;
        /// <summary>
        /// Set when the atlas is opened from this window; the Activated handler applies a place
        /// only while this and AtlasDBAccess.placeSuccessfullyCreated are both true.
        /// </summary>
        private bool AtlasSelectionActivated;

        #endregion

        #region Class Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: managed components are released only on an explicit
            // Dispose, never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout on every container first and resumes it at the end, so the whole batch
        /// of position, size and style changes is laid out once. The inherited interval combo,
        /// time-scale picker and their labels are hidden and replaced by cboSelectInterval, which
        /// is hosted in itemContainer3 on the date ribbon bar.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LagnaTransitCalc));
            this.dlgSaveTransitResults = new SaveFileDialog();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.cboSelectInterval = new ComboBox();
            this.lvLagnaTransitSearch = new MelnoDex_Controls.PrintableListView();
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
            this.office2007StartButton1.Image = (Image)(resources.GetObject("office2007StartButton1.Image"));            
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
            this.btnSavePDF.Click += new EventHandler(this.btnSavePDF_Click_1);
            // 
            // btnSaveXPS
            // 
            this.btnSaveXPS.Click += new EventHandler(this.btnSaveXPS_Click_1);
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Click += new EventHandler(this.btnSaveExcel_Click_1);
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
            this.rbarSelectDates.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
            this.rbarSelectDates.Controls.Add(this.cboSelectInterval);            
            this.rbarSelectDates.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});            
            this.rbarSelectDates.Size = new System.Drawing.Size(850, 120);
            this.rbarSelectDates.Controls.SetChildIndex(this.cboSelectInterval, 0);
            this.rbarSelectDates.Controls.SetChildIndex(this.dtpFromDate, 0);
            this.rbarSelectDates.Controls.SetChildIndex(this.dtpTimeScale, 0);
            this.rbarSelectDates.Controls.SetChildIndex(this.cboIntervalToIncrementLagna, 0);
            this.rbarSelectDates.Controls.SetChildIndex(this.dtpToDate, 0);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Location = new System.Drawing.Point(9, 50);
            this.dtpFromDate.Size = new System.Drawing.Size(193, 23);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Location = new System.Drawing.Point(221, 50);
            // 
            // cboIntervalToIncrementLagna
            // 
            this.cboIntervalToIncrementLagna.Location = new System.Drawing.Point(433, 49);
            this.cboIntervalToIncrementLagna.Size = new System.Drawing.Size(96, 24);
            this.cboIntervalToIncrementLagna.Visible = false;
            // 
            // itemContainer7
            // 
            this.itemContainer7.Visible = false;
            // 
            // labelInterval
            // 
            this.labelInterval.Text = "Interval:";
            this.labelInterval.Visible = false;
            // 
            // itemContainer8
            // 
            this.itemContainer8.Visible = false;
            // 
            // labelItem3
            // 
            this.labelItem3.Visible = false;
            // 
            // dtpTimeScale
            // 
            this.dtpTimeScale.Location = new System.Drawing.Point(548, 50);
            this.dtpTimeScale.Size = new System.Drawing.Size(87, 23);
            this.dtpTimeScale.Visible = false;
            // 
            // rBarSetOtherOptions
            // 
            this.rBarSetOtherOptions.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rBarSetOtherOptions.BackgroundStyle.BackgroundImage")));
            this.rBarSetOtherOptions.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.CornerDiameter = 16;
            this.rBarSetOtherOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
            this.rBarSetOtherOptions.Size = new System.Drawing.Size(850, 120);            
            // 
            // rPanelSetOtherOptions
            // 
            this.rPanelSetOtherOptions.Size = new System.Drawing.Size(856, 123);            
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;            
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
            this.rBarChangeLocation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.panelToolWindowContainer.Controls.Add(this.lvLagnaTransitSearch);
            this.panelToolWindowContainer.Size = new System.Drawing.Size(640, 431);
            this.panelToolWindowContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelToolWindowContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelToolWindowContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelToolWindowContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelToolWindowContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelToolWindowContainer.Style.CornerDiameter = 12;
            this.panelToolWindowContainer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.rightPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Round;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;            
            // 
            // btnCreateTimeChart
            // 
            this.btnCreateTimeChart.Size = new System.Drawing.Size(640, 28);
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnCreateTimeChart, new DevComponents.DotNetBar.SuperTooltipInfo("Create a Time Chart for the selected Date and Time", "", "First select a date and time from the list and click this button to create a time" +
                        " chart. You can save the time chart from the chart screen", ((System.Drawing.Image)(resources.GetObject("btnCreateTimeChart.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnCreateTimeChart.Click += new EventHandler(this.btnCreateTimeChart_Click_1);
            // 
            // btnExecute3
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute3, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute3.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow));                        
            this.btnExecute3.Click += new EventHandler(this.btnExecute3_Click);
            // 
            // btnExecute2
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute2, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute2.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnExecute2.Click += new EventHandler(this.btnExecute2_Click);
            // 
            // btnExecute
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnExecute.Click += new EventHandler(this.btnExecute_Click_1);
            // 
            // btnChangeLocation
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnChangeLocation, new DevComponents.DotNetBar.SuperTooltipInfo("Click button to launch Atlas", "", "You can select a new place by searching for the place in the atlas", ((System.Drawing.Image)(resources.GetObject("btnChangeLocation.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnChangeLocation.Click += new EventHandler(this.btnChangeLocation_Click_1);
            // 
            // txtPlaceDisplay
            // 
            this.txtPlaceDisplay.Location = new System.Drawing.Point(246, 33);            
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Size = new System.Drawing.Size(640, 460);
            this.leftToolWindowsInner.SplitterDistance = 431;
            // 
            // itemContainer3
            // 
            this.itemContainer3.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem7,
            this.controlContainerItem1});            
            this.itemContainer3.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // labelItem7
            // 
            this.labelItem7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelItem7.ForeColor = System.Drawing.Color.White;
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = "Interval:";
            this.labelItem7.TextAlignment = StringAlignment.Center;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = cboSelectInterval;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // cboSelectInterval
            // 
            this.cboSelectInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSelectInterval.FormattingEnabled = true;
            this.cboSelectInterval.ItemHeight = 18;
            this.cboSelectInterval.Items.AddRange(new object[] {
            "1 Minute",
            "10 Minutes",
            "15 Minutes",
            "30 Minutes",
            "45 Minutes",
            "1 Hour",
            "2 Hours",
            "4 Hours"});
            this.cboSelectInterval.Location = new System.Drawing.Point(732, 47);
            this.cboSelectInterval.Name = "cboSelectInterval";
            this.cboSelectInterval.Size = new System.Drawing.Size(108, 26);
            this.cboSelectInterval.TabIndex = 4;
            // 
            // lvLagnaTransitSearch
            // 
            this.lvLagnaTransitSearch.Dock = DockStyle.Fill;
            this.lvLagnaTransitSearch.FitToPage = false;
            this.lvLagnaTransitSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lvLagnaTransitSearch.FullRowSelect = true;
            this.lvLagnaTransitSearch.GridLines = true;
            this.lvLagnaTransitSearch.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvLagnaTransitSearch.Location = new System.Drawing.Point(10, 10);
            this.lvLagnaTransitSearch.Name = "lvLagnaTransitSearch";
            this.lvLagnaTransitSearch.Size = new System.Drawing.Size(620, 411);
            this.lvLagnaTransitSearch.TabIndex = 1;
            this.lvLagnaTransitSearch.Title = "";
            this.lvLagnaTransitSearch.DoubleClick += new System.EventHandler(this.lvLagnaTransitSearch_DoubleClick_1);
            this.lvLagnaTransitSearch.UseCompatibleStateImageBehavior = false;
            this.lvLagnaTransitSearch.View = View.Details;
            // 
            // LagnaTransitCalc
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 657);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LagnaTransitCalc";
            this.Text = "Lagna Transit Generator";
            this.FormClosed += new FormClosedEventHandler(this.LagnaTransitCalc_FormClosed_1);
            this.Activated += new EventHandler(this.LagnaTransitCalc_Activated_1);
            this.Load += new EventHandler(this.LagnaTransitCalc_Load_1);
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
        /// Order matters: the static fields are stored first, InitializeComponent then creates the
        /// controls, and only after that can the pickers and combos be set from those fields.
        /// </summary>
        public LagnaTransitCalc(string plName, string rgnName, string cntryName, double longi, double lati,double gmtOffSet, string ephemerisPath, int ayanMode, bool discCenterSunRise, 
            bool nodesTruePos, double conjOrb, double yrConst)
        {
            // Being static, these values are shared by every instance and are what later
            // calculations, charts and exports read.
            LagnaDailyTransit.placeName = plName;
            LagnaDailyTransit.rgName = rgnName;
            LagnaDailyTransit.cnName = cntryName;
            LagnaDailyTransit.Longitude = longi;
            LagnaDailyTransit.Latitude = lati;
            LagnaDailyTransit.GMTOffSet = gmtOffSet;
            LagnaDailyTransit.ephePath = ephemerisPath;
            LagnaDailyTransit.AyanamshaMode = ayanMode;
            LagnaDailyTransit.nodesTrue = nodesTruePos;
            LagnaDailyTransit.DiscCenterSunRise = discCenterSunRise;
            LagnaDailyTransit.conjunctionOrb = conjOrb;
            LagnaDailyTransit.yearConstant = yrConst;            
            // Must run before any access to dtpFromDate, cboSelectInterval or the option combos
            // below, which it creates or configures.
            InitializeComponent();

            // The default range is today plus 15 days with a 1-hour step; 15 days keeps it inside
            // the 31-day limit enforced by ValidateDateRanges.
            LagnaDailyTransit.startDT = DateTime.Today;
            LagnaDailyTransit.endDT = LagnaDailyTransit.startDT.AddDays(15);
            LagnaDailyTransit.incrementValue = 1;

            this.dtpFromDate.Value = LagnaDailyTransit.startDT;
            this.dtpToDate.Value = LagnaDailyTransit.endDT;
            
            // Mirrors the passed modes into the combos; an ayanMode outside the eight handled
            // values leaves cboAyanamsa at its current index.
            this.SetAyanamsaAndSunRiseDefValue(LagnaDailyTransit.AyanamshaMode, LagnaDailyTransit.DiscCenterSunRise, LagnaDailyTransit.nodesTrue);
            this.FillPlaceText();
            // Index 5 is "1 Hour", matching the incrementValue of 1 set above; selecting it does
            // not itself change incrementValue.
            this.cboSelectInterval.SelectedIndex = 5;
            // This first calculation uses the constructor values directly and skips
            // ValidateDateRanges.
            LagnaDailyTransit.DoCalculation();
            LagnaDailyTransit.FillListViewWithLagnaTransitDetails(this.lvLagnaTransitSearch);
            this.Text = "Lagna Transit Calculator";
            this.WindowState = FormWindowState.Maximized;
        }

        private void LagnaTransitCalc_Load_1(object sender, EventArgs e)
        {
            // Collapsing the second panel hides the right-hand panel so the result list takes the
            // full width.
            this.toolWindowSplitContainer.Panel2Collapsed = true;
        }

        /// <summary>
        /// Method to validate the date time ranges for start and end DateTimes
        /// and gives error message if start datetime is greater than end datetime
        /// </summary>
        /// <returns>true/false if the ending dateTime is greater than starting dateTime</returns>
        private bool ValidateDateRanges()
        {
            // An end at or before the start fails first. The span check uses whole days only: an
            // end 31 days 23 hours after the start gives ts.Days = 31 and passes, while 32 days is
            // rejected.
            TimeSpan ts = new TimeSpan();
            if (this.dtpToDate.Value <= this.dtpFromDate.Value)
            {
                MessageBox.Show("The End Date should always be greater than the Start Date. Please correct the error", "Date Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Moves focus to whichever picker the user most likely needs to change before
                // retrying.
                this.SetFocusToCalendar();
                return false;
            }
            ts = this.dtpToDate.Value - this.dtpFromDate.Value;
            double diffInDays = ts.Days;
            if (diffInDays > 31)
            {
                MessageBox.Show("Sorry! Due to the complexity of calculations involved which can cause your computer to crash/slow down, we are limiting the time span that can be choosen to 1 month. Please correct the value", "Time Span Too Large", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.SetFocusToCalendar();
                return false;
            }
            return true;
        }
        /// <summary>
        /// method to set input focus to the date picker controls
        /// </summary>
        private void SetFocusToCalendar()
        {
            // After the ordering error the end is not after the start, so the end picker gets
            // focus; after the span error the start is earlier, so the start picker gets focus.
            if (this.dtpFromDate.Value >= this.dtpToDate.Value)
                this.dtpToDate.Focus();
            else
                this.dtpFromDate.Focus();
        }
        /// <summary>
        /// method to set variable values based on users selection on Calculation Options
        /// Sets the Starting and Ending dateTimes and the time increment value in hours
        /// </summary>
        private void SetVariableValuesBasedOnSelections()
        {            
            // Reads the pickers again so the calculation uses what is on screen, not the
            // constructor defaults.
            LagnaDailyTransit.startDT = this.dtpFromDate.Value;
            LagnaDailyTransit.endDT = this.dtpToDate.Value;

            // Selected Interval Combo box will have values ranging from 0 to 7 
            switch (this.cboSelectInterval.SelectedIndex)
            {
                // where 1 min = (1/60) hr = 0.016666 hr
                case 0:
                    // Here 1/60 is truncated to 0.016666; the 15-day warning below compares
                    // against this exact literal, so the two must match. If no entry is selected
                    // (index -1), no case matches and the previous incrementValue is kept.
                    LagnaDailyTransit.incrementValue = 0.016666d;
                    break;

                // where 10 min = (1/6) hr =  0.16666 hr
                case 1:
                    LagnaDailyTransit.incrementValue = 0.16666d;
                    break;

                // where 15 min = (1/4) hr  = 0.25 hr                
                case 2:
                    LagnaDailyTransit.incrementValue = 0.25d;
                    break;

                // where 30 min = (1/2) hr = 0.5 hr
                case 3:
                    LagnaDailyTransit.incrementValue = 0.5d;
                    break;

                // where 45 min = (3/4) hr = 0.75 hr
                case 4:
                    LagnaDailyTransit.incrementValue = 0.75d;
                    break;

                // 1 hr is 1 hr
                case 5:
                    LagnaDailyTransit.incrementValue = 1.0d;
                    break;

                // 2 hr is 2 hr
                case 6:
                    LagnaDailyTransit.incrementValue = 2.0d;
                    break;

                // 4 hr is 4 hr
                case 7:
                    LagnaDailyTransit.incrementValue = 4.0d;
                    break;
            }

            // Inverse of the switch in SetAyanamsaAndSunRiseDefValue; keep both tables in step
            // when entries are added. An unmatched index leaves AyanamshaMode unchanged.
            if (this.cboAyanamsa.SelectedIndex == 0)
                LagnaDailyTransit.AyanamshaMode = 5;
            if (this.cboAyanamsa.SelectedIndex == 1)
                LagnaDailyTransit.AyanamshaMode = 255;
            if (this.cboAyanamsa.SelectedIndex == 2)
                LagnaDailyTransit.AyanamshaMode = 1;
            if (this.cboAyanamsa.SelectedIndex == 3)
                LagnaDailyTransit.AyanamshaMode = 3;
            if (this.cboAyanamsa.SelectedIndex == 4)
                LagnaDailyTransit.AyanamshaMode = 7;
            if (this.cboAyanamsa.SelectedIndex == 5)
                LagnaDailyTransit.AyanamshaMode = 100;
            if (this.cboAyanamsa.SelectedIndex == 6)
                LagnaDailyTransit.AyanamshaMode = 300;
            if (this.cboAyanamsa.SelectedIndex == 7)
                LagnaDailyTransit.AyanamshaMode = 301;

            // if sunRiseAlgoComboBox has Center of Sun
            if (this.cboSunRiseDefinition.SelectedIndex == 0)
                LagnaDailyTransit.DiscCenterSunRise = false;
            // if sunRiseAlgoComboBox has Disc Center of Sun
            if (this.cboSunRiseDefinition.SelectedIndex == 1)
                LagnaDailyTransit.DiscCenterSunRise = true;

            // if the useMeanForRahuSpinner has Mean Position for Rahu
            if (this.cboRahuKetu.SelectedIndex == 0)
                LagnaDailyTransit.nodesTrue = false;
            // Any other index, including -1, leaves the current node setting as it was.
            if (this.cboRahuKetu.SelectedIndex == 1)
                LagnaDailyTransit.nodesTrue = true;

            // Only a notice: after OK the calculation still runs. For example, 16 days at a
            // 1-minute step is about 16 × 24 × 60 = 23,040 steps.
            TimeSpan ts = new TimeSpan();
            ts = LagnaDailyTransit.endDT - LagnaDailyTransit.startDT;
            if (ts.Days > 15 && LagnaDailyTransit.incrementValue == 0.016666)
            {
                MessageBox.Show("You have selected a time span of more than 15 days and an increment of every 1 minute. Your calculations may take a while to complete. Please wait patiently", "Large time span for calculations", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Maps stored option values to combo indexes, the reverse of
        /// SetVariableValuesBasedOnSelections, e.g. mode 255 selects index 1 and mode 5 selects
        /// index 0.
        /// </summary>
        private void SetAyanamsaAndSunRiseDefValue(int ayanMode, bool useDiscCenterSunRise, bool useTrueNodePositions)
        {
            // check which Ayanamsa mode this object has to set the index of the ayanamshaComboBox
            switch (ayanMode)
            {
                case 1:
                    this.cboAyanamsa.SelectedIndex = 2;
                    break;

                case 3:
                    this.cboAyanamsa.SelectedIndex = 3;
                    break;

                case 255:
                    this.cboAyanamsa.SelectedIndex = 1;
                    break;

                case 5:
                    this.cboAyanamsa.SelectedIndex = 0;
                    break;

                case 7:
                    this.cboAyanamsa.SelectedIndex = 4;
                    break;

                case 100:
                    this.cboAyanamsa.SelectedIndex = 5;
                    break;

                case 300:
                    this.cboAyanamsa.SelectedIndex = 6;
                    break;

                case 301:
                    this.cboAyanamsa.SelectedIndex = 7;
                    break;
            }

            // check which SunRise mode this object has to set the index of the sunRiseAlgoComboBox
            if(useDiscCenterSunRise==true)
                this.cboSunRiseDefinition.SelectedIndex = 1;
            else
                this.cboSunRiseDefinition.SelectedIndex = 0;

            // check which Rahu Mode to mean/true
            if (useTrueNodePositions == true)
                this.cboRahuKetu.SelectedIndex = 1;
            else
                this.cboRahuKetu.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a three-line place summary from the shared static fields: names, then longitude
        /// and latitude as colon-separated parts with a hemisphere letter, then the UTC offset.
        /// </summary>
        private void FillPlaceText()
        {
            double[] lngArray = new double[3];
            // Converts the decimal value into three parts; the sign is then removed because the
            // hemisphere is shown by the letter from GetDirections. For example, parts 77, 35 and
            // 0 give "77:35:0".
            lngArray = BasicCalculator.DecimalToDMSHMS(LagnaDailyTransit.Longitude);
            lngArray = GUIManager.RemoveNegativeSign(lngArray);
            string longitude = lngArray[0].ToString() + ":" + lngArray[1].ToString() + ":" + lngArray[2].ToString();

            double[] latArray = new double[3];
            latArray = BasicCalculator.DecimalToDMSHMS(LagnaDailyTransit.Latitude);
            latArray = GUIManager.RemoveNegativeSign(latArray);
            string latitude = latArray[0].ToString() + ":" + latArray[1].ToString() + ":" + latArray[2].ToString();

            string[] dirn = new string[2];
            // Index 0 holds the longitude letter and index 1 the latitude letter.
            dirn = GetDirections(LagnaDailyTransit.Longitude, LagnaDailyTransit.Latitude);
            string longiDir = dirn[0];
            string latDir = dirn[1];

            string pDetails = "Place Name: " + LagnaDailyTransit.placeName + " : " + "Region / State: " + LagnaDailyTransit.rgName + " : " + "Country: " + LagnaDailyTransit.cnName + "\n" +
               "Longitude : " + longitude + " " + longiDir + "  :  " + "Latitude : " + latitude + " " + latDir + "\n" + "UTC Offset : " + LagnaDailyTransit.GMTOffSet;
            this.txtPlaceDisplay.Text = "";
            this.txtPlaceDisplay.Text = pDetails;
        }

        /// <summary>
        /// Zero is counted as East and North, so the equator and prime meridian get E and N.
        /// </summary>
        private string[] GetDirections(double longitude, double latitude)
        {
            string[] directions = new string[2];

            if (longitude >= 0)
                directions[0] = "E";
            else
                directions[0] = "W";

            if (latitude >= 0)
                directions[1] = "N";
            else
                directions[1] = "S";

            return directions;
        }

        /// <summary>
        /// SetVariableValuesBasedOnSelections must run before DoCalculation so the calculation uses
        /// the current UI choices; the list is refilled only when validation passes.
        /// </summary>
        private void btnExecute_Click_1(object sender, EventArgs e)
        {
            bool valid = this.ValidateDateRanges();
            if (valid)
            {
                this.Cursor = Cursors.WaitCursor;
                this.SetVariableValuesBasedOnSelections();
                LagnaDailyTransit.DoCalculation();
                LagnaDailyTransit.FillListViewWithLagnaTransitDetails(this.lvLagnaTransitSearch);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This execute button on another ribbon tab shares the same validation and calculation
        /// path.
        /// </summary>
        private void btnExecute2_Click(object sender, EventArgs e)
        {
            this.btnExecute_Click_1(sender, e);
        }

        /// <summary>
        /// This execute button on a third ribbon tab also shares that path.
        /// </summary>
        private void btnExecute3_Click(object sender, EventArgs e)
        {
            this.btnExecute_Click_1(sender, e);
        }
        
        /// <summary>
        /// Builds the chart from the shared location and options and stores it in
        /// LagnaDailyTransit.lagTransitInstanceChart. The new BhavaKundali window gets only the
        /// argument 2 and no chart reference, and it replaces GUIManager's previous instance
        /// reference.
        /// </summary>
        private void CreateNewInstanceChart(DateTime instanceDT)
        {
            LagnaDailyTransit.lagTransitInstanceChart = new Chart(instanceDT, LagnaDailyTransit.Longitude, LagnaDailyTransit.Latitude, LagnaDailyTransit.GMTOffSet,
                        LagnaDailyTransit.conjunctionOrb, LagnaDailyTransit.DiscCenterSunRise, LagnaDailyTransit.ephePath, 80,
                        LagnaDailyTransit.AyanamshaMode, LagnaDailyTransit.placeName, LagnaDailyTransit.rgName, LagnaDailyTransit.cnName, 0, 0, LagnaDailyTransit.nodesTrue, 0.0, DateTime.Now, LagnaDailyTransit.yearConstant);
            GUIManager.instanceBhavaKundaliScreen = new BhavaKundali(2);
            GUIManager.instanceBhavaKundaliScreen.Show();
        }

        private void lvLagnaTransitSearch_DoubleClick_1(object sender, EventArgs e)
        {
            // Uses the first selected row; its text is parsed with the current culture.
            DateTime instanceDT = DateTime.Parse(lvLagnaTransitSearch.SelectedItems[0].Text);
            this.CreateNewInstanceChart(instanceDT);
        }

        private void btnCreateTimeChart_Click_1(object sender, EventArgs e)
        {
            // Unlike the double-click handler, this checks that a row is selected before parsing
            // and shows a message otherwise.
            this.lvLagnaTransitSearch.Invalidate();
            if (this.lvLagnaTransitSearch.SelectedItems.Count > 0)
            {
                DateTime instanceDT = DateTime.Parse(lvLagnaTransitSearch.SelectedItems[0].Text);
                this.CreateNewInstanceChart(instanceDT);
            }
            else
            {
                MessageBox.Show("Please Select a Date and Time from the list", "Error! Date and time not selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the transit list as PDF with a header line of astrologer name and email, then
        /// opens the saved file through the shell. Only the opening step is inside the try, so a
        /// failure to launch a viewer shows its message instead of ending the handler.
        /// </summary>
        private void btnSavePDF_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog dlgSavePDFFile = new SaveFileDialog();
            dlgSavePDFFile.DefaultExt = ".pdf";
            dlgSavePDFFile.Filter = "PDF Format|*.pdf";
            dlgSavePDFFile.OverwritePrompt = true;
            dlgSavePDFFile.Title = "Save Lagna Transits To pdf Format";
            if (dlgSavePDFFile.ShowDialog() == DialogResult.OK)
            {
                LagnaDailyTransit.SaveLagnaTransits(GUIManager.astrologerName + "\temail: " + GUIManager.astrologerEMail, dlgSavePDFFile.FileName, "PDF");
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo(dlgSavePDFFile.FileName);
                    process.StartInfo = processStartInfo;
                    process.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same flow as the PDF handler, but passes "XPS" as the format and uses an .xps filter.
        /// </summary>
        private void btnSaveXPS_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog dlgSavePDFFile = new SaveFileDialog();
            dlgSavePDFFile.DefaultExt = ".xps";
            dlgSavePDFFile.Filter = "XPS Format|*.xps";
            dlgSavePDFFile.OverwritePrompt = true;
            dlgSavePDFFile.Title = "Save Lagna Transits To xps Format";
            if (dlgSavePDFFile.ShowDialog() == DialogResult.OK)
            {
                LagnaDailyTransit.SaveLagnaTransits(GUIManager.astrologerName + "\temail: " + GUIManager.astrologerEMail, dlgSavePDFFile.FileName, "XPS");
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo(dlgSavePDFFile.FileName);
                    process.StartInfo = processStartInfo;
                    process.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The export routine handles the dialog and file writing with the form's shared dialog.
        /// </summary>
        private void btnSaveExcel_Click_1(object sender, EventArgs e)
        {
            LagnaDailyTransit.ExportTransitsToExcel(this.dlgSaveTransitResults);
        }
        /// <summary>
        /// The flag is cleared before the modal atlas opens so a place created earlier is not
        /// picked up again. Focus returning after ShowDialog raises Activated, which applies the
        /// new place and restores the cursor.
        /// </summary>
        private void btnChangeLocation_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            GUIManager.atlasScreen = new MelnoDex_Atlas.AtlasSearch();
            AtlasDBAccess.placeSuccessfullyCreated = false;
            AtlasSelectionActivated = true;
            GUIManager.atlasScreen.ShowDialog();
        }

        /// <summary>
        /// Activated fires on every focus change, so both flags gate the update. The place is
        /// copied into the shared fields, but the results are not recalculated until an Execute
        /// button is pressed.
        /// </summary>
        private void LagnaTransitCalc_Activated_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            if(AtlasDBAccess.placeSuccessfullyCreated && this.AtlasSelectionActivated)
            {
                // Subscribes GUIManager.CreatedEventHandler and raises the place's created event
                // before its values are read.
                AtlasDBAccess.aPlace.CreatedEvent += new MelnoDex_Atlas.MyEventHandler(GUIManager.CreatedEventHandler);
                AtlasDBAccess.aPlace.OnCreatedEvent();
                double[] longiDegMinSec = new double[3];
                double[] latiDegMinSec = new double[3];
                longiDegMinSec = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLongitude);
                latiDegMinSec = BasicCalculator.DecimalToDMSHMS(AtlasDBAccess.aPlace.PlaceLatitude);
                longiDegMinSec = GUIManager.RemoveNegativeSign(longiDegMinSec);
                latiDegMinSec = GUIManager.RemoveNegativeSign(latiDegMinSec);
                string aPlaceLongi = longiDegMinSec[0].ToString() + " D " + longiDegMinSec[1].ToString() + " M " + longiDegMinSec[2].ToString() + " S";
                string aPlaceLati = latiDegMinSec[0].ToString() + " D " + latiDegMinSec[1].ToString() + " M " + latiDegMinSec[2].ToString() + " S";
                string plLongiDir = "";
                if (AtlasDBAccess.aPlace.PlaceLongitude >= 0)
                    plLongiDir = "East";
                else
                    plLongiDir = "West";
                string plLatiDir = "";
                if (AtlasDBAccess.aPlace.PlaceLatitude >= 0)
                    plLatiDir = "North";
                else
                    plLatiDir = "South";
                // Uses a different format from FillPlaceText: "D M S" units and full direction
                // words, with names split across lines.
                string longlatplgmt = AtlasDBAccess.aPlace.PlaceName + " : " + AtlasDBAccess.aPlace.RegionName + " : \n" + AtlasDBAccess.aPlace.CountryName + " : \nLongitude: " + aPlaceLongi +
                                      plLongiDir + " : \nLatitude: " + aPlaceLati+plLatiDir + " : \nUTC Offset : " + AtlasDBAccess.aPlace.PlaceGMTOffSet;
                LagnaDailyTransit.placeName = AtlasDBAccess.aPlace.PlaceName;
                LagnaDailyTransit.rgName = AtlasDBAccess.aPlace.RegionName;
                LagnaDailyTransit.cnName = AtlasDBAccess.aPlace.CountryName;
                LagnaDailyTransit.GMTOffSet = AtlasDBAccess.aPlace.PlaceGMTOffSet;
                LagnaDailyTransit.Longitude = AtlasDBAccess.aPlace.PlaceLongitude;
                LagnaDailyTransit.Latitude = AtlasDBAccess.aPlace.PlaceLatitude;

                this.txtPlaceDisplay.Text = "";
                this.txtPlaceDisplay.Text = longlatplgmt;

                // Clearing the flag stops later activations from applying the same place again.
                AtlasDBAccess.placeSuccessfullyCreated = false;
            }
        }
        
        /// <summary>
        /// Clears GUIManager's reference so it no longer points to this closed window.
        /// </summary>
        private void LagnaTransitCalc_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            GUIManager.lagnaCalcScreen = null;
        }

        #endregion

    }
}
