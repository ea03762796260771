namespace SelbeNia
{
    partial class BhavaKundali
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAstrologer = new System.Windows.Forms.Label();
            this.txtAstrologer = new System.Windows.Forms.TextBox();
            this.cboReportChartStyle = new System.Windows.Forms.ComboBox();
            this.btnSavePDF = new System.Windows.Forms.Button();
            this.btnSaveXPS = new System.Windows.Forms.Button();
            this.btnSaveText = new System.Windows.Forms.Button();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabKundali = new System.Windows.Forms.TabPage("Kundali");
            this.tabPlanets = new System.Windows.Forms.TabPage("Planets");
            this.tabBhavas = new System.Windows.Forms.TabPage("Bhavas");
            this.tabCuspsPlanets = new System.Windows.Forms.TabPage("Cusps and Planets");
            this.tabCuspSignificators = new System.Windows.Forms.TabPage("Cusp Significators");
            this.tabPlanetSignificators = new System.Windows.Forms.TabPage("Planet Significators");
            this.tabVimDasha = new System.Windows.Forms.TabPage("Vimshottari Dasha");
            this.tabGrahaSpasta = new System.Windows.Forms.TabPage("Graha Spasta");
            this.tabBhavaSpasta = new System.Windows.Forms.TabPage("Bhava Spasta");
            this.tabRulingPlanets = new System.Windows.Forms.TabPage("Ruling Planets");
            this.kundaliLayout = new System.Windows.Forms.TableLayoutPanel();
            this.southKundali = new MelnoDex_Controls.SouthIndianKundali();
            this.northKundali = new MelnoDex_Controls.NorthIndianKundali();
            this.newSouthKundali = new MelnoDex_Controls.New_South_Kundali();
            this.lvPlanets = new System.Windows.Forms.ListView();
            this.lvBhavas = new System.Windows.Forms.ListView();
            this.lvCuspsPlanets = new System.Windows.Forms.ListView();
            this.lvCuspSignificators = new System.Windows.Forms.ListView();
            this.lvPlanetSignificators = new System.Windows.Forms.ListView();
            this.lblSigLegend = new DevComponents.DotNetBar.LabelX();
            this.tvVimDasha = new System.Windows.Forms.TreeView();
            this.grahaSpasta = new MelnoDex_Controls.GrahaSpastaDisplay();
            this.bhavaSpasta = new MelnoDex_Controls.BhavaSpastaDisplay();
            this.rulingPlanets = new MelnoDex_Controls.RulingPlanetsDisplay();
            this.lvRulingPlanets = new System.Windows.Forms.ListView();
            this.rtbDayLord = new System.Windows.Forms.RichTextBox();
            this.dlgSaveReport = new System.Windows.Forms.SaveFileDialog();
            this.topPanel.SuspendLayout();
            this.tabs.SuspendLayout();
            this.SuspendLayout();
            //
            // topPanel
            //
            this.lblAstrologer.AutoSize = true;
            this.lblAstrologer.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.lblAstrologer.Text = "Astrologer:";
            this.txtAstrologer.Width = 180;
            this.txtAstrologer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cboReportChartStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportChartStyle.Items.AddRange(new object[] { "South Indian chart", "North Indian chart" });
            this.cboReportChartStyle.SelectedIndex = 0;
            this.cboReportChartStyle.Width = 150;
            this.cboReportChartStyle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnSavePDF.Text = "Save Report as PDF";
            this.btnSavePDF.Tag = "PDF";
            this.btnSavePDF.AutoSize = true;
            this.btnSavePDF.Click += new System.EventHandler(this.btnSaveReport_Click);
            this.btnSaveXPS.Text = "Save Report as XPS";
            this.btnSaveXPS.Tag = "XPS";
            this.btnSaveXPS.AutoSize = true;
            this.btnSaveXPS.Click += new System.EventHandler(this.btnSaveReport_Click);
            this.btnSaveText.Text = "Save Report as Text";
            this.btnSaveText.Tag = "TEXT";
            this.btnSaveText.AutoSize = true;
            this.btnSaveText.Click += new System.EventHandler(this.btnSaveReport_Click);
            this.topPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAstrologer, this.txtAstrologer, this.cboReportChartStyle, this.btnSavePDF, this.btnSaveXPS, this.btnSaveText});
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Height = 36;
            this.topPanel.Name = "topPanel";
            //
            // kundaliLayout: South, North and Bhava (new South) charts side by side
            //
            this.kundaliLayout.ColumnCount = 3;
            this.kundaliLayout.RowCount = 1;
            this.kundaliLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.kundaliLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.kundaliLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            this.kundaliLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.kundaliLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.southKundali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.northKundali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newSouthKundali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kundaliLayout.Controls.Add(this.southKundali, 0, 0);
            this.kundaliLayout.Controls.Add(this.northKundali, 1, 0);
            this.kundaliLayout.Controls.Add(this.newSouthKundali, 2, 0);
            this.tabKundali.Controls.Add(this.kundaliLayout);
            //
            // lists, tree and displays
            //
            SetFillControl(this.tabPlanets, this.lvPlanets);
            SetFillControl(this.tabBhavas, this.lvBhavas);
            SetFillControl(this.tabCuspsPlanets, this.lvCuspsPlanets);
            SetFillControl(this.tabCuspSignificators, this.lvCuspSignificators);
            this.lblSigLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSigLegend.Width = 260;
            this.tabPlanetSignificators.Controls.Add(this.lblSigLegend);
            SetFillControl(this.tabPlanetSignificators, this.lvPlanetSignificators);
            SetFillControl(this.tabVimDasha, this.tvVimDasha);
            SetFillControl(this.tabGrahaSpasta, this.grahaSpasta);
            SetFillControl(this.tabBhavaSpasta, this.bhavaSpasta);
            this.rulingPlanets.Dock = System.Windows.Forms.DockStyle.Left;
            this.rulingPlanets.Width = 420;
            this.rtbDayLord.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtbDayLord.Height = 150;
            this.tabRulingPlanets.Controls.Add(this.rtbDayLord);
            this.tabRulingPlanets.Controls.Add(this.rulingPlanets);
            SetFillControl(this.tabRulingPlanets, this.lvRulingPlanets);
            //
            // tabs
            //
            this.tabs.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.tabKundali, this.tabPlanets, this.tabBhavas, this.tabCuspsPlanets, this.tabCuspSignificators,
                this.tabPlanetSignificators, this.tabVimDasha, this.tabGrahaSpasta, this.tabBhavaSpasta, this.tabRulingPlanets});
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Name = "tabs";
            //
            // BhavaKundali
            //
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.topPanel);
            this.Name = "BhavaKundali";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BhavaKundali_FormClosed);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts a control in a tab, filling it
        /// </summary>
        private void SetFillControl(System.Windows.Forms.TabPage tab, System.Windows.Forms.Control control)
        {
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            if (control is System.Windows.Forms.ListView)
            {
                ((System.Windows.Forms.ListView)control).View = System.Windows.Forms.View.Details;
                ((System.Windows.Forms.ListView)control).FullRowSelect = true;
            }
            tab.Controls.Add(control);
            control.BringToFront();
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel topPanel;
        private System.Windows.Forms.Label lblAstrologer;
        private System.Windows.Forms.TextBox txtAstrologer;
        private System.Windows.Forms.ComboBox cboReportChartStyle;
        private System.Windows.Forms.Button btnSavePDF;
        private System.Windows.Forms.Button btnSaveXPS;
        private System.Windows.Forms.Button btnSaveText;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabKundali;
        private System.Windows.Forms.TabPage tabPlanets;
        private System.Windows.Forms.TabPage tabBhavas;
        private System.Windows.Forms.TabPage tabCuspsPlanets;
        private System.Windows.Forms.TabPage tabCuspSignificators;
        private System.Windows.Forms.TabPage tabPlanetSignificators;
        private System.Windows.Forms.TabPage tabVimDasha;
        private System.Windows.Forms.TabPage tabGrahaSpasta;
        private System.Windows.Forms.TabPage tabBhavaSpasta;
        private System.Windows.Forms.TabPage tabRulingPlanets;
        private System.Windows.Forms.TableLayoutPanel kundaliLayout;
        private MelnoDex_Controls.SouthIndianKundali southKundali;
        private MelnoDex_Controls.NorthIndianKundali northKundali;
        private MelnoDex_Controls.New_South_Kundali newSouthKundali;
        private System.Windows.Forms.ListView lvPlanets;
        private System.Windows.Forms.ListView lvBhavas;
        private System.Windows.Forms.ListView lvCuspsPlanets;
        private System.Windows.Forms.ListView lvCuspSignificators;
        private System.Windows.Forms.ListView lvPlanetSignificators;
        private DevComponents.DotNetBar.LabelX lblSigLegend;
        private System.Windows.Forms.TreeView tvVimDasha;
        private MelnoDex_Controls.GrahaSpastaDisplay grahaSpasta;
        private MelnoDex_Controls.BhavaSpastaDisplay bhavaSpasta;
        private MelnoDex_Controls.RulingPlanetsDisplay rulingPlanets;
        private System.Windows.Forms.ListView lvRulingPlanets;
        private System.Windows.Forms.RichTextBox rtbDayLord;
        private System.Windows.Forms.SaveFileDialog dlgSaveReport;
    }
}
