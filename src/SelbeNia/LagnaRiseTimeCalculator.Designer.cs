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
        private System.Windows.Forms.Label lblLagnaDecimal;
        /// <summary>Lagna in decimal degrees (0 up to 360).</summary>
        private System.Windows.Forms.TextBox txtLagnaDecimal;
        private System.Windows.Forms.Label lblLagnaDecimalRange;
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
            this.lblLagnaDecimal = new System.Windows.Forms.Label();
            this.txtLagnaDecimal = new System.Windows.Forms.TextBox();
            this.lblLagnaDecimalRange = new System.Windows.Forms.Label();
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
            this.panelToolWindowContainer.Controls.Add(this.pnlLagnaInput);
            // 
            // pnlLagnaInput
            // 
            this.pnlLagnaInput.Controls.Add(this.lblLagnaDecimal);
            this.pnlLagnaInput.Controls.Add(this.txtLagnaDecimal);
            this.pnlLagnaInput.Controls.Add(this.lblLagnaDecimalRange);
            this.pnlLagnaInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLagnaInput.Name = "pnlLagnaInput";
            this.pnlLagnaInput.Size = new System.Drawing.Size(692, 36);
            this.pnlLagnaInput.TabIndex = 0;
            // 
            // lblLagnaDecimal
            // 
            this.lblLagnaDecimal.AutoSize = true;
            this.lblLagnaDecimal.Location = new System.Drawing.Point(0, 7);
            this.lblLagnaDecimal.Name = "lblLagnaDecimal";
            this.lblLagnaDecimal.Text = "Lagna in decimal degrees:";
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
            this.lvLagnaRiseTimes.TabIndex = 2;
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
            this.rpLagnaRiseTime.TabIndex = 3;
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
