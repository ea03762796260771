namespace SelbeNia
{
    partial class LagnaRiseTimeCalculator
    {
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Input of the lagna degree (top of the work area).</summary>
        private System.Windows.Forms.Panel pnlLagnaInput;
        /// <summary>The lagna is typed as decimal degrees.</summary>
        private System.Windows.Forms.RadioButton rbLagnaDecimal;
        /// <summary>The lagna is typed as a sign with degrees and minutes in it.</summary>
        private System.Windows.Forms.RadioButton rbLagnaInSign;
        /// <summary>Lagna in decimal degrees (0 up to 360).</summary>
        private System.Windows.Forms.TextBox txtLagnaDecimal;
        /// <summary>Sign of the lagna (Mesha to Meena).</summary>
        private System.Windows.Forms.ComboBox cboLagnaSign;
        /// <summary>Degrees of the lagna in its sign (0 to 29).</summary>
        private System.Windows.Forms.TextBox txtSignDegrees;
        /// <summary>Minutes of the lagna (0 to 59).</summary>
        private System.Windows.Forms.TextBox txtSignMinutes;
        private System.Windows.Forms.Label lblLagnaDecimalRange;
        private System.Windows.Forms.Label lblSignDegrees;
        private System.Windows.Forms.Label lblSignMinutes;
        private System.Windows.Forms.Label lblSignRange;
        /// <summary>What was searched, and whether any time was found.</summary>
        private System.Windows.Forms.Label lblSearchResult;
        /// <summary>The times found, with the lagna, sidereal time and lords of each.</summary>
        private System.Windows.Forms.ListView lvLagnaRiseTimes;
        /// <summary>Time of the ruling planets shown.</summary>
        private System.Windows.Forms.Label lblRulingPlanetsTime;
        /// <summary>Ruling planets of the selected time.</summary>
        private MelnoDex_Controls.RulingPlanetsDisplay rpLagnaRiseTime;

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
            this.pnlLagnaInput = new System.Windows.Forms.Panel();
            this.rbLagnaDecimal = new System.Windows.Forms.RadioButton();
            this.rbLagnaInSign = new System.Windows.Forms.RadioButton();
            this.txtLagnaDecimal = new System.Windows.Forms.TextBox();
            this.cboLagnaSign = new System.Windows.Forms.ComboBox();
            this.txtSignDegrees = new System.Windows.Forms.TextBox();
            this.txtSignMinutes = new System.Windows.Forms.TextBox();
            this.lblLagnaDecimalRange = new System.Windows.Forms.Label();
            this.lblSignDegrees = new System.Windows.Forms.Label();
            this.lblSignMinutes = new System.Windows.Forms.Label();
            this.lblSignRange = new System.Windows.Forms.Label();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.lvLagnaRiseTimes = new System.Windows.Forms.ListView();
            this.lblRulingPlanetsTime = new System.Windows.Forms.Label();
            this.rpLagnaRiseTime = new MelnoDex_Controls.RulingPlanetsDisplay();
            this.toolWindowRibbonPanelSetDates.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rPanelSetOtherOptions.SuspendLayout();
            this.rBarSetOtherOptions.SuspendLayout();
            this.rPanelChangeLocation.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.toolWindowRibbonControl.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.pnlLagnaInput.SuspendLayout();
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
            // rbarSelectDates
            // 
            this.rbarSelectDates.Text = "Select Date";
            // 
            // labelItem1
            // 
            this.labelItem1.Text = "Date:";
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
            // btnExecute2
            // 
            this.btnExecute2.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnChangeLocation
            // 
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click);
            // 
            // btnExecute3
            // 
            this.btnExecute3.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // panelToolWindowContainer
            // 
            this.panelToolWindowContainer.Controls.Add(this.lvLagnaRiseTimes);
            this.panelToolWindowContainer.Controls.Add(this.lblSearchResult);
            this.panelToolWindowContainer.Controls.Add(this.pnlLagnaInput);
            // 
            // pnlLagnaInput
            // 
            this.pnlLagnaInput.Controls.Add(this.rbLagnaDecimal);
            this.pnlLagnaInput.Controls.Add(this.txtLagnaDecimal);
            this.pnlLagnaInput.Controls.Add(this.lblLagnaDecimalRange);
            this.pnlLagnaInput.Controls.Add(this.rbLagnaInSign);
            this.pnlLagnaInput.Controls.Add(this.cboLagnaSign);
            this.pnlLagnaInput.Controls.Add(this.txtSignDegrees);
            this.pnlLagnaInput.Controls.Add(this.lblSignDegrees);
            this.pnlLagnaInput.Controls.Add(this.txtSignMinutes);
            this.pnlLagnaInput.Controls.Add(this.lblSignMinutes);
            this.pnlLagnaInput.Controls.Add(this.lblSignRange);
            this.pnlLagnaInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLagnaInput.Name = "pnlLagnaInput";
            this.pnlLagnaInput.Size = new System.Drawing.Size(692, 76);
            this.pnlLagnaInput.TabIndex = 0;
            // 
            // rbLagnaDecimal
            // 
            this.rbLagnaDecimal.AutoSize = true;
            this.rbLagnaDecimal.Checked = true;
            this.rbLagnaDecimal.Location = new System.Drawing.Point(0, 6);
            this.rbLagnaDecimal.Name = "rbLagnaDecimal";
            this.rbLagnaDecimal.TabIndex = 0;
            this.rbLagnaDecimal.TabStop = true;
            this.rbLagnaDecimal.Text = "Lagna in decimal degrees:";
            this.rbLagnaDecimal.CheckedChanged += new System.EventHandler(this.rbLagnaForm_CheckedChanged);
            // 
            // txtLagnaDecimal
            // 
            this.txtLagnaDecimal.Location = new System.Drawing.Point(240, 4);
            this.txtLagnaDecimal.Name = "txtLagnaDecimal";
            this.txtLagnaDecimal.Size = new System.Drawing.Size(120, 23);
            this.txtLagnaDecimal.TabIndex = 1;
            // 
            // lblLagnaDecimalRange
            // 
            this.lblLagnaDecimalRange.AutoSize = true;
            this.lblLagnaDecimalRange.Location = new System.Drawing.Point(370, 7);
            this.lblLagnaDecimalRange.Name = "lblLagnaDecimalRange";
            this.lblLagnaDecimalRange.Text = "(0 up to 360)";
            // 
            // rbLagnaInSign
            // 
            this.rbLagnaInSign.AutoSize = true;
            this.rbLagnaInSign.Location = new System.Drawing.Point(0, 42);
            this.rbLagnaInSign.Name = "rbLagnaInSign";
            this.rbLagnaInSign.TabIndex = 2;
            this.rbLagnaInSign.Text = "Sign, degrees, minutes:";
            this.rbLagnaInSign.CheckedChanged += new System.EventHandler(this.rbLagnaForm_CheckedChanged);
            // 
            // cboLagnaSign
            // 
            this.cboLagnaSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLagnaSign.Enabled = false;
            this.cboLagnaSign.Items.AddRange(new object[] {
            "Mesha",
            "Vrishabha",
            "Mithuna",
            "Kataka",
            "Simha",
            "Kanya",
            "Tula",
            "Vrischika",
            "Dhanus",
            "Makara",
            "Kumbha",
            "Meena"});
            this.cboLagnaSign.Location = new System.Drawing.Point(240, 40);
            this.cboLagnaSign.Name = "cboLagnaSign";
            this.cboLagnaSign.Size = new System.Drawing.Size(120, 24);
            this.cboLagnaSign.TabIndex = 3;
            // 
            // txtSignDegrees
            // 
            this.txtSignDegrees.Enabled = false;
            this.txtSignDegrees.Location = new System.Drawing.Point(370, 40);
            this.txtSignDegrees.Name = "txtSignDegrees";
            this.txtSignDegrees.Size = new System.Drawing.Size(35, 23);
            this.txtSignDegrees.TabIndex = 4;
            this.txtSignDegrees.Text = "0";
            // 
            // lblSignDegrees
            // 
            this.lblSignDegrees.AutoSize = true;
            this.lblSignDegrees.Location = new System.Drawing.Point(406, 43);
            this.lblSignDegrees.Name = "lblSignDegrees";
            this.lblSignDegrees.Text = "\u00B0";
            // 
            // txtSignMinutes
            // 
            this.txtSignMinutes.Enabled = false;
            this.txtSignMinutes.Location = new System.Drawing.Point(422, 40);
            this.txtSignMinutes.Name = "txtSignMinutes";
            this.txtSignMinutes.Size = new System.Drawing.Size(35, 23);
            this.txtSignMinutes.TabIndex = 5;
            this.txtSignMinutes.Text = "0";
            // 
            // lblSignMinutes
            // 
            this.lblSignMinutes.AutoSize = true;
            this.lblSignMinutes.Location = new System.Drawing.Point(458, 43);
            this.lblSignMinutes.Name = "lblSignMinutes";
            this.lblSignMinutes.Text = "'";
            // 
            // lblSignRange
            // 
            this.lblSignRange.AutoSize = true;
            this.lblSignRange.Location = new System.Drawing.Point(475, 43);
            this.lblSignRange.Name = "lblSignRange";
            this.lblSignRange.Text = "(0-29\u00B0 0-59')";
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSearchResult.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(692, 44);
            this.lblSearchResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvLagnaRiseTimes
            // 
            this.lvLagnaRiseTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLagnaRiseTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvLagnaRiseTimes.FullRowSelect = true;
            this.lvLagnaRiseTimes.GridLines = true;
            this.lvLagnaRiseTimes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLagnaRiseTimes.HideSelection = false;
            this.lvLagnaRiseTimes.MultiSelect = false;
            this.lvLagnaRiseTimes.Name = "lvLagnaRiseTimes";
            this.lvLagnaRiseTimes.TabIndex = 6;
            this.lvLagnaRiseTimes.UseCompatibleStateImageBehavior = false;
            this.lvLagnaRiseTimes.View = System.Windows.Forms.View.Details;
            this.lvLagnaRiseTimes.SelectedIndexChanged += new System.EventHandler(this.lvLagnaRiseTimes_SelectedIndexChanged);
            // 
            // rightPanel
            // 
            this.rightPanel.Controls.Add(this.rpLagnaRiseTime);
            this.rightPanel.Controls.Add(this.lblRulingPlanetsTime);
            // 
            // lblRulingPlanetsTime
            // 
            this.lblRulingPlanetsTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRulingPlanetsTime.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRulingPlanetsTime.Name = "lblRulingPlanetsTime";
            this.lblRulingPlanetsTime.Size = new System.Drawing.Size(336, 44);
            // 
            // rpLagnaRiseTime
            // 
            this.rpLagnaRiseTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpLagnaRiseTime.Name = "rpLagnaRiseTime";
            this.rpLagnaRiseTime.TabIndex = 7;
            this.rpLagnaRiseTime.Visible = false;
            // 
            // toolWindowSplitContainer
            // 
            this.toolWindowSplitContainer.Size = new System.Drawing.Size(1072, 430);
            this.toolWindowSplitContainer.SplitterDistance = 712;
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Panel2Collapsed = true;
            // 
            // LagnaRiseTimeCalculator
            // 
            this.ClientSize = new System.Drawing.Size(1080, 620);
            this.Name = "LagnaRiseTimeCalculator";
            this.Text = "Lagna Rise Time Calculator";
            this.Activated += new System.EventHandler(this.LagnaRiseTimeCalculator_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LagnaRiseTimeCalculator_FormClosed);
            this.toolWindowRibbonPanelSetDates.ResumeLayout(false);
            this.rbarSelectDates.ResumeLayout(false);
            this.rPanelSetOtherOptions.ResumeLayout(false);
            this.rBarSetOtherOptions.ResumeLayout(false);
            this.rPanelChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.PerformLayout();
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.pnlLagnaInput.ResumeLayout(false);
            this.pnlLagnaInput.PerformLayout();
            this.rightPanel.ResumeLayout(false);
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
