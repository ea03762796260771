namespace SelbeNia
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using MelnoDex_Controls;

    /// <summary>
    /// Class for calculating Lagna Instances
    /// </summary>
    public class LagnaInstanceTimeFinder
    {
        /// <summary>
        /// DoCalculation reads the static inputs (place, offset, ayanamsha, desiredLagna,
        /// ephePath), so these must be set before it is called.
        /// </summary>
        public static List<LagnaTransitStructure> allLagnaTransits = new List<LagnaTransitStructure>();
        public static Chart LagnaInstanceTimeChart = null;
        public static List<DateTime> dtCollection = new List<DateTime>();
        public static List<LagnaTransitStructure> finalResults = new List<LagnaTransitStructure>();

        /// <summary>
        /// Selected start date
        /// </summary>
        public static DateTime startDT; 

        /// <summary>
        /// End date
        /// </summary>
        public static DateTime endDT;

        /// <summary>
        /// Sun rise reference date
        /// </summary>
        private static DateTime sunRiseRefDate;

        /// <summary>
        /// Next sun rise date
        /// </summary>
        private static DateTime sunRiseNextDate; 

        /// <summary>
        /// Longitude of place
        /// </summary>
        public static double Longitude; 

        /// <summary>
        /// Latitude of place
        /// </summary>
        public static double Latitude; 

        /// <summary>
        /// GMT offset of place
        /// </summary>
        public static double GMTOffSet;

        /// <summary>
        /// Ayanamsha mode
        /// </summary>
        public static int AyanamshaMode;

        /// <summary>
        /// Set as true if the sun rise is calculated for the disc centre
        /// </summary>
        public static bool DiscCenterSunRise;

        /// <summary>
        /// Name of place
        /// </summary>
        public static string PlaceName; 

        /// <summary>
        /// Name of region
        /// </summary>
        public static string RegionName;

        /// <summary>
        /// Name of country
        /// </summary>
        public static string CountryName;

        /// <summary>
        /// Ephemeris file path
        /// </summary>
        public static string ephePath;

        /// <summary>
        /// Conjunction orb
        /// </summary>
        public static double ConjunctionOrb;

        /// <summary>
        /// Set as true if true node is used
        /// </summary>
        public static bool NodesTrue; 

        /// <summary>
        /// Year constant
        /// </summary>
        public static double YearConstant; 

        //The Lagna desired by the user
        public static double desiredLagna;

        /// <summary>
        /// Do calculation
        /// </summary>
        public static void DoCalculation(){
            // The collections are static and shared by every caller, so they are emptied first.
            // Without this, results from an earlier run would mix with this one.
            dtCollection.Clear();
            allLagnaTransits.Clear();
            finalResults.Clear();

            // The search window runs from sunrise on startDT to sunrise on the following day, not
            // from midnight to midnight.
            endDT = startDT.AddDays(1.0);

            // If the Disc Center Sun Rise is set to false, the Disc Edge Sun Rise calculation is done
            if (DiscCenterSunRise == false)
            {
                // Both sunrises use the same disc method, so the two ends of the window are
                // measured the same way.
                sunRiseRefDate = BasicCalculator.CalculateSunRiseForDiscEdge(startDT, GMTOffSet, Longitude, Latitude);
                sunRiseNextDate = BasicCalculator.CalculateSunRiseForDiscEdge(endDT, GMTOffSet, Longitude, Latitude);
            }

            // If the Disc Center Sun Rise is set to true, the Disc Center Sun Rise calculation is done
            else if (DiscCenterSunRise == true)
            {
                sunRiseRefDate = BasicCalculator.CalculateSunRiseForDiscCentre(startDT, GMTOffSet, Longitude, Latitude);
                sunRiseNextDate = BasicCalculator.CalculateSunRiseForDiscCentre(endDT, GMTOffSet, Longitude, Latitude);
            }

            // Sunrise reference date, truncated to whole seconds
            DateTime refDate = new DateTime(sunRiseRefDate.Year, sunRiseRefDate.Month, sunRiseRefDate.Day, sunRiseRefDate.Hour, sunRiseRefDate.Minute, sunRiseRefDate.Second);

            // Next sunrise time, truncated to whole seconds
            DateTime nextDate = new DateTime(sunRiseNextDate.Year, sunRiseNextDate.Month, sunRiseNextDate.Day, sunRiseNextDate.Hour, sunRiseNextDate.Minute, sunRiseNextDate.Second);

            // Add the reference datetime to the collection
            dtCollection.Add(refDate);

            // Added the calculated times to the collection
            while (refDate < nextDate)
            {
                // The scan steps one second at a time from sunrise to the next sunrise, so a day
                // gives about 86,400 timestamps, and each one later gets its own house cusp
                // computation.
                refDate = refDate.AddSeconds(1);
                dtCollection.Add(refDate);
            }

            // Added the next day sunrise datetime to the collection
            dtCollection.Add(nextDate);

            // House cusps for the all the date time
            foreach (DateTime selectedJulianDay in dtCollection)
            {
                //Call to set the Lagna cusp
                HouseCusp lagnaCusp = new HouseCusp(1, selectedJulianDay, GMTOffSet, Latitude, Longitude, AyanamshaMode, 0, 0, LagnaInstanceTimeFinder.ephePath);

                // Each Lagna transit data is added to the collection
                LagnaTransitStructure lgnTran = new LagnaTransitStructure(selectedJulianDay, lagnaCusp.CuspDecimalStartLongitude, lagnaCusp.SiderealTime, GUIManager.GetPlanetAlias(lagnaCusp.CuspRasiD1.RasiLord), GUIManager.GetPlanetAlias(lagnaCusp.CuspNakshatra.NakshatraLord), GUIManager.GetPlanetAlias(lagnaCusp.CuspSubLordName), GUIManager.GetPlanetAlias(lagnaCusp.CuspSSLord));
                // Lords are stored as aliases from GUIManager.GetPlanetAlias, while
                // DrawRulingPlanets shows the enum names through ToString.
                allLagnaTransits.Add(lgnTran);
            }

            // Screen results to contain only desired lagna
            foreach (LagnaTransitStructure lgn in allLagnaTransits)
            {
                // If the longitude is within the range the give transit/s are added to the finalResults
                if (lgn.LagnaLongitude > (desiredLagna - 0.01) && lgn.LagnaLongitude < (desiredLagna + 0.01))
                {
                    finalResults.Add(lgn);
                }
            }
        }

        /// <summary>
        ///  Filling data to the list view
        /// </summary>
        /// <param name="lv">Given list view</param>
        public static void FillListViewWithLagnaTransitResults(ListView lv){
            // Clear removes the columns as well as the rows, so the columns are added again on
            // every call. BeginUpdate holds off repainting until EndUpdate.
            lv.BeginUpdate();
            lv.Clear();
            lv.Items.Clear();
            lv.View = View.Details;
            lv.Columns.Add("Date and Time", 200, HorizontalAlignment.Left);
            lv.Columns.Add("Lagna Position", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sidereal Time", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sgl", 50, HorizontalAlignment.Left);
            lv.Columns.Add("Stl", 50, HorizontalAlignment.Left);
            lv.Columns.Add("Sl", 50, HorizontalAlignment.Left);
            lv.Columns.Add("SSl", 50, HorizontalAlignment.Left);
            for (int i = 0; i < LagnaInstanceTimeFinder.finalResults.Count; i++){
                // The items are added first so that the second loop can reach row i through
                // lv.Items[i]. This only works because Clear has emptied the list and both loops
                // walk finalResults in the same order.
                lv.Items.Add(LagnaInstanceTimeFinder.finalResults[i].LagnaTransitDT.ToString("dd MMM yyyy hh:mm:ss tt"));
            }
            for (int i = 0; i < LagnaInstanceTimeFinder.finalResults.Count; i++)
            {
                // The calculated longitude for Lagna
                string s = "";
                double[] d = new double[3];
                d = BasicCalculator.DecimalToDMSHMS(LagnaInstanceTimeFinder.finalResults[i].LagnaLongitude);
                // Each part uses default double formatting with no zero padding, so a single-digit
                // part shows as one digit.
                s = String.Concat(d[0].ToString(), ":", d[1].ToString(), ":", d[2].ToString());

                // The sidereal time (RAMC) at the calculated time
                string s1 = "";
                double[] d1 = new double[3];
                d1 = BasicCalculator.DecimalToDMSHMS(LagnaInstanceTimeFinder.finalResults[i].LagnaRAMC);
                s1 = String.Concat(d1[0].ToString(), ":", d1[1].ToString(), ":", d1[2].ToString());

                // The Longitude of the transit object at the given province
                lv.Items[i].SubItems.Add(s);

                // The Sidereal Time or RAMC at the given province
                lv.Items[i].SubItems.Add(s1);

                // The Sub Lords at the calculated time
                lv.Items[i].SubItems.Add(LagnaInstanceTimeFinder.finalResults[i].LagnaSGL);

                lv.Items[i].SubItems.Add(LagnaInstanceTimeFinder.finalResults[i].LagnaSTL);

                lv.Items[i].SubItems.Add(LagnaInstanceTimeFinder.finalResults[i].LagnaSL);

                lv.Items[i].SubItems.Add(LagnaInstanceTimeFinder.finalResults[i].LagnaSSL);
            }
            lv.EndUpdate();
        }

        /// <summary>
        /// Filling the Ruling Planets display
        /// </summary>
        /// <param name="rpDisplay">Given RulingPlanetsDisplay</param>
        /// <param name="givenChart">Given chart</param>
        public static void DrawRulingPlanets(RulingPlanetsDisplay rpDisplay, Chart givenChart)
        {
            rpDisplay.LagSignLord = "";
            rpDisplay.LagStarLord = "";
            rpDisplay.LagSubLord = "";
            rpDisplay.LagSubSubLord = "";

            rpDisplay.MoonSignLord = "";
            rpDisplay.MoonStarLord = "";
            rpDisplay.MoonSubLord = "";
            rpDisplay.MoonSubSubLord = "";

            rpDisplay.DayLord = "";
            rpDisplay.PlanetsInStarOfRetro.Clear();
            rpDisplay.PlanetsInSubOfRetro.Clear();

            //Get lagna details
            rpDisplay.LagSignLord = givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString();
            rpDisplay.LagStarLord = givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString();
            rpDisplay.LagSubLord = givenChart.currentLagnaCusp.CuspSubLordName.ToString();
            rpDisplay.LagSubSubLord = givenChart.currentLagnaCusp.CuspSSLord.ToString();

            //Get Moon details
            rpDisplay.MoonSignLord = givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString();
            rpDisplay.MoonStarLord = givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString();
            rpDisplay.MoonSubLord = givenChart.currentMoonPlanet.PlanetSubLordName.ToString();
            rpDisplay.MoonSubSubLord = givenChart.currentMoonPlanet.PlanetSSLord.ToString();

            //Get the Day lord
            rpDisplay.DayLord = givenChart.dayLord.ToString();

            //Get the retrogrades
            List<string> rList = new List<string>();
            // The planet enums are turned into strings because the display takes lists of names.
            foreach (PlanetNames p in givenChart.planetsInStarOfRetro)
            {
                rList.Add(p.ToString());
            }
            List<string> rList1 = new List<string>();
            foreach (PlanetNames p in givenChart.planetsInSubOfRetro)
            {
                rList1.Add(p.ToString());
            }
            // Fresh lists are assigned in place of the ones cleared above.
            rpDisplay.PlanetsInStarOfRetro = rList;
            rpDisplay.PlanetsInSubOfRetro = rList1;
            // Refresh is called only after every field is set, so the display redraws once with
            // the complete values.
            rpDisplay.Refresh();
        }
    }
}
