namespace SelbeNia
{
    partial class LuminariesRiseSetScreen
    {
        #region Fields

        /// <summary>Rising and setting times, one row a day.</summary>
        private System.Windows.Forms.ListView lvRiseSetTimes;
        /// <summary>Save as text.</summary>
        private DevComponents.DotNetBar.ButtonItem btnSaveText;
        /// <summary>Save as XML.</summary>
        private DevComponents.DotNetBar.ButtonItem btnSaveXML;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvRiseSetTimes = new System.Windows.Forms.ListView();
            this.btnSaveText = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveXML = new DevComponents.DotNetBar.ButtonItem();
            this.toolWindowRibbonControl.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rBarSetOtherOptions.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.toolWindowSplitContainer.SuspendLayout();
            this.leftToolWindowsInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnToolWindowSave
            // 
            this.btnToolWindowSave.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveText,
            this.btnSaveXML});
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
            // btnSaveText
            // 
            this.btnSaveText.Name = "btnSaveText";
            this.btnSaveText.Text = "As Text File";
            this.btnSaveText.Click += new System.EventHandler(this.btnSaveText_Click);
            // 
            // btnSaveXML
            // 
            this.btnSaveXML.Name = "btnSaveXML";
            this.btnSaveXML.Text = "As XML File";
            this.btnSaveXML.Click += new System.EventHandler(this.btnSaveXML_Click);
            // 
            // itemContainer7 (interval) and itemContainer8 (time): not used
            // 
            this.itemContainer7.Visible = false;
            this.itemContainer8.Visible = false;
            // 
            // itemContainer9 (ayanamsa) and itemContainer11 (nodes): not used
            // 
            this.itemContainer9.Visible = false;
            this.itemContainer11.Visible = false;
            // 
            // btnExecute, btnExecute2, btnExecute3
            // 
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            this.btnExecute2.Click += new System.EventHandler(this.btnExecute2_Click);
            this.btnExecute3.Click += new System.EventHandler(this.btnExecute3_Click);
            // 
            // btnChangeLocation
            // 
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click);
            // 
            // panelToolWindowContainer
            // 
            this.panelToolWindowContainer.Controls.Add(this.lvRiseSetTimes);
            // 
            // lvRiseSetTimes
            // 
            this.lvRiseSetTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRiseSetTimes.FullRowSelect = true;
            this.lvRiseSetTimes.GridLines = true;
            this.lvRiseSetTimes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvRiseSetTimes.Name = "lvRiseSetTimes";
            this.lvRiseSetTimes.TabIndex = 0;
            this.lvRiseSetTimes.UseCompatibleStateImageBehavior = false;
            this.lvRiseSetTimes.View = System.Windows.Forms.View.Details;
            // 
            // toolWindowSplitContainer: no side panel
            // 
            this.toolWindowSplitContainer.Panel2Collapsed = true;
            // 
            // leftToolWindowsInner: no time chart
            // 
            this.btnCreateTimeChart.Visible = false;
            this.leftToolWindowsInner.Panel2Collapsed = true;
            // 
            // LuminariesRiseSetScreen
            // 
            this.ClientSize = new System.Drawing.Size(1064, 657);
            this.Name = "LuminariesRiseSetScreen";
            this.Text = "Sun and Moon Rise and Set Times";
            this.Activated += new System.EventHandler(this.LuminariesRiseSetScreen_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LuminariesRiseSetScreen_FormClosed);
            this.rbarSelectDates.ResumeLayout(false);
            this.rBarSetOtherOptions.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.panelToolWindowContainer.ResumeLayout(false);
            this.toolWindowSplitContainer.ResumeLayout(false);
            this.leftToolWindowsInner.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
