namespace MelnoDex_BaseForms
{
    partial class ToolWindow
    {
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>The ribbon: application button, tabs and their panels.</summary>
        protected DevComponents.DotNetBar.RibbonControl toolWindowRibbonControl;
        /// <summary>Ribbon tab page with the date range bar.</summary>
        protected DevComponents.DotNetBar.RibbonPanel toolWindowRibbonPanelSetDates;
        /// <summary>Ribbon tab page with the calculation options bar.</summary>
        protected DevComponents.DotNetBar.RibbonPanel rPanelSetOtherOptions;
        /// <summary>Ribbon tab page with the location bar.</summary>
        protected DevComponents.DotNetBar.RibbonPanel rPanelChangeLocation;
        /// <summary>Tab showing toolWindowRibbonPanelSetDates.</summary>
        protected DevComponents.DotNetBar.RibbonTabItem ribbonTabItemSetDates;
        /// <summary>Tab showing rPanelSetOtherOptions.</summary>
        protected DevComponents.DotNetBar.RibbonTabItem ribbonTabItemOtherOptions;
        /// <summary>Tab showing rPanelChangeLocation.</summary>
        protected DevComponents.DotNetBar.RibbonTabItem ribbonTabItemChangeLocation;

        /// <summary>Application button; its sub items are the application menu.</summary>
        protected DevComponents.DotNetBar.Office2007StartButton office2007StartButton1;
        /// <summary>Application menu: outer container.</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer1;
        /// <summary>Application menu: commands (save, colour scheme).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer2;
        /// <summary>Application menu: bottom row (exit).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer5;
        /// <summary>Application menu: save the results (sub items PDF, XPS, Excel).</summary>
        protected DevComponents.DotNetBar.ButtonItem btnToolWindowSave;
        /// <summary>Save as PDF.</summary>
        protected DevComponents.DotNetBar.ButtonItem btnSavePDF;
        /// <summary>Save as XPS.</summary>
        protected DevComponents.DotNetBar.ButtonItem btnSaveXPS;
        /// <summary>Save as Excel.</summary>
        protected DevComponents.DotNetBar.ButtonItem btnSaveExcel;
        /// <summary>Blue colour scheme (the one in use).</summary>
        protected DevComponents.DotNetBar.ButtonItem btnScreenBlue;
        /// <summary>Application menu: closes the window.</summary>
        protected DevComponents.DotNetBar.ButtonItem btnToolWindowExit;

        /// <summary>Bar of the dates tab.</summary>
        protected DevComponents.DotNetBar.RibbonBar rbarSelectDates;
        /// <summary>From date column (labelItem1 over dtpFromDate).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer4;
        /// <summary>To date column (labelItem2 over dtpToDate).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer6;
        /// <summary>Interval column (labelInterval over cboIntervalToIncrementLagna).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer7;
        /// <summary>Time column (labelItem3 over dtpTimeScale).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer8;
        protected DevComponents.DotNetBar.LabelItem labelItem1;
        protected DevComponents.DotNetBar.LabelItem labelItem2;
        protected DevComponents.DotNetBar.LabelItem labelInterval;
        protected DevComponents.DotNetBar.LabelItem labelItem3;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemFromDate;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemToDate;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemInterval;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemTimeScale;
        /// <summary>Start date of the calculation.</summary>
        protected System.Windows.Forms.DateTimePicker dtpFromDate;
        /// <summary>End date of the calculation.</summary>
        protected System.Windows.Forms.DateTimePicker dtpToDate;
        /// <summary>Time of day of the calculation.</summary>
        protected System.Windows.Forms.DateTimePicker dtpTimeScale;
        /// <summary>Step of the calculation: 1, 4, 8, 16 or 24 hours (index 0 to 4).</summary>
        protected System.Windows.Forms.ComboBox cboIntervalToIncrementLagna;
        /// <summary>Calculate (dates tab).</summary>
        protected DevComponents.DotNetBar.ButtonItem btnExecute;

        /// <summary>Bar of the options tab.</summary>
        protected DevComponents.DotNetBar.RibbonBar rBarSetOtherOptions;
        /// <summary>Ayanamsa column (labelItem4 over cboAyanamsa).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer9;
        /// <summary>Sunrise column (labelItem5 over cboSunRiseDefinition).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer10;
        /// <summary>Nodes column (labelItem6 over cboRahuKetu).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer11;
        protected DevComponents.DotNetBar.LabelItem labelItem4;
        protected DevComponents.DotNetBar.LabelItem labelItem5;
        protected DevComponents.DotNetBar.LabelItem labelItem6;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemAyanamsa;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemSunRise;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemRahuKetu;
        /// <summary>Ayanamsa: index 0..7 = mode 5, 255, 1, 3, 7, 100, 300, 301.</summary>
        protected System.Windows.Forms.ComboBox cboAyanamsa;
        /// <summary>Sunrise: 0 = disc edge, 1 = disc centre.</summary>
        protected System.Windows.Forms.ComboBox cboSunRiseDefinition;
        /// <summary>Nodes: 0 = mean, 1 = true.</summary>
        protected System.Windows.Forms.ComboBox cboRahuKetu;
        /// <summary>Calculate (options tab).</summary>
        protected DevComponents.DotNetBar.ButtonItem btnExecute2;

        /// <summary>Bar of the location tab.</summary>
        protected DevComponents.DotNetBar.RibbonBar rBarChangeLocation;
        /// <summary>Opens the atlas.</summary>
        protected DevComponents.DotNetBar.ButtonItem btnChangeLocation;
        /// <summary>Place column (labelItem8 over txtPlaceDisplay).</summary>
        protected DevComponents.DotNetBar.ItemContainer itemContainer12;
        protected DevComponents.DotNetBar.LabelItem labelItem8;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItemPlace;
        /// <summary>Place in use (read only).</summary>
        protected System.Windows.Forms.TextBox txtPlaceDisplay;
        /// <summary>Calculate (location tab).</summary>
        protected DevComponents.DotNetBar.ButtonItem btnExecute3;

        /// <summary>Work area below the ribbon: Panel1 = leftToolWindowsInner, Panel2 = rightPanel.</summary>
        protected System.Windows.Forms.SplitContainer toolWindowSplitContainer;
        /// <summary>Left work area: Panel1 = panelToolWindowContainer, Panel2 = btnCreateTimeChart.</summary>
        protected System.Windows.Forms.SplitContainer leftToolWindowsInner;
        /// <summary>Main container: the screens add their result list or text here.</summary>
        protected DevComponents.DotNetBar.PanelEx panelToolWindowContainer;
        /// <summary>Side panel (collapsed by most screens).</summary>
        protected DevComponents.DotNetBar.PanelEx rightPanel;
        /// <summary>Creates a chart for the selected result.</summary>
        protected DevComponents.DotNetBar.ButtonX btnCreateTimeChart;
        /// <summary>Tooltips of the ribbon buttons.</summary>
        protected DevComponents.DotNetBar.SuperTooltip toolWindowSuperToolTip;

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolWindowRibbonControl = new DevComponents.DotNetBar.RibbonControl();
            this.toolWindowRibbonPanelSetDates = new DevComponents.DotNetBar.RibbonPanel();
            this.rbarSelectDates = new DevComponents.DotNetBar.RibbonBar();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.cboIntervalToIncrementLagna = new System.Windows.Forms.ComboBox();
            this.dtpTimeScale = new System.Windows.Forms.DateTimePicker();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemFromDate = new DevComponents.DotNetBar.ControlContainerItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemToDate = new DevComponents.DotNetBar.ControlContainerItem();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.labelInterval = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemInterval = new DevComponents.DotNetBar.ControlContainerItem();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemTimeScale = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnExecute = new DevComponents.DotNetBar.ButtonItem();
            this.rPanelSetOtherOptions = new DevComponents.DotNetBar.RibbonPanel();
            this.rBarSetOtherOptions = new DevComponents.DotNetBar.RibbonBar();
            this.cboAyanamsa = new System.Windows.Forms.ComboBox();
            this.cboSunRiseDefinition = new System.Windows.Forms.ComboBox();
            this.cboRahuKetu = new System.Windows.Forms.ComboBox();
            this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemAyanamsa = new DevComponents.DotNetBar.ControlContainerItem();
            this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemSunRise = new DevComponents.DotNetBar.ControlContainerItem();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemRahuKetu = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnExecute2 = new DevComponents.DotNetBar.ButtonItem();
            this.rPanelChangeLocation = new DevComponents.DotNetBar.RibbonPanel();
            this.rBarChangeLocation = new DevComponents.DotNetBar.RibbonBar();
            this.txtPlaceDisplay = new System.Windows.Forms.TextBox();
            this.btnChangeLocation = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItemPlace = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnExecute3 = new DevComponents.DotNetBar.ButtonItem();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.btnToolWindowSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnSavePDF = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveXPS = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveExcel = new DevComponents.DotNetBar.ButtonItem();
            this.btnScreenBlue = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnToolWindowExit = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItemSetDates = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemOtherOptions = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItemChangeLocation = new DevComponents.DotNetBar.RibbonTabItem();
            this.toolWindowSplitContainer = new System.Windows.Forms.SplitContainer();
            this.leftToolWindowsInner = new System.Windows.Forms.SplitContainer();
            this.panelToolWindowContainer = new DevComponents.DotNetBar.PanelEx();
            this.btnCreateTimeChart = new DevComponents.DotNetBar.ButtonX();
            this.rightPanel = new DevComponents.DotNetBar.PanelEx();
            this.toolWindowSuperToolTip = new DevComponents.DotNetBar.SuperTooltip(this.components);
            this.toolWindowRibbonControl.SuspendLayout();
            this.toolWindowRibbonPanelSetDates.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rPanelSetOtherOptions.SuspendLayout();
            this.rBarSetOtherOptions.SuspendLayout();
            this.rPanelChangeLocation.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.toolWindowSplitContainer.Panel1.SuspendLayout();
            this.toolWindowSplitContainer.Panel2.SuspendLayout();
            this.toolWindowSplitContainer.SuspendLayout();
            this.leftToolWindowsInner.Panel1.SuspendLayout();
            this.leftToolWindowsInner.Panel2.SuspendLayout();
            this.leftToolWindowsInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolWindowRibbonControl
            // 
            this.toolWindowRibbonControl.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.toolWindowRibbonControl.Controls.Add(this.toolWindowRibbonPanelSetDates);
            this.toolWindowRibbonControl.Controls.Add(this.rPanelSetOtherOptions);
            this.toolWindowRibbonControl.Controls.Add(this.rPanelChangeLocation);
            this.toolWindowRibbonControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolWindowRibbonControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItemSetDates,
            this.ribbonTabItemOtherOptions,
            this.ribbonTabItemChangeLocation});
            this.toolWindowRibbonControl.Location = new System.Drawing.Point(4, 0);
            this.toolWindowRibbonControl.Name = "toolWindowRibbonControl";
            this.toolWindowRibbonControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton1});
            this.toolWindowRibbonControl.Size = new System.Drawing.Size(856, 188);
            this.toolWindowRibbonControl.TabIndex = 0;
            // 
            // ribbonTabItemSetDates
            // 
            this.ribbonTabItemSetDates.Name = "ribbonTabItemSetDates";
            this.ribbonTabItemSetDates.Panel = this.toolWindowRibbonPanelSetDates;
            this.ribbonTabItemSetDates.Text = "Dates";
            // 
            // ribbonTabItemOtherOptions
            // 
            this.ribbonTabItemOtherOptions.Name = "ribbonTabItemOtherOptions";
            this.ribbonTabItemOtherOptions.Panel = this.rPanelSetOtherOptions;
            this.ribbonTabItemOtherOptions.Text = "Options";
            // 
            // ribbonTabItemChangeLocation
            // 
            this.ribbonTabItemChangeLocation.Name = "ribbonTabItemChangeLocation";
            this.ribbonTabItemChangeLocation.Panel = this.rPanelChangeLocation;
            this.ribbonTabItemChangeLocation.Text = "Location";
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.office2007StartButton1.Text = "&File";
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer5});
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnToolWindowSave,
            this.btnScreenBlue});
            // 
            // btnToolWindowSave
            // 
            this.btnToolWindowSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnToolWindowSave.Name = "btnToolWindowSave";
            this.btnToolWindowSave.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSavePDF,
            this.btnSaveXPS,
            this.btnSaveExcel});
            this.btnToolWindowSave.Text = "&Save";
            // 
            // btnSavePDF
            // 
            this.btnSavePDF.Name = "btnSavePDF";
            this.btnSavePDF.Text = "As PDF File";
            // 
            // btnSaveXPS
            // 
            this.btnSaveXPS.Name = "btnSaveXPS";
            this.btnSaveXPS.Text = "As XPS File";
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Name = "btnSaveExcel";
            this.btnSaveExcel.Text = "As Excel File";
            // 
            // btnScreenBlue
            // 
            this.btnScreenBlue.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnScreenBlue.Name = "btnScreenBlue";
            this.btnScreenBlue.Text = "&Blue Colour Scheme";
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer5.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnToolWindowExit});
            // 
            // btnToolWindowExit
            // 
            this.btnToolWindowExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnToolWindowExit.Name = "btnToolWindowExit";
            this.btnToolWindowExit.Text = "E&xit";
            this.btnToolWindowExit.Click += new System.EventHandler(this.btnToolWindowExit_Click);
            // 
            // toolWindowRibbonPanelSetDates
            // 
            this.toolWindowRibbonPanelSetDates.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.toolWindowRibbonPanelSetDates.Controls.Add(this.rbarSelectDates);
            this.toolWindowRibbonPanelSetDates.Location = new System.Drawing.Point(0, 63);
            this.toolWindowRibbonPanelSetDates.Name = "toolWindowRibbonPanelSetDates";
            this.toolWindowRibbonPanelSetDates.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.toolWindowRibbonPanelSetDates.Size = new System.Drawing.Size(856, 123);
            this.toolWindowRibbonPanelSetDates.TabIndex = 1;
            // 
            // rbarSelectDates
            // 
            this.rbarSelectDates.BackColor = System.Drawing.Color.FromArgb(70, 100, 150);
            this.rbarSelectDates.Controls.Add(this.dtpFromDate);
            this.rbarSelectDates.Controls.Add(this.dtpToDate);
            this.rbarSelectDates.Controls.Add(this.cboIntervalToIncrementLagna);
            this.rbarSelectDates.Controls.Add(this.dtpTimeScale);
            this.rbarSelectDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbarSelectDates.ForeColor = System.Drawing.Color.White;
            this.rbarSelectDates.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4,
            this.itemContainer6,
            this.itemContainer7,
            this.itemContainer8,
            this.btnExecute});
            this.rbarSelectDates.ItemSpacing = 12;
            this.rbarSelectDates.Location = new System.Drawing.Point(3, 0);
            this.rbarSelectDates.Name = "rbarSelectDates";
            this.rbarSelectDates.Size = new System.Drawing.Size(850, 120);
            this.rbarSelectDates.TabIndex = 0;
            this.rbarSelectDates.Text = "Select Dates";
            // 
            // itemContainer4
            // 
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItemFromDate});
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "From Date:";
            // 
            // controlContainerItemFromDate
            // 
            this.controlContainerItemFromDate.AllowItemResize = false;
            this.controlContainerItemFromDate.Control = this.dtpFromDate;
            this.controlContainerItemFromDate.Name = "controlContainerItemFromDate";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "ddd dd MMM yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(9, 50);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(200, 23);
            this.dtpFromDate.TabIndex = 0;
            // 
            // itemContainer6
            // 
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.controlContainerItemToDate});
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "To Date:";
            // 
            // controlContainerItemToDate
            // 
            this.controlContainerItemToDate.AllowItemResize = false;
            this.controlContainerItemToDate.Control = this.dtpToDate;
            this.controlContainerItemToDate.Name = "controlContainerItemToDate";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "ddd dd MMM yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(221, 50);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(200, 23);
            this.dtpToDate.TabIndex = 1;
            // 
            // itemContainer7
            // 
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelInterval,
            this.controlContainerItemInterval});
            // 
            // labelInterval
            // 
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Text = "Interval:";
            // 
            // controlContainerItemInterval
            // 
            this.controlContainerItemInterval.AllowItemResize = false;
            this.controlContainerItemInterval.Control = this.cboIntervalToIncrementLagna;
            this.controlContainerItemInterval.Name = "controlContainerItemInterval";
            // 
            // cboIntervalToIncrementLagna
            // 
            this.cboIntervalToIncrementLagna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIntervalToIncrementLagna.FormattingEnabled = true;
            this.cboIntervalToIncrementLagna.Items.AddRange(new object[] {
            "1 Hour",
            "4 Hours",
            "8 Hours",
            "16 Hours",
            "24 Hours"});
            this.cboIntervalToIncrementLagna.Location = new System.Drawing.Point(433, 49);
            this.cboIntervalToIncrementLagna.Name = "cboIntervalToIncrementLagna";
            this.cboIntervalToIncrementLagna.SelectedIndex = 0;
            this.cboIntervalToIncrementLagna.Size = new System.Drawing.Size(96, 24);
            this.cboIntervalToIncrementLagna.TabIndex = 2;
            // 
            // itemContainer8
            // 
            this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.controlContainerItemTimeScale});
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Time:";
            // 
            // controlContainerItemTimeScale
            // 
            this.controlContainerItemTimeScale.AllowItemResize = false;
            this.controlContainerItemTimeScale.Control = this.dtpTimeScale;
            this.controlContainerItemTimeScale.Name = "controlContainerItemTimeScale";
            // 
            // dtpTimeScale
            // 
            this.dtpTimeScale.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeScale.Location = new System.Drawing.Point(548, 50);
            this.dtpTimeScale.Name = "dtpTimeScale";
            this.dtpTimeScale.ShowUpDown = true;
            this.dtpTimeScale.Size = new System.Drawing.Size(100, 23);
            this.dtpTimeScale.TabIndex = 3;
            // 
            // btnExecute
            // 
            this.btnExecute.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Text = "Calculate";
            // 
            // rPanelSetOtherOptions
            // 
            this.rPanelSetOtherOptions.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.rPanelSetOtherOptions.Controls.Add(this.rBarSetOtherOptions);
            this.rPanelSetOtherOptions.Location = new System.Drawing.Point(0, 63);
            this.rPanelSetOtherOptions.Name = "rPanelSetOtherOptions";
            this.rPanelSetOtherOptions.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rPanelSetOtherOptions.Size = new System.Drawing.Size(856, 123);
            this.rPanelSetOtherOptions.TabIndex = 2;
            this.rPanelSetOtherOptions.Visible = false;
            // 
            // rBarSetOtherOptions
            // 
            this.rBarSetOtherOptions.BackColor = System.Drawing.Color.FromArgb(70, 100, 150);
            this.rBarSetOtherOptions.Controls.Add(this.cboAyanamsa);
            this.rBarSetOtherOptions.Controls.Add(this.cboSunRiseDefinition);
            this.rBarSetOtherOptions.Controls.Add(this.cboRahuKetu);
            this.rBarSetOtherOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rBarSetOtherOptions.ForeColor = System.Drawing.Color.White;
            this.rBarSetOtherOptions.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer9,
            this.itemContainer10,
            this.itemContainer11,
            this.btnExecute2});
            this.rBarSetOtherOptions.ItemSpacing = 12;
            this.rBarSetOtherOptions.Location = new System.Drawing.Point(3, 0);
            this.rBarSetOtherOptions.Name = "rBarSetOtherOptions";
            this.rBarSetOtherOptions.Size = new System.Drawing.Size(850, 120);
            this.rBarSetOtherOptions.TabIndex = 0;
            this.rBarSetOtherOptions.Text = "Calculation Options";
            // 
            // itemContainer9
            // 
            this.itemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem4,
            this.controlContainerItemAyanamsa});
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "Ayanamsa:";
            // 
            // controlContainerItemAyanamsa
            // 
            this.controlContainerItemAyanamsa.AllowItemResize = false;
            this.controlContainerItemAyanamsa.Control = this.cboAyanamsa;
            this.controlContainerItemAyanamsa.Name = "controlContainerItemAyanamsa";
            // 
            // cboAyanamsa
            // 
            this.cboAyanamsa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAyanamsa.FormattingEnabled = true;
            this.cboAyanamsa.Items.AddRange(new object[] {
            "Krishnamurthy",
            "Equal House",
            "Lahiri",
            "Raman",
            "Suryasiddhanta",
            "Succinct Jyotish",
            "Siddhapatti",
            "Jayadeva"});
            this.cboAyanamsa.Location = new System.Drawing.Point(9, 50);
            this.cboAyanamsa.Name = "cboAyanamsa";
            this.cboAyanamsa.SelectedIndex = 0;
            this.cboAyanamsa.Size = new System.Drawing.Size(170, 24);
            this.cboAyanamsa.TabIndex = 0;
            // 
            // itemContainer10
            // 
            this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.controlContainerItemSunRise});
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "Sunrise:";
            // 
            // controlContainerItemSunRise
            // 
            this.controlContainerItemSunRise.AllowItemResize = false;
            this.controlContainerItemSunRise.Control = this.cboSunRiseDefinition;
            this.controlContainerItemSunRise.Name = "controlContainerItemSunRise";
            // 
            // cboSunRiseDefinition
            // 
            this.cboSunRiseDefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSunRiseDefinition.FormattingEnabled = true;
            this.cboSunRiseDefinition.Items.AddRange(new object[] {
            "Disc Edge",
            "Disc Centre"});
            this.cboSunRiseDefinition.Location = new System.Drawing.Point(191, 50);
            this.cboSunRiseDefinition.Name = "cboSunRiseDefinition";
            this.cboSunRiseDefinition.SelectedIndex = 0;
            this.cboSunRiseDefinition.Size = new System.Drawing.Size(120, 24);
            this.cboSunRiseDefinition.TabIndex = 1;
            // 
            // itemContainer11
            // 
            this.itemContainer11.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem6,
            this.controlContainerItemRahuKetu});
            // 
            // labelItem6
            // 
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "Rahu / Ketu:";
            // 
            // controlContainerItemRahuKetu
            // 
            this.controlContainerItemRahuKetu.AllowItemResize = false;
            this.controlContainerItemRahuKetu.Control = this.cboRahuKetu;
            this.controlContainerItemRahuKetu.Name = "controlContainerItemRahuKetu";
            // 
            // cboRahuKetu
            // 
            this.cboRahuKetu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRahuKetu.FormattingEnabled = true;
            this.cboRahuKetu.Items.AddRange(new object[] {
            "Mean Nodes",
            "True Nodes"});
            this.cboRahuKetu.Location = new System.Drawing.Point(323, 50);
            this.cboRahuKetu.Name = "cboRahuKetu";
            this.cboRahuKetu.SelectedIndex = 0;
            this.cboRahuKetu.Size = new System.Drawing.Size(120, 24);
            this.cboRahuKetu.TabIndex = 2;
            // 
            // btnExecute2
            // 
            this.btnExecute2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExecute2.Name = "btnExecute2";
            this.btnExecute2.Text = "Calculate";
            // 
            // rPanelChangeLocation
            // 
            this.rPanelChangeLocation.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.rPanelChangeLocation.Controls.Add(this.rBarChangeLocation);
            this.rPanelChangeLocation.Location = new System.Drawing.Point(0, 63);
            this.rPanelChangeLocation.Name = "rPanelChangeLocation";
            this.rPanelChangeLocation.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rPanelChangeLocation.Size = new System.Drawing.Size(856, 123);
            this.rPanelChangeLocation.TabIndex = 3;
            this.rPanelChangeLocation.Visible = false;
            // 
            // rBarChangeLocation
            // 
            this.rBarChangeLocation.BackColor = System.Drawing.Color.FromArgb(70, 100, 150);
            this.rBarChangeLocation.Controls.Add(this.txtPlaceDisplay);
            this.rBarChangeLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rBarChangeLocation.ForeColor = System.Drawing.Color.White;
            this.rBarChangeLocation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnChangeLocation,
            this.itemContainer12,
            this.btnExecute3});
            this.rBarChangeLocation.ItemSpacing = 12;
            this.rBarChangeLocation.Location = new System.Drawing.Point(3, 0);
            this.rBarChangeLocation.Name = "rBarChangeLocation";
            this.rBarChangeLocation.Size = new System.Drawing.Size(850, 120);
            this.rBarChangeLocation.TabIndex = 0;
            this.rBarChangeLocation.Text = "Change Location";
            // 
            // btnChangeLocation
            // 
            this.btnChangeLocation.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnChangeLocation.Name = "btnChangeLocation";
            this.btnChangeLocation.Text = "Change Location";
            // 
            // itemContainer12
            // 
            this.itemContainer12.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.controlContainerItemPlace});
            // 
            // labelItem8
            // 
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "Current Location:";
            // 
            // controlContainerItemPlace
            // 
            this.controlContainerItemPlace.AllowItemResize = false;
            this.controlContainerItemPlace.Control = this.txtPlaceDisplay;
            this.controlContainerItemPlace.Name = "controlContainerItemPlace";
            // 
            // txtPlaceDisplay
            // 
            this.txtPlaceDisplay.Location = new System.Drawing.Point(246, 33);
            this.txtPlaceDisplay.Multiline = true;
            this.txtPlaceDisplay.Name = "txtPlaceDisplay";
            this.txtPlaceDisplay.ReadOnly = true;
            this.txtPlaceDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPlaceDisplay.Size = new System.Drawing.Size(420, 64);
            this.txtPlaceDisplay.TabIndex = 0;
            // 
            // btnExecute3
            // 
            this.btnExecute3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExecute3.Name = "btnExecute3";
            this.btnExecute3.Text = "Calculate";
            // 
            // toolWindowSplitContainer
            // 
            this.toolWindowSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolWindowSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.toolWindowSplitContainer.Location = new System.Drawing.Point(4, 188);
            this.toolWindowSplitContainer.Name = "toolWindowSplitContainer";
            // 
            // toolWindowSplitContainer.Panel1
            // 
            this.toolWindowSplitContainer.Panel1.Controls.Add(this.leftToolWindowsInner);
            // 
            // toolWindowSplitContainer.Panel2
            // 
            this.toolWindowSplitContainer.Panel2.Controls.Add(this.rightPanel);
            this.toolWindowSplitContainer.Size = new System.Drawing.Size(856, 467);
            this.toolWindowSplitContainer.SplitterDistance = 646;
            this.toolWindowSplitContainer.TabIndex = 1;
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftToolWindowsInner.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.leftToolWindowsInner.IsSplitterFixed = true;
            this.leftToolWindowsInner.Location = new System.Drawing.Point(0, 0);
            this.leftToolWindowsInner.Name = "leftToolWindowsInner";
            this.leftToolWindowsInner.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // leftToolWindowsInner.Panel1
            // 
            this.leftToolWindowsInner.Panel1.Controls.Add(this.panelToolWindowContainer);
            // 
            // leftToolWindowsInner.Panel2
            // 
            this.leftToolWindowsInner.Panel2.Controls.Add(this.btnCreateTimeChart);
            this.leftToolWindowsInner.Size = new System.Drawing.Size(646, 467);
            this.leftToolWindowsInner.SplitterDistance = 431;
            this.leftToolWindowsInner.TabIndex = 0;
            // 
            // panelToolWindowContainer
            // 
            this.panelToolWindowContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelToolWindowContainer.Location = new System.Drawing.Point(0, 0);
            this.panelToolWindowContainer.Name = "panelToolWindowContainer";
            this.panelToolWindowContainer.Padding = new System.Windows.Forms.Padding(10);
            this.panelToolWindowContainer.Size = new System.Drawing.Size(646, 431);
            this.panelToolWindowContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelToolWindowContainer.TabIndex = 0;
            // 
            // btnCreateTimeChart
            // 
            this.btnCreateTimeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreateTimeChart.Location = new System.Drawing.Point(0, 0);
            this.btnCreateTimeChart.Name = "btnCreateTimeChart";
            this.btnCreateTimeChart.Size = new System.Drawing.Size(646, 32);
            this.btnCreateTimeChart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCreateTimeChart.TabIndex = 0;
            this.btnCreateTimeChart.Text = "Create Time Chart";
            // 
            // rightPanel
            // 
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanel.Location = new System.Drawing.Point(0, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Padding = new System.Windows.Forms.Padding(10);
            this.rightPanel.Size = new System.Drawing.Size(206, 467);
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.TabIndex = 0;
            // 
            // ToolWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 657);
            this.Controls.Add(this.toolWindowSplitContainer);
            this.Controls.Add(this.toolWindowRibbonControl);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ToolWindow";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ToolWindow";
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.toolWindowRibbonPanelSetDates.ResumeLayout(false);
            this.rbarSelectDates.ResumeLayout(false);
            this.rPanelSetOtherOptions.ResumeLayout(false);
            this.rBarSetOtherOptions.ResumeLayout(false);
            this.rPanelChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.PerformLayout();
            this.toolWindowSplitContainer.Panel1.ResumeLayout(false);
            this.toolWindowSplitContainer.Panel2.ResumeLayout(false);
            this.toolWindowSplitContainer.ResumeLayout(false);
            this.leftToolWindowsInner.Panel1.ResumeLayout(false);
            this.leftToolWindowsInner.Panel2.ResumeLayout(false);
            this.leftToolWindowsInner.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
