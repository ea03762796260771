/*
 * Runs the main window. It copies the real time chart's place and calculation settings into
 * GUIManager's defaults, draws a live chart of the present moment into two kundali controls and
 * the ruling planets view, and starts a timer to redraw it. Each tool button opens a window built
 * from those defaults and keeps it in a GUIManager static slot, so later clicks reuse the same
 * window. The constructor's order matters: defaults first, then the kundali controls, then the
 * first live chart, then the timer.
 */
using System;
using System.Windows.Forms;
using MelnoDex_Controls;

namespace SelbeNia
{
    /// <summary>
    /// The main window: it lists the tools of Jyotishya Deepika, opens them with the default settings,
    /// and shows the live chart of the present moment at the default place
    /// </summary>
    public partial class ToolLauncher : Form
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ToolLauncher()
        {
            InitializeComponent();
            // SetDefaults must run before RefreshLiveChart, which reads
            // GUIManager.defaultConjunctionOrb and defaultYearConstant, both set there.
            SetDefaults();
            // The live chart draws through these static references, so they are set before the
            // first refresh.
            RealTimeTimeChart.RTSouthKundali = rtSouthKundali;
            RealTimeTimeChart.RTNorthKundali = rtNorthKundali;
            RefreshLiveChart();
            // RefreshRate is in seconds and Interval in milliseconds, so a rate of 5 gives 5000.
            liveChartTimer.Interval = RealTimeTimeChart.RefreshRate * 1000;
            // With animation mode off, the timer stays disabled and the chart drawn above is left
            // as it is.
            liveChartTimer.Enabled = RealTimeTimeChart.RealTimeAnimationMode;
        }
        #endregion

        #region Defaults and live chart
        /// <summary>
        /// Sets GUIManager's default settings from the values of the real time chart
        /// </summary>
        private static void SetDefaults()
        {
            // Tool windows copy these defaults when they are built, so the values here are what
            // each tool starts with.
            GUIManager.defaultPlaceName = RealTimeTimeChart.PlaceName;
            GUIManager.defaultRegionName = RealTimeTimeChart.RegionName;
            GUIManager.defaultCountryName = RealTimeTimeChart.CountryName;
            GUIManager.defaultLongitude = RealTimeTimeChart.LongitudeOfPlace;
            GUIManager.defaultLatitude = RealTimeTimeChart.LatitudeOfPlace;
            GUIManager.defaultGMT = RealTimeTimeChart.GMTOffSet;
            GUIManager.defaultAyanamsaMode = RealTimeTimeChart.AyanamsaMode;
            GUIManager.defaultSunRiseDefinitionDiscCenter = RealTimeTimeChart.SunRiseDiscCenter;
            GUIManager.defaultNodesTrue = RealTimeTimeChart.NodePositionsTrue;
            GUIManager.defaultEphePath = RealTimeTimeChart.EphePath;
            // These two are fixed values rather than values taken from the real time chart, and
            // the live chart reads them too.
            GUIManager.defaultConjunctionOrb = 3.3;
            GUIManager.defaultYearConstant = 365.25;
            // ChartManager keeps its own copy of the node setting, so it is mirrored here from the
            // same source.
            ChartManager.DefaultNodePosition = RealTimeTimeChart.NodePositionsTrue;
        }

        /// <summary>
        /// Casts the chart of the present moment at the default place and draws it with its ruling planets
        /// </summary>
        private void RefreshLiveChart()
        {
            // The moment is stored once and used for both the chart and the label, so the text
            // shows the time the chart was cast for.
            RealTimeTimeChart.ThisTime = DateTime.Now;
            // A new chart replaces the previous one on every refresh. The place, time zone,
            // ayanamsa, sunrise and node settings come from the real time chart, while the orb and
            // year constant come from GUIManager's defaults.
            RealTimeTimeChart.RealInstanceChart = new Chart(RealTimeTimeChart.ThisTime, RealTimeTimeChart.LongitudeOfPlace, RealTimeTimeChart.LatitudeOfPlace,
                RealTimeTimeChart.GMTOffSet, GUIManager.defaultConjunctionOrb, RealTimeTimeChart.SunRiseDiscCenter, RealTimeTimeChart.EphePath, 80,
                RealTimeTimeChart.AyanamsaMode, RealTimeTimeChart.PlaceName, RealTimeTimeChart.RegionName, RealTimeTimeChart.CountryName, 0, 0,
                RealTimeTimeChart.NodePositionsTrue, 0, DateTime.Now, GUIManager.defaultYearConstant);
            GUIManager.DrawRasiKundaliForMySouthControls(RealTimeTimeChart.RTSouthKundali, RealTimeTimeChart.RealInstanceChart);
            GUIManager.DrawRasiKundaliForMyNorthControls(RealTimeTimeChart.RTNorthKundali, RealTimeTimeChart.RealInstanceChart);
            RealTimeTimeChart.DrawRulingPlanets(rtRulingPlanets, RealTimeTimeChart.RealInstanceChart);
            // The stamp uses a 24-hour clock with seconds, followed by the place, region and
            // country.
            lblLiveChart.Text = "Live chart: " + RealTimeTimeChart.ThisTime.ToString("dd MMM yyyy HH:mm:ss") + " at " + RealTimeTimeChart.PlaceName + ", "
                + RealTimeTimeChart.RegionName + ", " + RealTimeTimeChart.CountryName;
        }

        /// <summary>
        /// Renews the live chart every RefreshRate seconds
        /// </summary>
        private void liveChartTimer_Tick(object sender, EventArgs e)
        {
            // Each tick recasts and redraws the whole live chart.
            RefreshLiveChart();
        }
        #endregion

        #region Tools
        /// <summary>
        /// Shows a tool window and brings it to the front
        /// </summary>
        private static void ShowTool(Form tool)
        {
            // Show alone does not raise a window that is already open, so BringToFront and
            // Activate bring a reused tool window forward and give it focus.
            tool.Show();
            tool.BringToFront();
            tool.Activate();
        }

        /// <summary>
        /// Each tool handler builds its window only while its GUIManager slot is null, then shows
        /// whatever the slot holds, so later clicks return to the same window with its current
        /// state. This one passes AyanamsaMode before EphePath, the reverse of the order in the
        /// other tools' constructors.
        /// </summary>
        private void btnEphemeris_Click(object sender, EventArgs e)
        {
            if (GUIManager.ephemerisCalcScreen == null)
            {
                GUIManager.ephemerisCalcScreen = new EphemerisGeneratorScreen(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultAyanamsaMode, GUIManager.defaultEphePath,
                    GUIManager.defaultNodesTrue, GUIManager.defaultConjunctionOrb, GUIManager.defaultYearConstant);
            }
            ShowTool(GUIManager.ephemerisCalcScreen);
        }

        /// <summary>
        /// Takes the sunrise disc setting, unlike the ephemeris window.
        /// </summary>
        private void btnPanchanga_Click(object sender, EventArgs e)
        {
            if (GUIManager.panchangaCalcScreen == null)
            {
                GUIManager.panchangaCalcScreen = new PanchangaGeneratorScreen(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultEphePath, GUIManager.defaultAyanamsaMode,
                    GUIManager.defaultSunRiseDefinitionDiscCenter, GUIManager.defaultNodesTrue, GUIManager.defaultConjunctionOrb, GUIManager.defaultYearConstant);
            }
            ShowTool(GUIManager.panchangaCalcScreen);
        }

        /// <summary>
        /// Uses the same argument order as the panchanga window.
        /// </summary>
        private void btnLagnaTransit_Click(object sender, EventArgs e)
        {
            if (GUIManager.lagnaCalcScreen == null)
            {
                GUIManager.lagnaCalcScreen = new LagnaTransitCalc(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultEphePath, GUIManager.defaultAyanamsaMode,
                    GUIManager.defaultSunRiseDefinitionDiscCenter, GUIManager.defaultNodesTrue, GUIManager.defaultConjunctionOrb, GUIManager.defaultYearConstant);
            }
            ShowTool(GUIManager.lagnaCalcScreen);
        }

        /// <summary>
        /// Needs no ephemeris path, ayanamsa or node setting; it takes only the place, time zone,
        /// sunrise, orb and year constant.
        /// </summary>
        private void btnLuminaries_Click(object sender, EventArgs e)
        {
            if (GUIManager.luminariesCalcScreen == null)
            {
                GUIManager.luminariesCalcScreen = new LuminariesRiseSetScreen(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultSunRiseDefinitionDiscCenter,
                    GUIManager.defaultConjunctionOrb, GUIManager.defaultYearConstant);
            }
            ShowTool(GUIManager.luminariesCalcScreen);
        }

        private void btnPlanetTransit_Click(object sender, EventArgs e)
        {
            if (GUIManager.transitFinder == null)
            {
                GUIManager.transitFinder = new PlanetTransitFinder(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultEphePath, GUIManager.defaultAyanamsaMode,
                    GUIManager.defaultSunRiseDefinitionDiscCenter, GUIManager.defaultNodesTrue, GUIManager.defaultConjunctionOrb, GUIManager.defaultYearConstant);
            }
            ShowTool(GUIManager.transitFinder);
        }

        /// <summary>
        /// The only tool built with no defaults at all.
        /// </summary>
        private void btnZodiacPoints_Click(object sender, EventArgs e)
        {
            if (GUIManager.zodiacPointFinder == null)
            {
                GUIManager.zodiacPointFinder = new ZodiacPoints();
            }
            ShowTool(GUIManager.zodiacPointFinder);
        }

        /// <summary>
        /// Gets the place, time zone and sunrise setting only.
        /// </summary>
        private void btnGhatiConverter_Click(object sender, EventArgs e)
        {
            if (GUIManager.gvConverter == null)
            {
                GUIManager.gvConverter = new GhatiConverter(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultSunRiseDefinitionDiscCenter);
            }
            ShowTool(GUIManager.gvConverter);
        }

        /// <summary>
        /// Gets only the place and its time zone offset.
        /// </summary>
        private void btnTimesConverter_Click(object sender, EventArgs e)
        {
            if (GUIManager.timeConvertingTool == null)
            {
                GUIManager.timeConvertingTool = new TimesConverter(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT);
            }
            ShowTool(GUIManager.timeConvertingTool);
        }

        /// <summary>
        /// Takes the place, ephemeris path and ayanamsa, but no sunrise, node, orb or year
        /// settings.
        /// </summary>
        private void btnRetrogression_Click(object sender, EventArgs e)
        {
            if (GUIManager.retrogressionCalculatorEngine == null)
            {
                GUIManager.retrogressionCalculatorEngine = new PlanetaryRetroFinder(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultEphePath, GUIManager.defaultAyanamsaMode);
            }
            ShowTool(GUIManager.retrogressionCalculatorEngine);
        }

        /// <summary>
        /// Built with the full set of defaults, in the panchanga window's order.
        /// </summary>
        private void btnLagnaRiseTime_Click(object sender, EventArgs e)
        {
            if (GUIManager.lagnaRisingSignCalculator == null)
            {
                GUIManager.lagnaRisingSignCalculator = new LagnaRiseTimeCalculator(GUIManager.defaultPlaceName, GUIManager.defaultRegionName, GUIManager.defaultCountryName,
                    GUIManager.defaultLongitude, GUIManager.defaultLatitude, GUIManager.defaultGMT, GUIManager.defaultEphePath, GUIManager.defaultAyanamsaMode,
                    GUIManager.defaultSunRiseDefinitionDiscCenter, GUIManager.defaultNodesTrue, GUIManager.defaultConjunctionOrb, GUIManager.defaultYearConstant);
            }
            ShowTool(GUIManager.lagnaRisingSignCalculator);
        }
        #endregion
    }
}
