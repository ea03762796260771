namespace SelbeNia
{
    partial class TimesConverter
    {
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Direction of the conversion (top of the work area).</summary>
        private System.Windows.Forms.Panel pnlDirection;
        /// <summary>Converts standard (zone) time to local mean time.</summary>
        private System.Windows.Forms.RadioButton rbStandardToLMT;
        /// <summary>Converts local mean time to standard (zone) time.</summary>
        private System.Windows.Forms.RadioButton rbLMTToStandard;
        /// <summary>The given and the converted time.</summary>
        private System.Windows.Forms.Label lblConvertedTime;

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
            this.pnlDirection = new System.Windows.Forms.Panel();
            this.rbStandardToLMT = new System.Windows.Forms.RadioButton();
            this.rbLMTToStandard = new System.Windows.Forms.RadioButton();
            this.lblConvertedTime = new System.Windows.Forms.Label();
            this.toolWindowRibbonPanelSetDates.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rPanelChangeLocation.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.toolWindowRibbonControl.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.pnlDirection.SuspendLayout();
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
            this.rbarSelectDates.Text = "Select Date and Time";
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
            // btnExecute
            // 
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // ribbonTabItemOtherOptions
            // 
            this.ribbonTabItemOtherOptions.Visible = false;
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
            this.panelToolWindowContainer.Controls.Add(this.lblConvertedTime);
            this.panelToolWindowContainer.Controls.Add(this.pnlDirection);
            // 
            // pnlDirection
            // 
            this.pnlDirection.Controls.Add(this.rbStandardToLMT);
            this.pnlDirection.Controls.Add(this.rbLMTToStandard);
            this.pnlDirection.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDirection.Name = "pnlDirection";
            this.pnlDirection.Size = new System.Drawing.Size(620, 64);
            this.pnlDirection.TabIndex = 0;
            // 
            // rbStandardToLMT
            // 
            this.rbStandardToLMT.AutoSize = true;
            this.rbStandardToLMT.Checked = true;
            this.rbStandardToLMT.Location = new System.Drawing.Point(0, 6);
            this.rbStandardToLMT.Name = "rbStandardToLMT";
            this.rbStandardToLMT.TabIndex = 0;
            this.rbStandardToLMT.TabStop = true;
            this.rbStandardToLMT.Text = "Standard time to local mean time (LMT)";
            // 
            // rbLMTToStandard
            // 
            this.rbLMTToStandard.AutoSize = true;
            this.rbLMTToStandard.Location = new System.Drawing.Point(0, 34);
            this.rbLMTToStandard.Name = "rbLMTToStandard";
            this.rbLMTToStandard.TabIndex = 1;
            this.rbLMTToStandard.Text = "Local mean time (LMT) to standard time";
            // 
            // lblConvertedTime
            // 
            this.lblConvertedTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConvertedTime.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConvertedTime.Name = "lblConvertedTime";
            this.lblConvertedTime.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lblConvertedTime.TabIndex = 2;
            // 
            // toolWindowSplitContainer
            // 
            this.toolWindowSplitContainer.Panel2Collapsed = true;
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Panel2Collapsed = true;
            // 
            // TimesConverter
            // 
            this.ClientSize = new System.Drawing.Size(760, 380);
            this.Name = "TimesConverter";
            this.Text = "Times Converter";
            this.Activated += new System.EventHandler(this.TimesConverter_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TimesConverter_FormClosed);
            this.toolWindowRibbonPanelSetDates.ResumeLayout(false);
            this.rbarSelectDates.ResumeLayout(false);
            this.rPanelChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.PerformLayout();
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.pnlDirection.ResumeLayout(false);
            this.pnlDirection.PerformLayout();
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
