/*
 * Shows one tool's chart in many views and saves it as a report. The constructor picks one of
 * three static instance charts by the source number, and ShowChart fills every control from it:
 * the shared GUIManager drawers first, then the cusp, ruling planet and day lord views from the
 * class that matches the source. Saving sets GUIManager's shared report settings from this window
 * before the report call. Closing clears GUIManager's window slot only if that slot still refers
 * to this form.
 */
using System;
using System.Windows.Forms;

namespace SelbeNia
{
    /// <summary>
    /// The chart window: shows a time chart made by one of the tools, and saves its report
    /// </summary>
    public partial class BhavaKundali : Form
    {
        #region Fields and constructor
        /// <summary>
        /// Kept so that ShowChart picks the filler class that matches the chart; any value but 1 or
        /// 2 takes the ephemeris branch, both here and in the constructor.
        /// </summary>
        private readonly int chartSource;
        /// <summary>
        /// Holds the chart object that was in the static field when the window was built; assigning
        /// a new chart to that field later does not change this window.
        /// </summary>
        private readonly Chart shownChart;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="source">0: the ephemeris chart (clsPlanetaryPositions.instanceChart), 1: the panchanga chart
        /// (clsPanchangaGenerator.panchangaInstanceChart), 2: the lagna transit chart (LagnaDailyTransit.lagTransitInstanceChart)</param>
        public BhavaKundali(int source)
        {
            InitializeComponent();
            chartSource = source;
            switch (source)
            {
                case 1: shownChart = clsPanchangaGenerator.panchangaInstanceChart; break;
                case 2: shownChart = LagnaDailyTransit.lagTransitInstanceChart; break;
                default: shownChart = clsPlanetaryPositions.instanceChart; break;
            }
            // The chosen static chart must already be set, since ShowChart reads its label at
            // once.
            ShowChart();
        }
        #endregion

        #region Display
        /// <summary>
        /// Fills every tab with the chart
        /// </summary>
        private void ShowChart()
        {
            // Line breaks in the label become spaces so the title stays on one line.
            this.Text = "Time Chart - " + shownChart.LabelToFill.Replace("\n", " ");
            GUIManager.DrawRasiKundaliForMySouthControls(southKundali, shownChart);
            GUIManager.DrawRasiKundaliForMyNorthControls(northKundali, shownChart);
            GUIManager.DrawNewSouthBhavaKundali(newSouthKundali, shownChart);
            GUIManager.WritePlanetDetailsToList(lvPlanets, shownChart);
            GUIManager.WriteBhavaDetailsToList(lvBhavas, shownChart);
            GUIManager.FillListViewWithCuspSignificators(lvCuspSignificators, shownChart);
            GUIManager.FillListWithPlanetSLSigLists(lvPlanetSignificators, shownChart);
            GUIManager.FillLabelWithSigListsLegend(lblSigLegend, shownChart);
            GUIManager.FillTreeViewForVimDasha(tvVimDasha, shownChart);
            GUIManager.DrawGrahaSpasta(grahaSpasta, shownChart);
            GUIManager.DrawBhavaSpasta(bhavaSpasta, shownChart);
            switch (chartSource)
            {
                case 1:
                    clsPanchangaGenerator.FillListViewWithCuspPlanetDetails(lvCuspsPlanets, shownChart);
                    clsPanchangaGenerator.FillListViewWithRPs(lvRulingPlanets, shownChart);
                    clsPanchangaGenerator.FillRichTextBoxWithDayLordInfo(rtbDayLord, shownChart);
                    clsPanchangaGenerator.DrawRulingPlanets(rulingPlanets, shownChart);
                    break;
                case 2:
                    LagnaDailyTransit.FillListViewWithCuspPlanetDetails(lvCuspsPlanets, shownChart);
                    LagnaDailyTransit.FillListViewWithRPs(lvRulingPlanets, shownChart);
                    LagnaDailyTransit.FillRichTextBoxWithDayLordInfo(rtbDayLord, shownChart);
                    LagnaDailyTransit.DrawRulingPlanets(rulingPlanets, shownChart);
                    break;
                default:
                    clsPlanetaryPositions.FillListViewWithCuspPlanetDetails(lvCuspsPlanets, shownChart);
                    clsPlanetaryPositions.FillListViewWithRPs(lvRulingPlanets, shownChart);
                    clsPlanetaryPositions.FillRichTextBoxWithDayLordInfo(rtbDayLord, shownChart);
                    clsPlanetaryPositions.DrawRulingPlanets(rulingPlanets, shownChart);
                    break;
            }
        }
        #endregion

        #region Report
        /// <summary>
        /// Saves the chart report in the format of the button pressed
        /// </summary>
        private void btnSaveReport_Click(object sender, EventArgs e)
        {
            // The button's Tag names the format: PDF and XPS each get their own filter, and any
            // other Tag gets the text filter.
            string saveAs = (string)((Button)sender).Tag;
            dlgSaveReport.Filter = saveAs == "PDF" ? "PDF|*.pdf" : saveAs == "XPS" ? "XPS|*.xps" : "Text|*.txt";
            // For example, Tag PDF gives .pdf, while TEXT maps to .txt rather than .text.
            dlgSaveReport.DefaultExt = saveAs == "TEXT" ? ".txt" : "." + saveAs.ToLower();
            dlgSaveReport.Title = "Save Time Chart Report";
            if (dlgSaveReport.ShowDialog() == DialogResult.OK)
            {
                // Runs only when the dialog is accepted. The report settings live in GUIManager's
                // shared static fields, so they are set from this window's style choice and chart
                // controls each time, just before the report call. Index 0 of the style list
                // selects South Indian charts.
                GUIManager.SouthIndianCharts = cboReportChartStyle.SelectedIndex == 0;
                GUIManager.NewD1SouthKundali = newSouthKundali;
                GUIManager.D1NorthKundali = northKundali;
                GUIManager.GenerateAPDFReport(shownChart, txtAstrologer.Text, dlgSaveReport.FileName, saveAs);
            }
        }

        /// <summary>
        /// Frees the chart window's slot
        /// </summary>
        private void BhavaKundali_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The check keeps a newer chart window's reference from being cleared when an older
            // one closes.
            if (GUIManager.instanceBhavaKundaliScreen == this)
            {
                GUIManager.instanceBhavaKundaliScreen = null;
            }
        }
        #endregion
    }
}
