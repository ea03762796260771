namespace SelbeNia
{
    partial class PanchangaGeneratorScreen
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanchangaGeneratorScreen));
            this.panGenWorker = new System.ComponentModel.BackgroundWorker();
            this.endingTimesCalculator = new System.ComponentModel.BackgroundWorker();
            this.yogaKaranaCalculator = new System.ComponentModel.BackgroundWorker();
            this.saveToExcel = new System.Windows.Forms.SaveFileDialog();
            this.rtbEndingTimes = new MelnoDex_Controls.PrintableRichTextBox();
            this.splitRightPanelInner = new System.Windows.Forms.SplitContainer();
            this.btnPrintEndingTimes = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintWithPreview = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintWithoutPreview = new DevComponents.DotNetBar.ButtonItem();
            this.lvEphemerisGenerator = new MelnoDex_Controls.PrintableListView();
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
            this.rightPanel.SuspendLayout();
            this.leftToolWindowsInner.Panel1.SuspendLayout();
            this.leftToolWindowsInner.Panel2.SuspendLayout();
            this.leftToolWindowsInner.SuspendLayout();
            this.splitRightPanelInner.Panel1.SuspendLayout();
            this.splitRightPanelInner.Panel2.SuspendLayout();
            this.splitRightPanelInner.SuspendLayout();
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
            this.btnSavePDF.Click += new System.EventHandler(this.btnSavePDF_Click_1);
            // 
            // btnSaveXPS
            // 
            this.btnSaveXPS.Click += new System.EventHandler(this.btnSaveXPS_Click_1);
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Click += new System.EventHandler(this.btnSaveExcel_Click_1);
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
            this.dtpTimeScale.Location = new System.Drawing.Point(601, 50);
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
            this.rBarSetOtherOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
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
            this.rBarChangeLocation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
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
            this.panelToolWindowContainer.Controls.Add(this.lvEphemerisGenerator);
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
            this.rightPanel.Controls.Add(this.splitRightPanelInner);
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
            this.btnCreateTimeChart.Click += new System.EventHandler(this.btnCreateTimeChart_Click_1);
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
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click_1);
            // 
            // btnChangeLocation
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnChangeLocation, new DevComponents.DotNetBar.SuperTooltipInfo("Click button to launch Atlas", "", "You can select a new place by searching for the place in the atlas", ((System.Drawing.Image)(resources.GetObject("btnChangeLocation.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click_1);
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
            // panGenWorker
            // 
            this.panGenWorker.WorkerReportsProgress = true;
            this.panGenWorker.WorkerSupportsCancellation = true;
            this.panGenWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.panGenWorker_DoWork_1);
            this.panGenWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.panGenWorker_RunWorkerCompleted_1);
            // 
            // endingTimesCalculator
            // 
            this.endingTimesCalculator.WorkerReportsProgress = true;
            this.endingTimesCalculator.WorkerSupportsCancellation = true;
            this.endingTimesCalculator.DoWork += new System.ComponentModel.DoWorkEventHandler(this.endingTimesCalculator_DoWork_1);
            this.endingTimesCalculator.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.endingTimesCalculator_RunWorkerCompleted_1);
            // 
            // yogaKaranaCalculator
            // 
            this.yogaKaranaCalculator.WorkerReportsProgress = true;
            this.yogaKaranaCalculator.WorkerSupportsCancellation = true;
            this.yogaKaranaCalculator.DoWork += new System.ComponentModel.DoWorkEventHandler(this.yogaKaranaCalculator_DoWork_1);
            this.yogaKaranaCalculator.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.yogaKaranaCalculator_RunWorkerCompleted_1);
            // 
            // rtbEndingTimes
            // 
            this.rtbEndingTimes.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.rtbEndingTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbEndingTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbEndingTimes.ForeColor = System.Drawing.Color.Indigo;
            this.rtbEndingTimes.Location = new System.Drawing.Point(0, 0);
            this.rtbEndingTimes.Name = "rtbEndingTimes";
            this.rtbEndingTimes.ReadOnly = true;
            this.rtbEndingTimes.Size = new System.Drawing.Size(183, 392);
            this.rtbEndingTimes.TabIndex = 1;
            this.rtbEndingTimes.Text = "";
            // 
            // splitRightPanelInner
            // 
            this.splitRightPanelInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitRightPanelInner.IsSplitterFixed = true;
            this.splitRightPanelInner.Location = new System.Drawing.Point(10, 10);
            this.splitRightPanelInner.Name = "splitRightPanelInner";
            this.splitRightPanelInner.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitRightPanelInner.Panel1.Controls.Add(this.btnPrintEndingTimes);
            this.splitRightPanelInner.Panel2.Controls.Add(this.rtbEndingTimes);
            this.splitRightPanelInner.Size = new System.Drawing.Size(183, 440);
            this.splitRightPanelInner.SplitterDistance = 44;
            this.splitRightPanelInner.TabIndex = 2;
            // 
            // btnPrintEndingTimes
            // 
            this.btnPrintEndingTimes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintEndingTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintEndingTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintEndingTimes.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintEndingTimes.Image")));
            this.btnPrintEndingTimes.Location = new System.Drawing.Point(0, 0);
            this.btnPrintEndingTimes.Name = "btnPrintEndingTimes";
            this.btnPrintEndingTimes.Size = new System.Drawing.Size(183, 44);
            this.btnPrintEndingTimes.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrintEndingTimes.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrintWithPreview,
            this.btnPrintWithoutPreview});
            this.btnPrintEndingTimes.SubItemsExpandWidth = 24;
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnPrintEndingTimes, new DevComponents.DotNetBar.SuperTooltipInfo("Click to PRINT Ending Times Separately", "", "Clicking this button helps you PRINT the ending times of Panchanga Elements to a separate text file. Click on the SPLIT BUTTON on the right hand corner for Print Preview options", ((System.Drawing.Image)(resources.GetObject("btnPrintEndingTimes.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnPrintEndingTimes.TabIndex = 0;
            this.btnPrintEndingTimes.Text = "Print Ending Times";
            // 
            // btnPrintWithPreview
            // 
            this.btnPrintWithPreview.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintWithPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintWithPreview.Image")));
            this.btnPrintWithPreview.ImagePaddingHorizontal = 8;
            this.btnPrintWithPreview.Name = "btnPrintWithPreview";
            this.btnPrintWithPreview.Text = "With Print Preview";
            this.btnPrintWithPreview.Click += new System.EventHandler(this.btnPrintWithPreview_Click);
            // 
            // btnPrintWithoutPreview
            // 
            this.btnPrintWithoutPreview.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintWithoutPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintWithoutPreview.Image")));
            this.btnPrintWithoutPreview.ImagePaddingHorizontal = 8;
            this.btnPrintWithoutPreview.Name = "btnPrintWithoutPreview";
            this.btnPrintWithoutPreview.Text = "Without Preview";
            this.btnPrintWithoutPreview.Click += new System.EventHandler(this.btnPrintWithoutPreview_Click);
            // 
            // lvEphemerisGenerator
            // 
            this.lvEphemerisGenerator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvEphemerisGenerator.FitToPage = false;
            this.lvEphemerisGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvEphemerisGenerator.FullRowSelect = true;
            this.lvEphemerisGenerator.GridLines = true;
            this.lvEphemerisGenerator.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvEphemerisGenerator.Location = new System.Drawing.Point(10, 10);
            this.lvEphemerisGenerator.Name = "lvEphemerisGenerator";
            this.lvEphemerisGenerator.Size = new System.Drawing.Size(620, 411);
            this.lvEphemerisGenerator.TabIndex = 1;
            this.lvEphemerisGenerator.Title = "";
            this.lvEphemerisGenerator.UseCompatibleStateImageBehavior = false;
            this.lvEphemerisGenerator.View = System.Windows.Forms.View.Details;
            this.lvEphemerisGenerator.DoubleClick += new System.EventHandler(this.lvEphemerisGenerator_DoubleClick);
            // 
            // PanchangaGeneratorScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 657);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PanchangaGeneratorScreen";
            this.Text = "Panchanga Generator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PanchangaGeneratorScreen_FormClosed_1);
            this.Activated += new System.EventHandler(this.PanchangaGeneratorScreen_Activated_1);
            this.Load += new System.EventHandler(this.PanchangaGeneratorScreen_Load_1);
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
            this.rightPanel.ResumeLayout(false);
            this.leftToolWindowsInner.Panel1.ResumeLayout(false);
            this.leftToolWindowsInner.Panel2.ResumeLayout(false);
            this.leftToolWindowsInner.ResumeLayout(false);
            this.splitRightPanelInner.Panel1.ResumeLayout(false);
            this.splitRightPanelInner.Panel2.ResumeLayout(false);
            this.splitRightPanelInner.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.BackgroundWorker panGenWorker;
        private System.ComponentModel.BackgroundWorker endingTimesCalculator;
        private System.ComponentModel.BackgroundWorker yogaKaranaCalculator;
        private System.Windows.Forms.SaveFileDialog saveToExcel;
        private System.Windows.Forms.SplitContainer splitRightPanelInner;
        private MelnoDex_Controls.PrintableRichTextBox rtbEndingTimes;
        private DevComponents.DotNetBar.ButtonX btnPrintEndingTimes;
        private DevComponents.DotNetBar.ButtonItem btnPrintWithPreview;
        private DevComponents.DotNetBar.ButtonItem btnPrintWithoutPreview;
        private MelnoDex_Controls.PrintableListView lvEphemerisGenerator;
    }
}
