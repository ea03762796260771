namespace SelbeNia
{
    partial class PlanetTransitFinder
    {
        #region Fields

        /// <summary>Results of the last search, as text.</summary>
        private System.Windows.Forms.RichTextBox rtxtTransitResults;
        private System.Windows.Forms.Label lblPlanet;
        /// <summary>Planet: index 0..8 = Sun .. Ketu.</summary>
        private System.Windows.Forms.ComboBox cboPlanet;
        private System.Windows.Forms.Label lblLongitude;
        /// <summary>Degrees of the longitude to reach.</summary>
        private System.Windows.Forms.TextBox txtDegrees;
        /// <summary>Minutes of the longitude to reach.</summary>
        private System.Windows.Forms.TextBox txtMinutes;
        /// <summary>Seconds of the longitude to reach.</summary>
        private System.Windows.Forms.TextBox txtSeconds;
        private System.Windows.Forms.Label lblLevel;
        /// <summary>Lord whose changes are looked for: 0 = sub lord, 1 = sub-sub lord (levelOfTransit 1 and 2).</summary>
        private System.Windows.Forms.ComboBox cboLevel;
        private System.Windows.Forms.Label lblStep;
        /// <summary>Step of the search for lord changes: 1, 5, 15 or 60 minutes.</summary>
        private System.Windows.Forms.ComboBox cboStep;
        /// <summary>Finds the lord changes from the From date to the end of the To date.</summary>
        private System.Windows.Forms.Button btnLordChanges;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtxtTransitResults = new System.Windows.Forms.RichTextBox();
            this.lblPlanet = new System.Windows.Forms.Label();
            this.cboPlanet = new System.Windows.Forms.ComboBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.txtDegrees = new System.Windows.Forms.TextBox();
            this.txtMinutes = new System.Windows.Forms.TextBox();
            this.txtSeconds = new System.Windows.Forms.TextBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.cboLevel = new System.Windows.Forms.ComboBox();
            this.lblStep = new System.Windows.Forms.Label();
            this.cboStep = new System.Windows.Forms.ComboBox();
            this.btnLordChanges = new System.Windows.Forms.Button();
            this.toolWindowRibbonControl.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rBarSetOtherOptions.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.toolWindowSplitContainer.SuspendLayout();
            this.leftToolWindowsInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSavePDF: the engine saves the text shown
            // 
            this.btnSavePDF.Text = "As Text File";
            this.btnSavePDF.Click += new System.EventHandler(this.btnSavePDF_Click);
            this.btnSaveXPS.Visible = false;
            this.btnSaveExcel.Visible = false;
            // 
            // labelItem1, labelItem2
            // 
            this.labelItem1.Text = "Reference (From) Date:";
            this.labelItem2.Text = "To Date (lord changes):";
            // 
            // itemContainer7 (interval) and itemContainer8 (time): not used
            // 
            this.itemContainer7.Visible = false;
            this.itemContainer8.Visible = false;
            // 
            // itemContainer10 (sunrise): not used
            // 
            this.itemContainer10.Visible = false;
            // 
            // btnExecute, btnExecute2, btnExecute3
            // 
            this.btnExecute.Text = "Find Transit";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            this.btnExecute2.Text = "Find Transit";
            this.btnExecute2.Click += new System.EventHandler(this.btnExecute2_Click);
            this.btnExecute3.Text = "Find Transit";
            this.btnExecute3.Click += new System.EventHandler(this.btnExecute3_Click);
            // 
            // btnChangeLocation
            // 
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click);
            // 
            // panelToolWindowContainer
            // 
            this.panelToolWindowContainer.Controls.Add(this.rtxtTransitResults);
            // 
            // rtxtTransitResults
            // 
            this.rtxtTransitResults.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.rtxtTransitResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtTransitResults.Name = "rtxtTransitResults";
            this.rtxtTransitResults.ReadOnly = true;
            this.rtxtTransitResults.TabIndex = 0;
            this.rtxtTransitResults.Text = "";
            // 
            // rightPanel: the planet, the longitude and the lord change search
            // 
            this.rightPanel.Controls.Add(this.lblPlanet);
            this.rightPanel.Controls.Add(this.cboPlanet);
            this.rightPanel.Controls.Add(this.lblLongitude);
            this.rightPanel.Controls.Add(this.txtDegrees);
            this.rightPanel.Controls.Add(this.txtMinutes);
            this.rightPanel.Controls.Add(this.txtSeconds);
            this.rightPanel.Controls.Add(this.lblLevel);
            this.rightPanel.Controls.Add(this.cboLevel);
            this.rightPanel.Controls.Add(this.lblStep);
            this.rightPanel.Controls.Add(this.cboStep);
            this.rightPanel.Controls.Add(this.btnLordChanges);
            // 
            // lblPlanet
            // 
            this.lblPlanet.AutoSize = true;
            this.lblPlanet.Location = new System.Drawing.Point(10, 12);
            this.lblPlanet.Name = "lblPlanet";
            this.lblPlanet.Text = "Planet:";
            // 
            // cboPlanet
            // 
            this.cboPlanet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlanet.Items.AddRange(new object[] {
            "Sun",
            "Moon",
            "Mercury",
            "Venus",
            "Mars",
            "Jupiter",
            "Saturn",
            "Rahu",
            "Ketu"});
            this.cboPlanet.Location = new System.Drawing.Point(10, 34);
            this.cboPlanet.Name = "cboPlanet";
            this.cboPlanet.SelectedIndex = 0;
            this.cboPlanet.Size = new System.Drawing.Size(180, 24);
            this.cboPlanet.TabIndex = 0;
            // 
            // lblLongitude
            // 
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.Location = new System.Drawing.Point(10, 72);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Text = "Longitude (deg min sec):";
            // 
            // txtDegrees
            // 
            this.txtDegrees.Location = new System.Drawing.Point(10, 94);
            this.txtDegrees.MaxLength = 3;
            this.txtDegrees.Name = "txtDegrees";
            this.txtDegrees.Size = new System.Drawing.Size(52, 23);
            this.txtDegrees.TabIndex = 1;
            this.txtDegrees.Text = "0";
            // 
            // txtMinutes
            // 
            this.txtMinutes.Location = new System.Drawing.Point(74, 94);
            this.txtMinutes.MaxLength = 2;
            this.txtMinutes.Name = "txtMinutes";
            this.txtMinutes.Size = new System.Drawing.Size(52, 23);
            this.txtMinutes.TabIndex = 2;
            this.txtMinutes.Text = "0";
            // 
            // txtSeconds
            // 
            this.txtSeconds.Location = new System.Drawing.Point(138, 94);
            this.txtSeconds.MaxLength = 2;
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.Size = new System.Drawing.Size(52, 23);
            this.txtSeconds.TabIndex = 3;
            this.txtSeconds.Text = "0";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(10, 150);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Text = "Lord changes (From - To):";
            // 
            // cboLevel
            // 
            this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLevel.Items.AddRange(new object[] {
            "Sub lord",
            "Sub-sub lord"});
            this.cboLevel.Location = new System.Drawing.Point(10, 172);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.SelectedIndex = 0;
            this.cboLevel.Size = new System.Drawing.Size(180, 24);
            this.cboLevel.TabIndex = 4;
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Location = new System.Drawing.Point(10, 206);
            this.lblStep.Name = "lblStep";
            this.lblStep.Text = "Step:";
            // 
            // cboStep
            // 
            this.cboStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStep.Items.AddRange(new object[] {
            "1 minute",
            "5 minutes",
            "15 minutes",
            "1 hour"});
            this.cboStep.Location = new System.Drawing.Point(10, 228);
            this.cboStep.Name = "cboStep";
            this.cboStep.SelectedIndex = 0;
            this.cboStep.Size = new System.Drawing.Size(180, 24);
            this.cboStep.TabIndex = 5;
            // 
            // btnLordChanges
            // 
            this.btnLordChanges.Location = new System.Drawing.Point(10, 266);
            this.btnLordChanges.Name = "btnLordChanges";
            this.btnLordChanges.Size = new System.Drawing.Size(180, 30);
            this.btnLordChanges.TabIndex = 6;
            this.btnLordChanges.Text = "Find Lord Changes";
            this.btnLordChanges.Click += new System.EventHandler(this.btnLordChanges_Click);
            // 
            // leftToolWindowsInner: no time chart
            // 
            this.btnCreateTimeChart.Visible = false;
            this.leftToolWindowsInner.Panel2Collapsed = true;
            // 
            // PlanetTransitFinder
            // 
            this.Name = "PlanetTransitFinder";
            this.Text = "Planet Transit Finder";
            this.Activated += new System.EventHandler(this.PlanetTransitFinder_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlanetTransitFinder_FormClosed);
            this.rbarSelectDates.ResumeLayout(false);
            this.rBarSetOtherOptions.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.panelToolWindowContainer.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            this.toolWindowSplitContainer.ResumeLayout(false);
            this.leftToolWindowsInner.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
