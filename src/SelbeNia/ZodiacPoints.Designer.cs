namespace SelbeNia
{
    partial class ZodiacPoints
    {
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Input of the longitude (top of the work area).</summary>
        private System.Windows.Forms.Panel pnlLongitudeInput;
        /// <summary>The longitude is typed as decimal degrees.</summary>
        private System.Windows.Forms.RadioButton rbDecimalDegrees;
        /// <summary>The longitude is typed as degrees, minutes and seconds.</summary>
        private System.Windows.Forms.RadioButton rbDegreesMinutesSeconds;
        /// <summary>Longitude in decimal degrees.</summary>
        private System.Windows.Forms.TextBox txtDecimalDegrees;
        /// <summary>Degrees of the longitude (0 to 359).</summary>
        private System.Windows.Forms.TextBox txtDegrees;
        /// <summary>Minutes of the longitude (0 to 59).</summary>
        private System.Windows.Forms.TextBox txtMinutes;
        /// <summary>Seconds of the longitude (0 to 59).</summary>
        private System.Windows.Forms.TextBox txtSeconds;
        private System.Windows.Forms.Label lblDecimalRange;
        private System.Windows.Forms.Label lblDegreesSign;
        private System.Windows.Forms.Label lblMinutesSign;
        private System.Windows.Forms.Label lblSecondsSign;
        private System.Windows.Forms.Label lblDmsRange;
        /// <summary>The longitude found: its D:M:S, sign, position in the sign, star and pada.</summary>
        private System.Windows.Forms.Label lblPointDetails;
        /// <summary>Sign, star, sub and sub-sub lords of the longitude.</summary>
        private System.Windows.Forms.ListView lvZodiacPointLords;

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
            this.pnlLongitudeInput = new System.Windows.Forms.Panel();
            this.rbDecimalDegrees = new System.Windows.Forms.RadioButton();
            this.rbDegreesMinutesSeconds = new System.Windows.Forms.RadioButton();
            this.txtDecimalDegrees = new System.Windows.Forms.TextBox();
            this.txtDegrees = new System.Windows.Forms.TextBox();
            this.txtMinutes = new System.Windows.Forms.TextBox();
            this.txtSeconds = new System.Windows.Forms.TextBox();
            this.lblDecimalRange = new System.Windows.Forms.Label();
            this.lblDegreesSign = new System.Windows.Forms.Label();
            this.lblMinutesSign = new System.Windows.Forms.Label();
            this.lblSecondsSign = new System.Windows.Forms.Label();
            this.lblDmsRange = new System.Windows.Forms.Label();
            this.lblPointDetails = new System.Windows.Forms.Label();
            this.lvZodiacPointLords = new System.Windows.Forms.ListView();
            this.toolWindowRibbonPanelSetDates.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.toolWindowRibbonControl.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.pnlLongitudeInput.SuspendLayout();
            this.toolWindowSplitContainer.Panel1.SuspendLayout();
            this.toolWindowSplitContainer.Panel2.SuspendLayout();
            this.toolWindowSplitContainer.SuspendLayout();
            this.leftToolWindowsInner.Panel1.SuspendLayout();
            this.leftToolWindowsInner.Panel2.SuspendLayout();
            this.leftToolWindowsInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnToolWindowSave
            // 
            this.btnToolWindowSave.Visible = false;
            // 
            // btnScreenBlue
            // 
            this.btnScreenBlue.Enabled = false;
            // 
            // ribbonTabItemSetDates
            // 
            this.ribbonTabItemSetDates.Text = "Zodiac Point";
            // 
            // ribbonTabItemOtherOptions
            // 
            this.ribbonTabItemOtherOptions.Visible = false;
            // 
            // ribbonTabItemChangeLocation
            // 
            this.ribbonTabItemChangeLocation.Visible = false;
            // 
            // rbarSelectDates
            // 
            this.rbarSelectDates.Text = "Sign, Star, Sub and Sub-Sub Lords";
            // 
            // itemContainer4
            // 
            this.itemContainer4.Visible = false;
            // 
            // itemContainer6
            // 
            this.itemContainer6.Visible = false;
            // 
            // itemContainer7
            // 
            this.itemContainer7.Visible = false;
            // 
            // itemContainer8
            // 
            this.itemContainer8.Visible = false;
            // 
            // btnExecute
            // 
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // panelToolWindowContainer
            // 
            this.panelToolWindowContainer.Controls.Add(this.lvZodiacPointLords);
            this.panelToolWindowContainer.Controls.Add(this.lblPointDetails);
            this.panelToolWindowContainer.Controls.Add(this.pnlLongitudeInput);
            // 
            // pnlLongitudeInput
            // 
            this.pnlLongitudeInput.Controls.Add(this.rbDecimalDegrees);
            this.pnlLongitudeInput.Controls.Add(this.txtDecimalDegrees);
            this.pnlLongitudeInput.Controls.Add(this.lblDecimalRange);
            this.pnlLongitudeInput.Controls.Add(this.rbDegreesMinutesSeconds);
            this.pnlLongitudeInput.Controls.Add(this.txtDegrees);
            this.pnlLongitudeInput.Controls.Add(this.lblDegreesSign);
            this.pnlLongitudeInput.Controls.Add(this.txtMinutes);
            this.pnlLongitudeInput.Controls.Add(this.lblMinutesSign);
            this.pnlLongitudeInput.Controls.Add(this.txtSeconds);
            this.pnlLongitudeInput.Controls.Add(this.lblSecondsSign);
            this.pnlLongitudeInput.Controls.Add(this.lblDmsRange);
            this.pnlLongitudeInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLongitudeInput.Name = "pnlLongitudeInput";
            this.pnlLongitudeInput.Size = new System.Drawing.Size(620, 76);
            this.pnlLongitudeInput.TabIndex = 0;
            // 
            // rbDecimalDegrees
            // 
            this.rbDecimalDegrees.AutoSize = true;
            this.rbDecimalDegrees.Checked = true;
            this.rbDecimalDegrees.Location = new System.Drawing.Point(0, 6);
            this.rbDecimalDegrees.Name = "rbDecimalDegrees";
            this.rbDecimalDegrees.TabIndex = 0;
            this.rbDecimalDegrees.TabStop = true;
            this.rbDecimalDegrees.Text = "Longitude in decimal degrees:";
            this.rbDecimalDegrees.CheckedChanged += new System.EventHandler(this.rbLongitudeForm_CheckedChanged);
            // 
            // txtDecimalDegrees
            // 
            this.txtDecimalDegrees.Location = new System.Drawing.Point(270, 4);
            this.txtDecimalDegrees.Name = "txtDecimalDegrees";
            this.txtDecimalDegrees.Size = new System.Drawing.Size(120, 23);
            this.txtDecimalDegrees.TabIndex = 1;
            // 
            // lblDecimalRange
            // 
            this.lblDecimalRange.AutoSize = true;
            this.lblDecimalRange.Location = new System.Drawing.Point(400, 7);
            this.lblDecimalRange.Name = "lblDecimalRange";
            this.lblDecimalRange.Text = "(0 up to 360)";
            // 
            // rbDegreesMinutesSeconds
            // 
            this.rbDegreesMinutesSeconds.AutoSize = true;
            this.rbDegreesMinutesSeconds.Location = new System.Drawing.Point(0, 42);
            this.rbDegreesMinutesSeconds.Name = "rbDegreesMinutesSeconds";
            this.rbDegreesMinutesSeconds.TabIndex = 2;
            this.rbDegreesMinutesSeconds.Text = "Degrees, minutes, seconds:";
            this.rbDegreesMinutesSeconds.CheckedChanged += new System.EventHandler(this.rbLongitudeForm_CheckedChanged);
            // 
            // txtDegrees
            // 
            this.txtDegrees.Enabled = false;
            this.txtDegrees.Location = new System.Drawing.Point(270, 40);
            this.txtDegrees.Name = "txtDegrees";
            this.txtDegrees.Size = new System.Drawing.Size(45, 23);
            this.txtDegrees.TabIndex = 3;
            this.txtDegrees.Text = "0";
            // 
            // lblDegreesSign
            // 
            this.lblDegreesSign.AutoSize = true;
            this.lblDegreesSign.Location = new System.Drawing.Point(316, 43);
            this.lblDegreesSign.Name = "lblDegreesSign";
            this.lblDegreesSign.Text = "\u00B0";
            // 
            // txtMinutes
            // 
            this.txtMinutes.Enabled = false;
            this.txtMinutes.Location = new System.Drawing.Point(332, 40);
            this.txtMinutes.Name = "txtMinutes";
            this.txtMinutes.Size = new System.Drawing.Size(35, 23);
            this.txtMinutes.TabIndex = 4;
            this.txtMinutes.Text = "0";
            // 
            // lblMinutesSign
            // 
            this.lblMinutesSign.AutoSize = true;
            this.lblMinutesSign.Location = new System.Drawing.Point(368, 43);
            this.lblMinutesSign.Name = "lblMinutesSign";
            this.lblMinutesSign.Text = "'";
            // 
            // txtSeconds
            // 
            this.txtSeconds.Enabled = false;
            this.txtSeconds.Location = new System.Drawing.Point(380, 40);
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.Size = new System.Drawing.Size(35, 23);
            this.txtSeconds.TabIndex = 5;
            this.txtSeconds.Text = "0";
            // 
            // lblSecondsSign
            // 
            this.lblSecondsSign.AutoSize = true;
            this.lblSecondsSign.Location = new System.Drawing.Point(416, 43);
            this.lblSecondsSign.Name = "lblSecondsSign";
            this.lblSecondsSign.Text = "\"";
            // 
            // lblDmsRange
            // 
            this.lblDmsRange.AutoSize = true;
            this.lblDmsRange.Location = new System.Drawing.Point(440, 43);
            this.lblDmsRange.Name = "lblDmsRange";
            this.lblDmsRange.Text = "(0-359\u00B0 0-59' 0-59\")";
            // 
            // lblPointDetails
            // 
            this.lblPointDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPointDetails.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPointDetails.Name = "lblPointDetails";
            this.lblPointDetails.Size = new System.Drawing.Size(620, 30);
            this.lblPointDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvZodiacPointLords
            // 
            this.lvZodiacPointLords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvZodiacPointLords.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvZodiacPointLords.FullRowSelect = true;
            this.lvZodiacPointLords.GridLines = true;
            this.lvZodiacPointLords.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvZodiacPointLords.Name = "lvZodiacPointLords";
            this.lvZodiacPointLords.TabIndex = 6;
            this.lvZodiacPointLords.UseCompatibleStateImageBehavior = false;
            this.lvZodiacPointLords.View = System.Windows.Forms.View.Details;
            // 
            // toolWindowSplitContainer
            // 
            this.toolWindowSplitContainer.Panel2Collapsed = true;
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Panel2Collapsed = true;
            // 
            // ZodiacPoints
            // 
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Name = "ZodiacPoints";
            this.Text = "Zodiac Points";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZodiacPoints_FormClosed);
            this.toolWindowRibbonPanelSetDates.ResumeLayout(false);
            this.rbarSelectDates.ResumeLayout(false);
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.pnlLongitudeInput.ResumeLayout(false);
            this.pnlLongitudeInput.PerformLayout();
            this.panelToolWindowContainer.ResumeLayout(false);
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
