/*
 * Holds mutable static settings (the chart time, place coordinates and names, GMT offset,
 * ephemeris path, node, sunrise and ayanamsa options, refresh rate and animation flag) that any
 * caller can read or change, plus one method that copies ruling-planet data from a Chart into a
 * RulingPlanetsDisplay. That method blanks the display's lord strings and empties its lists. It
 * then fills them from the chart's lagna cusp, Moon planet and day lord, swaps in new string
 * lists, and calls Refresh last.
 */
using System;
using System.Windows.Forms;
using MelnoDex_Controls;
using System.Collections.Generic;

namespace SelbeNia { 
    public static class RealTimeTimeChart {
        public static SouthIndianKundali RTSouthKundali = null;
        public static NorthIndianKundali RTNorthKundali = null;
        /// <summary>
        /// Set once, when the static class is first initialized; it does not advance by itself.
        /// </summary>
        public static DateTime ThisTime = DateTime.Now;
        public static double LongitudeOfPlace = 77.5833;
        public static double LatitudeOfPlace = 12.9833;
        public static double GMTOffSet = 5.5;
        public static string EphePath = "C:\\sweph\\ephe";
        public static string PlaceName = "Bangalore";
        public static string RegionName = "Karnataka";
        public static string CountryName = "India";
        public static bool NodePositionsTrue = false;
        public static bool SunRiseDiscCenter = false;
        public static int AyanamsaMode = 5;
        public static Chart RealInstanceChart = null;
        public static int RefreshRate = 10;
        public static bool RealTimeAnimationMode = true;
		/// <summary>
		/// givenChart.currentLagnaCusp and currentMoonPlanet must be non-null, because their
		/// members are read directly.
		/// </summary>
		public static void DrawRulingPlanets(RulingPlanetsDisplay rpDisplay, Chart givenChart) {
	        rpDisplay.LagSignLord = "";
	        rpDisplay.LagStarLord = "";
	        rpDisplay.LagSubLord = "";
	        rpDisplay.LagSubSubLord = "";
	        rpDisplay.MoonSignLord = "";
	        rpDisplay.MoonStarLord = "";
	        rpDisplay.MoonSubLord = "";
	        rpDisplay.MoonSubSubLord = "";
	        rpDisplay.DayLord = "";

	        // The display's old list objects are emptied here and then replaced below, so anyone
	        // still holding them sees empty lists.
	        rpDisplay.PlanetsInStarOfRetro.Clear();
	        rpDisplay.PlanetsInSubOfRetro.Clear();
	        rpDisplay.LagSignLord = givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString();
	        rpDisplay.LagStarLord = givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString();
	        rpDisplay.LagSubLord = givenChart.currentLagnaCusp.CuspSubLordName.ToString();
	        rpDisplay.LagSubSubLord = givenChart.currentLagnaCusp.CuspSSLord.ToString();

	        rpDisplay.MoonSignLord = givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString();
	        rpDisplay.MoonStarLord = givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString();
	        rpDisplay.MoonSubLord = givenChart.currentMoonPlanet.PlanetSubLordName.ToString();
	        rpDisplay.MoonSubSubLord = givenChart.currentMoonPlanet.PlanetSSLord.ToString();
	        rpDisplay.DayLord = givenChart.dayLord.ToString();

	        // Enum values become their names so the display gets plain strings; an empty source
	        // gives an empty list.
	        List<string> ST = new List<string>();
	        foreach (PlanetNames X in givenChart.planetsInStarOfRetro)
	            ST.Add(X.ToString());
	        List<string> SB = new List<string>();
	        foreach (PlanetNames X in givenChart.planetsInSubOfRetro)
	            SB.Add(X.ToString());
	        rpDisplay.PlanetsInStarOfRetro = ST;
	        rpDisplay.PlanetsInSubOfRetro = SB;
	        // Called only after every field is set, so the control repaints once with complete
	        // data.
	        rpDisplay.Refresh();
    	}
	}
}
