namespace SelbeNia
{
    partial class ToolLauncher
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
            this.components = new System.ComponentModel.Container();
            this.toolsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEphemeris = new System.Windows.Forms.Button();
            this.btnPanchanga = new System.Windows.Forms.Button();
            this.btnLagnaTransit = new System.Windows.Forms.Button();
            this.btnLuminaries = new System.Windows.Forms.Button();
            this.btnPlanetTransit = new System.Windows.Forms.Button();
            this.btnZodiacPoints = new System.Windows.Forms.Button();
            this.btnGhatiConverter = new System.Windows.Forms.Button();
            this.btnTimesConverter = new System.Windows.Forms.Button();
            this.btnRetrogression = new System.Windows.Forms.Button();
            this.btnLagnaRiseTime = new System.Windows.Forms.Button();
            this.liveChartPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblLiveChart = new System.Windows.Forms.Label();
            this.rtSouthKundali = new MelnoDex_Controls.SouthIndianKundali();
            this.rtNorthKundali = new MelnoDex_Controls.NorthIndianKundali();
            this.rtRulingPlanets = new MelnoDex_Controls.RulingPlanetsDisplay();
            this.liveChartTimer = new System.Windows.Forms.Timer(this.components);
            this.toolsPanel.SuspendLayout();
            this.liveChartPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // toolsPanel
            //
            this.toolsPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.btnEphemeris, this.btnPanchanga, this.btnLagnaTransit, this.btnLuminaries, this.btnPlanetTransit,
                this.btnZodiacPoints, this.btnGhatiConverter, this.btnTimesConverter, this.btnRetrogression, this.btnLagnaRiseTime});
            this.toolsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolsPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.toolsPanel.Name = "toolsPanel";
            this.toolsPanel.Padding = new System.Windows.Forms.Padding(6);
            this.toolsPanel.Width = 220;
            //
            // tool buttons
            //
            SetToolButton(this.btnEphemeris, "btnEphemeris", "Ephemeris Generator", this.btnEphemeris_Click);
            SetToolButton(this.btnPanchanga, "btnPanchanga", "Panchanga Generator", this.btnPanchanga_Click);
            SetToolButton(this.btnLagnaTransit, "btnLagnaTransit", "Lagna Transit Calculator", this.btnLagnaTransit_Click);
            SetToolButton(this.btnLuminaries, "btnLuminaries", "Sun and Moon Rise / Set", this.btnLuminaries_Click);
            SetToolButton(this.btnPlanetTransit, "btnPlanetTransit", "Planet Transit Finder", this.btnPlanetTransit_Click);
            SetToolButton(this.btnZodiacPoints, "btnZodiacPoints", "Zodiac Points", this.btnZodiacPoints_Click);
            SetToolButton(this.btnGhatiConverter, "btnGhatiConverter", "Ghati Converter", this.btnGhatiConverter_Click);
            SetToolButton(this.btnTimesConverter, "btnTimesConverter", "Times Converter", this.btnTimesConverter_Click);
            SetToolButton(this.btnRetrogression, "btnRetrogression", "Planetary Retrogression", this.btnRetrogression_Click);
            SetToolButton(this.btnLagnaRiseTime, "btnLagnaRiseTime", "Lagna Rise Time Calculator", this.btnLagnaRiseTime_Click);
            //
            // liveChartPanel: the live chart (South and North Indian) and its ruling planets
            //
            this.liveChartPanel.ColumnCount = 2;
            this.liveChartPanel.RowCount = 3;
            this.liveChartPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.liveChartPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.liveChartPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.liveChartPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.liveChartPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.liveChartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.liveChartPanel.Name = "liveChartPanel";
            this.lblLiveChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLiveChart.Name = "lblLiveChart";
            this.lblLiveChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rtSouthKundali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtSouthKundali.Name = "rtSouthKundali";
            this.rtNorthKundali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtNorthKundali.Name = "rtNorthKundali";
            this.rtRulingPlanets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtRulingPlanets.Name = "rtRulingPlanets";
            this.liveChartPanel.Controls.Add(this.lblLiveChart, 0, 0);
            this.liveChartPanel.SetColumnSpan(this.lblLiveChart, 2);
            this.liveChartPanel.Controls.Add(this.rtSouthKundali, 0, 1);
            this.liveChartPanel.Controls.Add(this.rtNorthKundali, 1, 1);
            this.liveChartPanel.Controls.Add(this.rtRulingPlanets, 0, 2);
            this.liveChartPanel.SetColumnSpan(this.rtRulingPlanets, 2);
            //
            // liveChartTimer
            //
            this.liveChartTimer.Tick += new System.EventHandler(this.liveChartTimer_Tick);
            //
            // ToolLauncher
            //
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.liveChartPanel);
            this.Controls.Add(this.toolsPanel);
            this.Name = "ToolLauncher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jyotishya Deepika Tools";
            this.toolsPanel.ResumeLayout(false);
            this.liveChartPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives a tool button its name, text and size
        /// </summary>
        private void SetToolButton(System.Windows.Forms.Button button, string name, string text, System.EventHandler click)
        {
            button.Name = name;
            button.Text = text;
            button.Size = new System.Drawing.Size(200, 40);
            button.Click += click;
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel toolsPanel;
        private System.Windows.Forms.Button btnEphemeris;
        private System.Windows.Forms.Button btnPanchanga;
        private System.Windows.Forms.Button btnLagnaTransit;
        private System.Windows.Forms.Button btnLuminaries;
        private System.Windows.Forms.Button btnPlanetTransit;
        private System.Windows.Forms.Button btnZodiacPoints;
        private System.Windows.Forms.Button btnGhatiConverter;
        private System.Windows.Forms.Button btnTimesConverter;
        private System.Windows.Forms.Button btnRetrogression;
        private System.Windows.Forms.Button btnLagnaRiseTime;
        private System.Windows.Forms.TableLayoutPanel liveChartPanel;
        private System.Windows.Forms.Label lblLiveChart;
        private MelnoDex_Controls.SouthIndianKundali rtSouthKundali;
        private MelnoDex_Controls.NorthIndianKundali rtNorthKundali;
        private MelnoDex_Controls.RulingPlanetsDisplay rtRulingPlanets;
        private System.Windows.Forms.Timer liveChartTimer;
    }
}
