namespace SelbeNia
{
    partial class GhatiConverter
    {
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Input of the ghatis and vighatis (top of the work area).</summary>
        private System.Windows.Forms.Panel pnlGhatiInput;
        private System.Windows.Forms.Label lblGhati;
        /// <summary>Ghatis after sunrise (0 to 59).</summary>
        private System.Windows.Forms.TextBox txtGhati;
        private System.Windows.Forms.Label lblVighati;
        /// <summary>Vighatis after sunrise (0 to 59).</summary>
        private System.Windows.Forms.TextBox txtVighati;
        private System.Windows.Forms.Label lblGhatiRange;
        /// <summary>The clock time of the ghatis and vighatis.</summary>
        private System.Windows.Forms.Label lblClockTime;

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
            this.pnlGhatiInput = new System.Windows.Forms.Panel();
            this.lblGhati = new System.Windows.Forms.Label();
            this.txtGhati = new System.Windows.Forms.TextBox();
            this.lblVighati = new System.Windows.Forms.Label();
            this.txtVighati = new System.Windows.Forms.TextBox();
            this.lblGhatiRange = new System.Windows.Forms.Label();
            this.lblClockTime = new System.Windows.Forms.Label();
            this.toolWindowRibbonPanelSetDates.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rPanelSetOtherOptions.SuspendLayout();
            this.rBarSetOtherOptions.SuspendLayout();
            this.rPanelChangeLocation.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.toolWindowRibbonControl.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.pnlGhatiInput.SuspendLayout();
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
            // itemContainer9
            // 
            this.itemContainer9.Visible = false;
            // 
            // itemContainer11
            // 
            this.itemContainer11.Visible = false;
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
            this.panelToolWindowContainer.Controls.Add(this.lblClockTime);
            this.panelToolWindowContainer.Controls.Add(this.pnlGhatiInput);
            // 
            // pnlGhatiInput
            // 
            this.pnlGhatiInput.Controls.Add(this.lblGhati);
            this.pnlGhatiInput.Controls.Add(this.txtGhati);
            this.pnlGhatiInput.Controls.Add(this.lblVighati);
            this.pnlGhatiInput.Controls.Add(this.txtVighati);
            this.pnlGhatiInput.Controls.Add(this.lblGhatiRange);
            this.pnlGhatiInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGhatiInput.Name = "pnlGhatiInput";
            this.pnlGhatiInput.Size = new System.Drawing.Size(620, 40);
            this.pnlGhatiInput.TabIndex = 0;
            // 
            // lblGhati
            // 
            this.lblGhati.AutoSize = true;
            this.lblGhati.Location = new System.Drawing.Point(0, 7);
            this.lblGhati.Name = "lblGhati";
            this.lblGhati.Text = "Ghati:";
            // 
            // txtGhati
            // 
            this.txtGhati.Location = new System.Drawing.Point(60, 4);
            this.txtGhati.Name = "txtGhati";
            this.txtGhati.Size = new System.Drawing.Size(45, 23);
            this.txtGhati.TabIndex = 0;
            this.txtGhati.Text = "0";
            // 
            // lblVighati
            // 
            this.lblVighati.AutoSize = true;
            this.lblVighati.Location = new System.Drawing.Point(125, 7);
            this.lblVighati.Name = "lblVighati";
            this.lblVighati.Text = "Vighati:";
            // 
            // txtVighati
            // 
            this.txtVighati.Location = new System.Drawing.Point(195, 4);
            this.txtVighati.Name = "txtVighati";
            this.txtVighati.Size = new System.Drawing.Size(45, 23);
            this.txtVighati.TabIndex = 1;
            this.txtVighati.Text = "0";
            // 
            // lblGhatiRange
            // 
            this.lblGhatiRange.AutoSize = true;
            this.lblGhatiRange.Location = new System.Drawing.Point(255, 7);
            this.lblGhatiRange.Name = "lblGhatiRange";
            this.lblGhatiRange.Text = "after sunrise (0 to 59 each; 1 ghati = 24 min, 1 vighati = 24 s)";
            // 
            // lblClockTime
            // 
            this.lblClockTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClockTime.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClockTime.Name = "lblClockTime";
            this.lblClockTime.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lblClockTime.TabIndex = 1;
            // 
            // toolWindowSplitContainer
            // 
            this.toolWindowSplitContainer.Panel2Collapsed = true;
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Panel2Collapsed = true;
            // 
            // GhatiConverter
            // 
            this.ClientSize = new System.Drawing.Size(760, 360);
            this.Name = "GhatiConverter";
            this.Text = "Ghati Converter";
            this.Activated += new System.EventHandler(this.GhatiConverter_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GhatiConverter_FormClosed);
            this.toolWindowRibbonPanelSetDates.ResumeLayout(false);
            this.rbarSelectDates.ResumeLayout(false);
            this.rPanelSetOtherOptions.ResumeLayout(false);
            this.rBarSetOtherOptions.ResumeLayout(false);
            this.rPanelChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.PerformLayout();
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.pnlGhatiInput.ResumeLayout(false);
            this.pnlGhatiInput.PerformLayout();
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
