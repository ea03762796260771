/*
 * Computes and shows a daily lagna transit. Callers set the public static place and period fields,
 * then DoCalculation builds one house-cusp object per time step, running from a start sun event to
 * an end sun event, and stores the results in three parallel collections that are read by index.
 * FillListViewWithLagnaTransitDetails, ExportTransitsToExcel and SaveLagnaTransits each walk those
 * collections, to fill a ListView, write a tab-separated file or publish a Siberix report. The
 * other methods take a Chart instead of the shared state and fill chart widgets: a South Indian
 * sign grid, planet and cusp tables, ruling-planet lists and day-lord text. GetPlanetAlias
 * shortens lord names for the tables and the export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MelnoDex_Controls;
using Siberix.Report;
using Siberix.Graphics;
using Siberix.Report.Section;
using Siberix.Report.Table;

namespace SelbeNia
{
    /// <summary>
    /// All state is static, so the process holds one transit at a time. Each call to DoCalculation
    /// overwrites what the previous run stored, and every reader after it sees only the latest
    /// results. The order of use is: set the fields, call DoCalculation, then call any display or
    /// export method.
    /// </summary>
    public static class LagnaDailyTransit
    {
        //All variables required to fill the details of the daily lagna transit is defined here as public
        public static List<HouseCusp> lagnaCollection = new List<HouseCusp>(); //Used to store the Lagna for daily lagna transit
        /// <summary>
        /// Keyed by the exact timestamp of each step, so two steps with the same time cannot both
        /// be stored. Dictionary.Add throws ArgumentException on a repeated key, which would stop
        /// DoCalculation partway. It holds the same HouseCusp objects as lagnaCollection.
        /// </summary>
        public static Dictionary<DateTime, HouseCusp> lagDict = new Dictionary<DateTime, HouseCusp>(); //With date time as key and lagna as object 
        /// <summary>
        /// Kept in step with lagnaCollection: entry i here is the time at which entry i of
        /// lagnaCollection was computed. Every reader in this class pairs the two by index rather
        /// than going through lagDict.
        /// </summary>
        public static List<DateTime> dtCollection = new List<DateTime>(); //With date time collection
        public static Chart lagTransitInstanceChart = null; //Chart reference for Lagna transit
        /// <summary>
        /// DoCalculation passes it to the sun-rise routine that fixes the first step. The report
        /// title also prints it, as a long date only.
        /// </summary>
        public static DateTime startDT; //start date time for the daily lagna transit
        /// <summary>
        /// DoCalculation passes it to the sun-set routine that fixes the final step, so the transit
        /// runs from the start day's rise to this day's set. The report title prints it as a long
        /// date.
        /// </summary>
        public static DateTime endDT; //End date time for the daily lagna transit
        /// <summary>
        /// Step size in hours, applied with DateTime.AddHours, so 0.25 is fifteen minutes and 2 is
        /// two hours. It must be positive for the step loop to move forward. SaveLagnaTransits
        /// turns it back into a label by exact comparison.
        /// </summary>
        public static double incrementValue = 0; //Incremental value for daily lagna transit
        /// <summary>
        /// Time of the first step. Only DoCalculation writes it, from the chosen sun-rise routine.
        /// </summary>
        private static DateTime sunRiseRefDate;
        /// <summary>
        /// Time of the last step. Only DoCalculation writes it, and it holds the result of the
        /// sun-set routine for endDT, not a sun-rise.
        /// </summary>
        private static DateTime sunRiseNextDate;
        //Place attributes
        public static double Longitude = 0; //Used to store the longitude of the place for daily lagna transits
        /// <summary>
        /// The report prints negative values with S and zero or positive values with N.
        /// </summary>
        public static double Latitude = 0; //Used to store the latitude of the place for daily lagna transits
        /// <summary>
        /// Offset in hours, passed to the sun routines and to every HouseCusp. The report prints it
        /// with two decimals, so 5.5 shows as "5.50 Hrs".
        /// </summary>
        public static double GMTOffSet = 0; //Used to store the Time Zone of the place for daily lagna transits
        /// <summary>
        /// Forwarded unchanged to every HouseCusp constructor in DoCalculation.
        /// </summary>
        public static int AyanamshaMode = 0; //Used to store the Ayanamsa applied for daily lagna transits
        /// <summary>
        /// DoCalculation uses the disc-edge sun routines when this is false and the disc-centre
        /// ones when it is true. Those two branches cover both bool values, so the sun fields are
        /// always set.
        /// </summary>
        public static bool DiscCenterSunRise = false; //Used to store whether daily lagna transits considers Sun Rise calculation for disc edge or center
        public static string placeName = ""; //Used to store the place name for daily lagna transits
        public static string rgName = ""; //Used to store the region name for daily lagna transits
        public static string cnName = ""; //Used to store the country name for daily lagna transits
        /// <summary>
        /// Passed as the last argument of every HouseCusp that DoCalculation builds.
        /// </summary>
        public static string ephePath = ""; //Used to store the ephemeris file path for daily lagna transits
        //Other calculation needs
        public static bool nodesTrue = false; //Used to store the whether nodes considered or not for daily lagna transits
        public static double conjunctionOrb = 0; //Used to store the conjunction orb for daily lagna transits
        public static double yearConstant = 0; //Used to store the year constant for daily lagna transits


        #region Computes The Transit







        //This method starts processing the daily lagna transit
        public static void DoCalculation()
        {
            // These constants only name the two bool values of DiscCenterSunRise, so the branch
            // below reads as a choice between edge and centre.
            const bool DISCCENTER = true;
            const bool DISCEDGE = false;
            // The first assignment is immediately replaced by endDT on the next line.
            DateTime nextDate = new DateTime();
            // End of the period. Its sun-set, not its sun-rise, bounds the last step.
            nextDate = endDT;
            //Clear the already stored details if any
            lagnaCollection.Clear();
            // The three collections are cleared together to keep them index-aligned. If only one
            // were cleared, readers would pair times with cusps from an earlier run, and
            // lagDict.Add would throw on a repeated time.
            lagDict.Clear();
            dtCollection.Clear();
            //Now use the required variables for computation
            //Find the sun rise and sun set for the given date using the given Longitude and Latitude and Time Zone
            if (DiscCenterSunRise == DISCEDGE)
            {
                // Disc-edge path: the first step is the sun-rise on startDT and the last is the
                // sun-set on endDT, both for this place and offset.
                sunRiseRefDate = BasicCalculator.CalculateSunRiseForDiscEdge(startDT, GMTOffSet, Longitude, Latitude);
                // The end bound comes from endDT, so a multi-day period spans every step from the
                // first rise to the final set.
                sunRiseNextDate = BasicCalculator.CalculateSunSetForDiscEdge(nextDate, GMTOffSet, Longitude, Latitude);
            }
            else if (DiscCenterSunRise == DISCCENTER)
            {
                // Disc-centre path: the same pair of bounds, computed from the disc centre instead
                // of its edge.
                sunRiseRefDate = BasicCalculator.CalculateSunRiseForDiscCentre(startDT, GMTOffSet, Longitude, Latitude);
                sunRiseNextDate = BasicCalculator.CalculateSunSetForDiscCentre(nextDate, GMTOffSet, Longitude, Latitude);
            }
            // The first cusp is stored before the loop, so the start time is always entry zero
            // whatever the step size. The constructor takes latitude before longitude, the reverse
            // of the sun calls above.
            HouseCusp firstCusp = new HouseCusp(1, sunRiseRefDate, GMTOffSet, Latitude, Longitude, AyanamshaMode, 0, 0, ephePath);
            // Added to all three collections in the same order, so index zero matches across them.
            lagnaCollection.Add(firstCusp);
            lagDict.Add(sunRiseRefDate, firstCusp);
            dtCollection.Add(sunRiseRefDate);
            // Built now but appended only after the loop, so the end time is always the final
            // entry of all three collections.
            HouseCusp lastCusp = new HouseCusp(1, sunRiseNextDate, GMTOffSet, Latitude, Longitude, AyanamshaMode, 0, 0, ephePath);
            DateTime compDateTime = new DateTime();
            // The loop starts one step after the start time, because the start is already stored.
            compDateTime = sunRiseRefDate.AddHours(incrementValue);
            // Worked example: start 06:00, end 18:00, incrementValue 4. compDateTime begins at
            // 10:00 and is added, then 14:00 is added. 18:00 fails the < test, so the loop stops
            // and the end is appended, giving 06:00, 10:00, 14:00, 18:00. A do-while runs its body
            // once before testing, so one step after the start is always added, even when that
            // step is at or past the end.
            do
            {
                // Each step gets its own HouseCusp with the same place, offset, ayanamsa and
                // ephemeris settings; only the time changes.
                HouseCusp compCusp = new HouseCusp(1, compDateTime, GMTOffSet, Latitude, Longitude, AyanamshaMode, 0, 0, ephePath);
                lagnaCollection.Add(compCusp);
                // The step goes into all three collections in the same order, which preserves the
                // index pairing that readers depend on.
                lagDict.Add(compDateTime, compCusp);
                dtCollection.Add(compDateTime);
                // Steps are measured from the previous step, so the times form an even grid from
                // the start.
                compDateTime = compDateTime.AddHours(incrementValue);
            } while (compDateTime < sunRiseNextDate);
            // Closing entry: added last so the final index in each collection is the end time.
            lagnaCollection.Add(lastCusp);
            lagDict.Add(sunRiseNextDate, lastCusp);
            dtCollection.Add(sunRiseNextDate);
        }
        #endregion

        #region List View Option
        /// <summary>
        /// Rebuilds the ListView from scratch with one row per stored step, so DoCalculation must
        /// have run first. With empty collections the view ends up with headers and no rows.
        /// </summary>
        public static void FillListViewWithLagnaTransitDetails(ListView lv)
        {
            // Suspends repainting while columns and rows are rebuilt. EndUpdate at the bottom
            // resumes it, so the two calls must stay paired.
            lv.BeginUpdate();
            // ListView.Clear removes columns as well as items, which is why the columns are added
            // again on every call. Without it, each call would append another set of eight
            // headers.
            lv.Clear();
            lv.Items.Clear();
            // Details view is required for the columns and subitems below to show.
            lv.View = View.Details;
            lv.Columns.Add("Date and Time", 250, HorizontalAlignment.Left);
            lv.Columns.Add("Sidereal Time", 250, HorizontalAlignment.Left);
            lv.Columns.Add("Lagna", 200, HorizontalAlignment.Left);
            lv.Columns.Add("Nakshatra", 200, HorizontalAlignment.Left);
            // The four short columns are filled from GetPlanetAlias: SgL gets the rasi lord, StL
            // the nakshatra lord, SL the CuspSubLordName value and SSL the CuspSSLord value.
            lv.Columns.Add("SgL", 75, HorizontalAlignment.Left);
            lv.Columns.Add("StL", 75, HorizontalAlignment.Left);
            lv.Columns.Add("SL", 75, HorizontalAlignment.Left);
            lv.Columns.Add("SSL", 75, HorizontalAlignment.Left);
            //Now add the list view items with the items from dtCollection
            foreach (DateTime dt in dtCollection)
            {
                // The first pass creates the rows from the times alone. DateTime.ToString follows
                // the current culture, so the text varies with system settings.
                ListViewItem lvItem = new ListViewItem(dt.ToString());
                lv.Items.Add(lvItem);
            }
            // The second pass fills the other columns. Row i is paired with lagnaCollection[i],
            // which relies on DoCalculation filling both lists in the same order.
            for (int i = 0; i < lv.Items.Count; i++)
            {
                // Sidereal time is shown as its three parts joined with " : ", so 14, 5 and 32
                // become "14 : 5 : 32". Parts are not zero-padded.
                lv.Items[i].SubItems.Add(lagnaCollection[i].SiderealTimeHMS[0].ToString() + " : " + lagnaCollection[i].SiderealTimeHMS[1].ToString() + " : " + lagnaCollection[i].SiderealTimeHMS[2].ToString());
                // The sign name is followed by the longitude within the sign in parentheses, for
                // example a name then "(12:30:5)".
                lv.Items[i].SubItems.Add(lagnaCollection[i].CuspRasiD1.RasiSanskritName.ToString() + " (" + lagnaCollection[i].CuspRasiLongitudeDMS[0].ToString() + ":" + lagnaCollection[i].CuspRasiLongitudeDMS[1].ToString() + ":" + lagnaCollection[i].CuspRasiLongitudeDMS[2].ToString() + ")");
                // Nakshatra name with its pada in parentheses and no space before them.
                lv.Items[i].SubItems.Add(lagnaCollection[i].CuspNakshatra.NakshatraSanskritName.ToString() + "(" + lagnaCollection[i].CuspNakshatraPada.ToString() + ")");
                // Each lord goes through GetPlanetAlias, so a value outside its nine cases shows
                // as an empty cell.
                lv.Items[i].SubItems.Add(GetPlanetAlias(lagnaCollection[i].CuspRasiD1.RasiLord));
                lv.Items[i].SubItems.Add(GetPlanetAlias(lagnaCollection[i].CuspNakshatra.NakshatraLord));
                lv.Items[i].SubItems.Add(GetPlanetAlias(lagnaCollection[i].CuspSubLordName));
                lv.Items[i].SubItems.Add(GetPlanetAlias(lagnaCollection[i].CuspSSLord));
            }
            // Ends the BeginUpdate block above so the control paints the new rows.
            lv.EndUpdate();
            // Makes the control visible in case it was hidden before the first calculation.
            if (!lv.Visible)
            {
                lv.Visible = true;
            }
        }

        //This method saves the daily lagna transits as a tab separated file that MS Excel opens
        public static void ExportTransitsToExcel(SaveFileDialog dlgSaveTransitResults)
        {
            // The dialog is set up on every call. The filter lists Excel first, which matches
            // DefaultExt.
            dlgSaveTransitResults.DefaultExt = ".xls";
            dlgSaveTransitResults.Filter = "Excel|*.xls|Text|*.txt|All Files|*.*";
            // With OverwritePrompt on, the dialog asks for confirmation when an existing file is
            // chosen, so FileMode.Create below can empty it without another check.
            dlgSaveTransitResults.OverwritePrompt = true;
            dlgSaveTransitResults.Title = "Save Lagna Transits";
            try
            {
                // Cancelling the dialog writes nothing and shows no message.
                if (dlgSaveTransitResults.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create makes a new file, or empties an existing one, before
                    // writing.
                    StreamWriter sw = new StreamWriter(new FileStream(dlgSaveTransitResults.FileName, FileMode.Create, FileAccess.Write));
                    // Header row with the same eight column titles as the ListView, separated by
                    // tabs so spreadsheet programs split them into cells.
                    sw.WriteLine("Date and Time" + "\t" + "Sidereal Time" + "\t" + "Lagna" + "\t" + "Nakshatra" + "\t" + "SgL" + "\t" + "StL" + "\t" + "SL" + "\t" + "SSL");
                    // Loops over dtCollection's count and reads lagnaCollection by the same index,
                    // so both must come from the same DoCalculation run.
                    for (int i = 0; i < dtCollection.Count; i++)
                    {
                        // The cusp for this row is taken once, then used for every column of the
                        // row.
                        HouseCusp lagna = lagnaCollection[i];
                        // Each row mirrors the ListView row: time, sidereal time, sign with
                        // longitude within the sign, nakshatra with pada, then the four lord
                        // aliases, all separated by tabs.
                        sw.WriteLine(dtCollection[i].ToString() + "\t" + lagna.SiderealTimeHMS[0].ToString() + " : " + lagna.SiderealTimeHMS[1].ToString() + " : " + lagna.SiderealTimeHMS[2].ToString()
                            + "\t" + lagna.CuspRasiD1.RasiSanskritName.ToString() + " (" + lagna.CuspRasiLongitudeDMS[0].ToString() + ":" + lagna.CuspRasiLongitudeDMS[1].ToString() + ":" + lagna.CuspRasiLongitudeDMS[2].ToString() + ")"
                            + "\t" + lagna.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + lagna.CuspNakshatraPada.ToString() + ")"
                            + "\t" + GetPlanetAlias(lagna.CuspRasiD1.RasiLord) + "\t" + GetPlanetAlias(lagna.CuspNakshatra.NakshatraLord)
                            + "\t" + GetPlanetAlias(lagna.CuspSubLordName) + "\t" + GetPlanetAlias(lagna.CuspSSLord));
                    }
                    // Closing flushes buffered text to disk. The success message is shown only
                    // after this returns.
                    sw.Close();
                    // Reached only when every row has been written and the writer is closed.
                    System.Windows.Forms.MessageBox.Show("Your file was saved successfully; you may open it in MS Excel / Notepad / Wordpad from the saved location", "Save Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                // Any exception from the dialog, file creation or writing lands here. The user
                // sees this message and the exception itself is discarded.
                System.Windows.Forms.MessageBox.Show("There was a problem in saving the file. Please close the lagna transit calculator. You may reopen it and try again", "Sorry for the Inconvenience - File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region South Indian Style Bhava Kundali
        /// <summary>
        /// Maps the nine lords handled here to two-letter codes used in table cells and file rows;
        /// for example, Jupiter becomes "Ju".
        /// </summary>
        private static string GetPlanetAlias(PlanetNames givenName)
        {
            // Returned for any enum value the switch does not match, so such a body shows as blank
            // instead of throwing.
            string returnString = "";
            switch (givenName)
            {
                case PlanetNames.Sun: returnString = "Su"; break;
                case PlanetNames.Moon: returnString = "Mo"; break;
                case PlanetNames.Mercury: returnString = "Me"; break;
                case PlanetNames.Venus: returnString = "Ve"; break;
                case PlanetNames.Mars: returnString = "Ma"; break;
                case PlanetNames.Jupiter: returnString = "Ju"; break;
                case PlanetNames.Saturn: returnString = "Sa"; break;
                case PlanetNames.Rahu: returnString = "Ra"; break;
                case PlanetNames.Ketu: returnString = "Ke"; break;
            }
            // Exactly one case can match, and break leaves the switch right after the assignment.
            return returnString;
        }
        /// <summary>
        /// Writes into the twelve sign boxes of a South Indian chart control every planet in
        /// allNinePlanets, every cusp in allCusps and the Fortuna point, each under the sign it
        /// falls in. The boxes are cleared first, so a sign with nothing in it shows empty instead
        /// of the previous chart's text.
        /// </summary>
        public static void DrawBhavaKundaliForMySouthControls(SouthIndianKundali kdl, Chart givenChart)
        {
            kdl.MeshaText = "";
            kdl.VrishabhaText = "";
            kdl.MithunaText = "";
            kdl.KatakaText = "";
            kdl.SimhaText = "";
            kdl.KanyaText = "";
            kdl.TulaText = "";
            kdl.VrischikaText = "";
            kdl.DhanusText = "";
            kdl.MakaraText = "";
            kdl.KumbhaText = "";
            kdl.MeenaText = "";
            // One text accumulator per sign, built line by line and assigned to the control only
            // at the end.
            string meshaString = "";
            string vrishabhaString = "";
            string mithunaString = "";
            string katakaString = "";
            string simhaString = "";
            string kanyaString = "";
            string tulaString = "";
            string vrischikaString = "";
            string dhanusString = "";
            string makaraString = "";
            string kumbhaString = "";
            string meenaString = "";
            // Planets, cusps and Fortuna are all wrapped in HBody, so one grouping and sorting
            // routine handles them alike. Each HBody carries an alias, the longitude within its
            // sign, the d:m:s parts and its sign.
            List<HBody> bodyList = new List<HBody>();
            // One HBody per planet in allNinePlanets, using the planet's alias and its longitude
            // within its D1 sign.
            foreach (Planet pln in givenChart.allNinePlanets)
            {
                HBody hb = new HBody(pln.PlanetEnglishName.ToString(), pln.PlanetAlias.ToString(), pln.PlanetDecimalLongitude, pln.PlanetLongitudeInRasi, pln.PlanetRasiD1LongitudeDMS, pln.PlanetRasiD1.RasiSanskritName);
                bodyList.Add(hb);
            }
            // Every cusp in allCusps joins the same list, so cusps and planets share a box when
            // they fall in the same sign.
            foreach (HouseCusp cusp in givenChart.allCusps)
            {
                HBody hb = new HBody(cusp.CuspName.ToString(), cusp.CuspAlias.ToString(), cusp.CuspDecimalStartLongitude, cusp.CuspRasiLongitude, cusp.CuspRasiLongitudeDMS, cusp.CuspRasiD1.RasiSanskritName);
                bodyList.Add(hb);
            }
            // Fortuna is added last. Its place in bodyList has no effect on display order, because
            // each sign is sorted by longitude below.
            HBody fortunaBody = new HBody(givenChart.currentFortuna.Name.ToString(), givenChart.currentFortuna.FortunaAlias.ToString(), givenChart.currentFortuna.DecimalLongitude, givenChart.currentFortuna.RasiLongitude, givenChart.currentFortuna.RasiLongitudeDMSD1, givenChart.currentFortuna.RasiInD1.RasiSanskritName);
            bodyList.Add(fortunaBody);
            List<HBody> meshaList = new List<HBody>();
            List<HBody> vrishabhaList = new List<HBody>();
            List<HBody> mithunaList = new List<HBody>();
            List<HBody> katakaList = new List<HBody>();
            List<HBody> simhaList = new List<HBody>();
            List<HBody> kanyaList = new List<HBody>();
            List<HBody> tulaList = new List<HBody>();
            List<HBody> vrischikaList = new List<HBody>();
            List<HBody> dhanusList = new List<HBody>();
            List<HBody> makaraList = new List<HBody>();
            List<HBody> kumbhaList = new List<HBody>();
            List<HBody> meenaList = new List<HBody>();
            // Each body is checked against all twelve signs with separate if statements. A body
            // has one sign, so it lands in at most one list, and a sign value not among these
            // twelve leaves it out of every box.
            foreach (HBody bdy in bodyList)
            {
                if (bdy.BodyRasiName == RasiSanskritNames.Mesha)
                {
                    meshaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Vrishabha)
                {
                    vrishabhaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Mithuna)
                {
                    mithunaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Kataka)
                {
                    katakaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Simha)
                {
                    simhaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Kanya)
                {
                    kanyaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Tula)
                {
                    tulaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Vrischika)
                {
                    vrischikaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Dhanus)
                {
                    dhanusList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Makara)
                {
                    makaraList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Kumbha)
                {
                    kumbhaList.Add(bdy);
                }
                if (bdy.BodyRasiName == RasiSanskritNames.Meena)
                {
                    meenaList.Add(bdy);
                }
            }
            // Sorting per sign: gather the longitudes within the sign, sort them, then walk the
            // sorted values and pick out the bodies that carry each value. The box then lists
            // bodies in longitude order.
            List<double> dblList1 = new List<double>();
            foreach (HBody bdy in meshaList)
            {
                dblList1.Add(bdy.BodyRasiLongitude);
            }
            // Ascending order for the first six signs, Mesha through Kanya. The last six reverse
            // it below.
            dblList1.Sort();
            List<HBody> listOfHBodies1 = new List<HBody>();
            // The outer loop sets the order; the inner loop finds the body or bodies holding that
            // longitude.
            for (int i = 0; i < dblList1.Count; i++)
            {
                foreach (HBody bdy in meshaList)
                {
                    // Exact double equality works here because the compared values are the same
                    // numbers copied from these bodies a few lines up.
                    if (bdy.BodyRasiLongitude == dblList1[i])
                    {
                        listOfHBodies1.Add(bdy);
                    }
                }
            }
            // Bodies are emitted in the order just built, so the top line of each box is the first
            // body in that sign's sort order.
            foreach (HBody bdy in listOfHBodies1)
            {
                // One line per body: alias, a space and d:m:s, ended with a newline. For example,
                // "Su 14:22:7" followed by a line break.
                meshaString = meshaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList2 = new List<double>();
            foreach (HBody bdy in vrishabhaList)
            {
                dblList2.Add(bdy.BodyRasiLongitude);
            }
            dblList2.Sort();
            List<HBody> listOfHBodies2 = new List<HBody>();
            for (int i = 0; i < dblList2.Count; i++)
            {
                foreach (HBody bdy in vrishabhaList)
                {
                    if (bdy.BodyRasiLongitude == dblList2[i])
                    {
                        listOfHBodies2.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies2)
            {
                vrishabhaString = vrishabhaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList3 = new List<double>();
            foreach (HBody bdy in mithunaList)
            {
                dblList3.Add(bdy.BodyRasiLongitude);
            }
            dblList3.Sort();
            List<HBody> listOfHBodies3 = new List<HBody>();
            for (int i = 0; i < dblList3.Count; i++)
            {
                foreach (HBody bdy in mithunaList)
                {
                    if (bdy.BodyRasiLongitude == dblList3[i])
                    {
                        listOfHBodies3.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies3)
            {
                mithunaString = mithunaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList4 = new List<double>();
            foreach (HBody bdy in katakaList)
            {
                dblList4.Add(bdy.BodyRasiLongitude);
            }
            dblList4.Sort();
            List<HBody> listOfHBodies4 = new List<HBody>();
            for (int i = 0; i < dblList4.Count; i++)
            {
                foreach (HBody bdy in katakaList)
                {
                    if (bdy.BodyRasiLongitude == dblList4[i])
                    {
                        listOfHBodies4.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies4)
            {
                katakaString = katakaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList5 = new List<double>();
            foreach (HBody bdy in simhaList)
            {
                dblList5.Add(bdy.BodyRasiLongitude);
            }
            dblList5.Sort();
            List<HBody> listOfHBodies5 = new List<HBody>();
            for (int i = 0; i < dblList5.Count; i++)
            {
                foreach (HBody bdy in simhaList)
                {
                    if (bdy.BodyRasiLongitude == dblList5[i])
                    {
                        listOfHBodies5.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies5)
            {
                simhaString = simhaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList6 = new List<double>();
            foreach (HBody bdy in kanyaList)
            {
                dblList6.Add(bdy.BodyRasiLongitude);
            }
            dblList6.Sort();
            List<HBody> listOfHBodies6 = new List<HBody>();
            for (int i = 0; i < dblList6.Count; i++)
            {
                foreach (HBody bdy in kanyaList)
                {
                    if (bdy.BodyRasiLongitude == dblList6[i])
                    {
                        listOfHBodies6.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies6)
            {
                kanyaString = kanyaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            // Tula begins the second set of six signs, which use the descending branch.
            List<double> dblList7 = new List<double>();
            foreach (HBody bdy in tulaList)
            {
                dblList7.Add(bdy.BodyRasiLongitude);
            }
            // From Tula onward the sorted list is reversed, so these six boxes list bodies from
            // the highest longitude within the sign down. Bodies at 5 and 20 degrees appear as 20
            // first, then 5.
            dblList7.Sort();
            dblList7.Reverse();
            List<HBody> listOfHBodies7 = new List<HBody>();
            for (int i = 0; i < dblList7.Count; i++)
            {
                foreach (HBody bdy in tulaList)
                {
                    if (bdy.BodyRasiLongitude == dblList7[i])
                    {
                        listOfHBodies7.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies7)
            {
                tulaString = tulaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList8 = new List<double>();
            foreach (HBody bdy in vrischikaList)
            {
                dblList8.Add(bdy.BodyRasiLongitude);
            }
            dblList8.Sort();
            dblList8.Reverse();
            List<HBody> listOfHBodies8 = new List<HBody>();
            for (int i = 0; i < dblList8.Count; i++)
            {
                foreach (HBody bdy in vrischikaList)
                {
                    if (bdy.BodyRasiLongitude == dblList8[i])
                    {
                        listOfHBodies8.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies8)
            {
                vrischikaString = vrischikaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList9 = new List<double>();
            foreach (HBody bdy in dhanusList)
            {
                dblList9.Add(bdy.BodyRasiLongitude);
            }
            dblList9.Sort();
            dblList9.Reverse();
            List<HBody> listOfHBodies9 = new List<HBody>();
            for (int i = 0; i < dblList9.Count; i++)
            {
                foreach (HBody bdy in dhanusList)
                {
                    if (bdy.BodyRasiLongitude == dblList9[i])
                    {
                        listOfHBodies9.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies9)
            {
                dhanusString = dhanusString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList10 = new List<double>();
            foreach (HBody bdy in makaraList)
            {
                dblList10.Add(bdy.BodyRasiLongitude);
            }
            dblList10.Sort();
            dblList10.Reverse();
            List<HBody> listOfHBodies10 = new List<HBody>();
            for (int i = 0; i < dblList10.Count; i++)
            {
                foreach (HBody bdy in makaraList)
                {
                    if (bdy.BodyRasiLongitude == dblList10[i])
                    {
                        listOfHBodies10.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies10)
            {
                makaraString = makaraString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList11 = new List<double>();
            foreach (HBody bdy in kumbhaList)
            {
                dblList11.Add(bdy.BodyRasiLongitude);
            }
            dblList11.Sort();
            dblList11.Reverse();
            List<HBody> listOfHBodies11 = new List<HBody>();
            for (int i = 0; i < dblList11.Count; i++)
            {
                foreach (HBody bdy in kumbhaList)
                {
                    if (bdy.BodyRasiLongitude == dblList11[i])
                    {
                        listOfHBodies11.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies11)
            {
                kumbhaString = kumbhaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            List<double> dblList12 = new List<double>();
            foreach (HBody bdy in meenaList)
            {
                dblList12.Add(bdy.BodyRasiLongitude);
            }
            dblList12.Sort();
            dblList12.Reverse();
            List<HBody> listOfHBodies12 = new List<HBody>();
            for (int i = 0; i < dblList12.Count; i++)
            {
                foreach (HBody bdy in meenaList)
                {
                    if (bdy.BodyRasiLongitude == dblList12[i])
                    {
                        listOfHBodies12.Add(bdy);
                    }
                }
            }
            foreach (HBody bdy in listOfHBodies12)
            {
                meenaString = meenaString + bdy.BodyAlias.ToString() + " " + bdy.BodyLongitudeDMS[0].ToString() + ":" + bdy.BodyLongitudeDMS[1].ToString() + ":" + bdy.BodyLongitudeDMS[2].ToString() + "\n";
            }
            //Now fill the controls
            kdl.MeshaText = meshaString;
            // All twelve boxes are assigned together once every string is built.
            kdl.VrishabhaText = vrishabhaString;
            kdl.MithunaText = mithunaString;
            kdl.KatakaText = katakaString;
            kdl.SimhaText = simhaString;
            kdl.KanyaText = kanyaString;
            kdl.TulaText = tulaString;
            kdl.VrischikaText = vrischikaString;
            kdl.DhanusText = dhanusString;
            kdl.MakaraText = makaraString;
            kdl.KumbhaText = kumbhaString;
            kdl.MeenaText = meenaString;
            // The centre of the grid shows the heading "Bhava Kundali" followed by the place
            // details from GetInnerText.
            kdl.InnerText = GetInnerText("Bhava Kundali", givenChart);
            // Forces a redraw so the new texts appear at once.
            kdl.Refresh();
        }
        #endregion

        #region Private Method to Fill the Panel
        //This method is used to get the inner text based on whether Lagna, Planetary,Chalit or Bhava kundali is given
        private static string GetInnerText(string kundaliType, Chart givenChart)
        {
            // Builds a multi-line label: the given heading, the chart's LabelToFill, the place
            // name, the longitude with its direction, the latitude with its direction, and the
            // ayanamsa mode on its own line after "Ayanamsa:".
            string innerText = "";
            double[] dblLongitudeDMSHMS = new double[3];
            double[] dblLatitudeDMSHMS = new double[3];
            // DecimalToDMSHMS splits a decimal value into three parts, which are joined with
            // colons below.
            dblLongitudeDMSHMS = BasicCalculator.DecimalToDMSHMS(givenChart.chartLongitude);
            dblLatitudeDMSHMS = BasicCalculator.DecimalToDMSHMS(givenChart.chartLatitude);
            string longitude = dblLongitudeDMSHMS[0].ToString() + ":" + dblLongitudeDMSHMS[1].ToString() + ":" + dblLongitudeDMSHMS[2].ToString();
            string latitude = dblLatitudeDMSHMS[0].ToString() + ":" + dblLatitudeDMSHMS[1].ToString() + ":" + dblLatitudeDMSHMS[2].ToString();
            // Direction words come from the chart's own helpers, not from the sign of the numbers.
            string nextText = givenChart.LabelToFill + "\n" + givenChart.chartPlaceName + "\n" + longitude + " " + givenChart.GetLongitudeDirectionAsString() + "\n" + latitude + " " + givenChart.GetLatitudeDirectionAsString() + "\nAyanamsa:\n" + givenChart.GetAyanamshaModeString();
            // The heading goes first, so the kundali type is the top line of the centre text.
            innerText = kundaliType + "\n" + nextText;
            return innerText;
        }
        #endregion

        #region List View
        /// <summary>
        /// Fills a grouped table with a chart's nine planets, twelve cusps and Fortuna. Each row is
        /// added to the control before its group is set, then gets seven subitems in the column
        /// order declared below.
        /// </summary>
        public static void FillListViewWithCuspPlanetDetails(ListView lvPlanetsCusps, Chart givenChart)
        {
            //Define the variables used here to fill the list view
            HouseCusp lagnaCusp = givenChart.currentLagnaCusp;
            // Cusps are read from the chart's separate fields, not from allCusps, so the table
            // order is fixed from first to twelfth.
            HouseCusp secondCusp = givenChart.currentSecondCusp;
            HouseCusp thirdCusp = givenChart.currentThirdCusp;
            HouseCusp fourthCusp = givenChart.currentFourthCusp;
            HouseCusp fifthCusp = givenChart.currentFifthCusp;
            HouseCusp sixthCusp = givenChart.currentSixthCusp;
            HouseCusp seventhCusp = givenChart.currentSeventhCusp;
            HouseCusp eigthCusp = givenChart.currentEigthCusp;
            HouseCusp ninthCusp = givenChart.currentNinthCusp;
            HouseCusp tenthCusp = givenChart.currentTenthCusp;
            HouseCusp eleventhCusp = givenChart.currentEleventhCusp;
            HouseCusp twelfthCusp = givenChart.currentTwelfthCusp;
            Sun sunPlanet = givenChart.currentSunPlanet;
            Moon moonPlanet = givenChart.currentMoonPlanet;
            Mercury mercuryPlanet = givenChart.currentMercuryPlanet;
            Venus venusPlanet = givenChart.currentVenusPlanet;
            Mars marsPlanet = givenChart.currentMarsPlanet;
            Jupiter jupiterPlanet = givenChart.currentJupiterPlanet;
            Saturn saturnPlanet = givenChart.currentSaturnPlanet;
            Rahu rahuPlanet = givenChart.currentRahuPlanet;
            Ketu ketuPlanet = givenChart.currentKetuPlanet;
            Uranus uranusPlanet = givenChart.currentUranusPlanet;
            Neptune neptunePlanet = givenChart.currentNeptunePlanet;
            Pluto plutoPlanet = givenChart.currentPlutoPlanet;
            // This BeginUpdate pairs with the EndUpdate at the end of the method.
            lvPlanetsCusps.BeginUpdate();
            // Clear drops the old columns and rows, so repeated calls do not stack extra columns.
            lvPlanetsCusps.Clear();
            lvPlanetsCusps.Items.Clear();
            lvPlanetsCusps.View = View.Details;
            // Keep these columns in this order: every row below adds its subitems by position,
            // namely position, house, nakshatra, then the four lords.
            lvPlanetsCusps.Columns.Add("Name", 75, HorizontalAlignment.Right);
            lvPlanetsCusps.Columns.Add("Position", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("House", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("Nakshatra", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SgL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("StL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SSL", 50, HorizontalAlignment.Left);
            //create the list view groups for House Cusps and Planets
            ListViewGroup grpPlanets = new ListViewGroup("Planets");
            // Groups are added to the control before items refer to them. The Planets, House Cusps
            // and Fortuna headings appear in this order.
            lvPlanetsCusps.Groups.Add(grpPlanets);
            ListViewGroup grpCusps = new ListViewGroup("House Cusps");
            lvPlanetsCusps.Groups.Add(grpCusps);
            ListViewGroup grpFortuna = new ListViewGroup("Fortuna");
            lvPlanetsCusps.Groups.Add(grpFortuna);
            // Planet rows are created and grouped first; their subitems are added in a separate
            // block further down.
            ListViewItem lvSunItem = new ListViewItem();
            lvSunItem.UseItemStyleForSubItems = true;
            lvSunItem.Text = sunPlanet.PlanetEnglishName.ToString();
            // The item joins the control first and is then placed in its group.
            lvPlanetsCusps.Items.Add(lvSunItem);
            lvSunItem.Group = grpPlanets;
            ListViewItem lvMoonItem = new ListViewItem();
            lvMoonItem.UseItemStyleForSubItems = true;
            lvMoonItem.Text = moonPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvMoonItem);
            lvMoonItem.Group = grpPlanets;
            ListViewItem lvMercuryItem = new ListViewItem();
            lvMercuryItem.UseItemStyleForSubItems = true;
            lvMercuryItem.Text = mercuryPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvMercuryItem);
            lvMercuryItem.Group = grpPlanets;
            ListViewItem lvVenusItem = new ListViewItem();
            lvVenusItem.UseItemStyleForSubItems = true;
            lvVenusItem.Text = venusPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvVenusItem);
            lvVenusItem.Group = grpPlanets;
            ListViewItem lvMarsItem = new ListViewItem();
            lvMarsItem.UseItemStyleForSubItems = true;
            lvMarsItem.Text = marsPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvMarsItem);
            lvMarsItem.Group = grpPlanets;
            ListViewItem lvJupiterItem = new ListViewItem();
            lvJupiterItem.UseItemStyleForSubItems = true;
            lvJupiterItem.Text = jupiterPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvJupiterItem);
            lvJupiterItem.Group = grpPlanets;
            ListViewItem lvSaturnItem = new ListViewItem();
            lvSaturnItem.UseItemStyleForSubItems = true;
            lvSaturnItem.Text = saturnPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvSaturnItem);
            lvSaturnItem.Group = grpPlanets;
            ListViewItem lvRahuItem = new ListViewItem();
            lvRahuItem.UseItemStyleForSubItems = true;
            lvRahuItem.Text = rahuPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvRahuItem);
            lvRahuItem.Group = grpPlanets;
            ListViewItem lvKetuItem = new ListViewItem();
            lvKetuItem.UseItemStyleForSubItems = true;
            lvKetuItem.Text = ketuPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(lvKetuItem);
            lvKetuItem.Group = grpPlanets;
            // Position is the sign alias plus the d:m:s longitude within that sign.
            lvSunItem.SubItems.Add(sunPlanet.PlanetRasiD1.RasiAlias + " " + sunPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + sunPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + sunPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            // The House column comes from PlanetHouseCuspalPosition; cusp rows leave it blank.
            lvSunItem.SubItems.Add(sunPlanet.PlanetHouseCuspalPosition.ToString());
            lvSunItem.SubItems.Add(sunPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + sunPlanet.PlanetNakshatraPada.ToString() + ")");
            // The four lord columns use the same two-letter aliases as the transit table.
            lvSunItem.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetRasiD1.RasiLord));
            lvSunItem.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetNakshatra.NakshatraLord));
            lvSunItem.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetSubLordName));
            lvSunItem.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetSSLord));
            lvMoonItem.SubItems.Add(moonPlanet.PlanetRasiD1.RasiAlias + " " + moonPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + moonPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + moonPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvMoonItem.SubItems.Add(moonPlanet.PlanetHouseCuspalPosition.ToString());
            lvMoonItem.SubItems.Add(moonPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + moonPlanet.PlanetNakshatraPada.ToString() + ")");
            lvMoonItem.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetRasiD1.RasiLord));
            lvMoonItem.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetNakshatra.NakshatraLord));
            lvMoonItem.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetSubLordName));
            lvMoonItem.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetSSLord));
            lvMercuryItem.SubItems.Add(mercuryPlanet.PlanetRasiD1.RasiAlias + " " + mercuryPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + mercuryPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + mercuryPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvMercuryItem.SubItems.Add(mercuryPlanet.PlanetHouseCuspalPosition.ToString());
            lvMercuryItem.SubItems.Add(mercuryPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + mercuryPlanet.PlanetNakshatraPada.ToString() + ")");
            lvMercuryItem.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetRasiD1.RasiLord));
            lvMercuryItem.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetNakshatra.NakshatraLord));
            lvMercuryItem.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetSubLordName));
            lvMercuryItem.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetSSLord));
            lvVenusItem.SubItems.Add(venusPlanet.PlanetRasiD1.RasiAlias + " " + venusPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + venusPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + venusPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvVenusItem.SubItems.Add(venusPlanet.PlanetHouseCuspalPosition.ToString());
            lvVenusItem.SubItems.Add(venusPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + venusPlanet.PlanetNakshatraPada.ToString() + ")");
            lvVenusItem.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetRasiD1.RasiLord));
            lvVenusItem.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetNakshatra.NakshatraLord));
            lvVenusItem.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetSubLordName));
            lvVenusItem.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetSSLord));
            lvMarsItem.SubItems.Add(marsPlanet.PlanetRasiD1.RasiAlias + " " + marsPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + marsPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + marsPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvMarsItem.SubItems.Add(marsPlanet.PlanetHouseCuspalPosition.ToString());
            lvMarsItem.SubItems.Add(marsPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + marsPlanet.PlanetNakshatraPada.ToString() + ")");
            lvMarsItem.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetRasiD1.RasiLord));
            lvMarsItem.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetNakshatra.NakshatraLord));
            lvMarsItem.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetSubLordName));
            lvMarsItem.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetSSLord));
            lvJupiterItem.SubItems.Add(jupiterPlanet.PlanetRasiD1.RasiAlias + " " + jupiterPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + jupiterPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + jupiterPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvJupiterItem.SubItems.Add(jupiterPlanet.PlanetHouseCuspalPosition.ToString());
            lvJupiterItem.SubItems.Add(jupiterPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + jupiterPlanet.PlanetNakshatraPada.ToString() + ")");
            lvJupiterItem.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetRasiD1.RasiLord));
            lvJupiterItem.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetNakshatra.NakshatraLord));
            lvJupiterItem.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetSubLordName));
            lvJupiterItem.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetSSLord));
            lvSaturnItem.SubItems.Add(saturnPlanet.PlanetRasiD1.RasiAlias + " " + saturnPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + saturnPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + saturnPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvSaturnItem.SubItems.Add(saturnPlanet.PlanetHouseCuspalPosition.ToString());
            lvSaturnItem.SubItems.Add(saturnPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + saturnPlanet.PlanetNakshatraPada.ToString() + ")");
            lvSaturnItem.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetRasiD1.RasiLord));
            lvSaturnItem.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetNakshatra.NakshatraLord));
            lvSaturnItem.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetSubLordName));
            lvSaturnItem.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetSSLord));
            lvRahuItem.SubItems.Add(rahuPlanet.PlanetRasiD1.RasiAlias + " " + rahuPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + rahuPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + rahuPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvRahuItem.SubItems.Add(rahuPlanet.PlanetHouseCuspalPosition.ToString());
            lvRahuItem.SubItems.Add(rahuPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + rahuPlanet.PlanetNakshatraPada.ToString() + ")");
            lvRahuItem.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetRasiD1.RasiLord));
            lvRahuItem.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetNakshatra.NakshatraLord));
            lvRahuItem.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetSubLordName));
            lvRahuItem.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetSSLord));
            lvKetuItem.SubItems.Add(ketuPlanet.PlanetRasiD1.RasiAlias + " " + ketuPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + ketuPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + ketuPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            lvKetuItem.SubItems.Add(ketuPlanet.PlanetHouseCuspalPosition.ToString());
            lvKetuItem.SubItems.Add(ketuPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + ketuPlanet.PlanetNakshatraPada.ToString() + ")");
            lvKetuItem.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetRasiD1.RasiLord));
            lvKetuItem.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetNakshatra.NakshatraLord));
            lvKetuItem.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetSubLordName));
            lvKetuItem.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetSSLord));
            //add all CUSPS
            ListViewItem lagCuspItem = new ListViewItem(lagnaCusp.CuspName.ToString());
            lvPlanetsCusps.Items.Add(lagCuspItem);
            lagCuspItem.Group = grpCusps;
            // Only the first cusp row uses CuspName; the rest are labelled by number, so 2 becomes
            // "2 cusp".
            ListViewItem secondCuspItem = new ListViewItem(secondCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(secondCuspItem);
            secondCuspItem.Group = grpCusps;
            ListViewItem thirdCuspItem = new ListViewItem(thirdCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(thirdCuspItem);
            thirdCuspItem.Group = grpCusps;
            ListViewItem fourthCuspItem = new ListViewItem(fourthCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(fourthCuspItem);
            fourthCuspItem.Group = grpCusps;
            ListViewItem fifthCuspItem = new ListViewItem(fifthCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(fifthCuspItem);
            fifthCuspItem.Group = grpCusps;
            ListViewItem sixthCuspItem = new ListViewItem(sixthCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(sixthCuspItem);
            sixthCuspItem.Group = grpCusps;
            ListViewItem seventhCuspItem = new ListViewItem(seventhCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(seventhCuspItem);
            seventhCuspItem.Group = grpCusps;
            ListViewItem eigthCuspItem = new ListViewItem(eigthCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(eigthCuspItem);
            eigthCuspItem.Group = grpCusps;
            ListViewItem ninthCuspItem = new ListViewItem(ninthCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(ninthCuspItem);
            ninthCuspItem.Group = grpCusps;
            ListViewItem tenthCuspItem = new ListViewItem(tenthCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(tenthCuspItem);
            tenthCuspItem.Group = grpCusps;
            ListViewItem eleventhCuspItem = new ListViewItem(eleventhCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(eleventhCuspItem);
            eleventhCuspItem.Group = grpCusps;
            ListViewItem twelfthCuspItem = new ListViewItem(twelfthCusp.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(twelfthCuspItem);
            twelfthCuspItem.Group = grpCusps;
            // Cusp rows follow the same column order as planet rows.
            lagCuspItem.SubItems.Add(lagnaCusp.CuspRasiD1.RasiAlias + " " + lagnaCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + lagnaCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + lagnaCusp.CuspRasiLongitudeDMS[2].ToString());
            // A single space fills the House column so that the nakshatra stays in the third
            // subitem position.
            lagCuspItem.SubItems.Add(" ");
            lagCuspItem.SubItems.Add(lagnaCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + lagnaCusp.CuspNakshatraPada.ToString() + ")");
            lagCuspItem.SubItems.Add(GetPlanetAlias(lagnaCusp.CuspRasiD1.RasiLord));
            lagCuspItem.SubItems.Add(GetPlanetAlias(lagnaCusp.CuspNakshatra.NakshatraLord));
            lagCuspItem.SubItems.Add(GetPlanetAlias(lagnaCusp.CuspSubLordName));
            lagCuspItem.SubItems.Add(GetPlanetAlias(lagnaCusp.CuspSSLord));
            secondCuspItem.SubItems.Add(secondCusp.CuspRasiD1.RasiAlias + " " + secondCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + secondCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + secondCusp.CuspRasiLongitudeDMS[2].ToString());
            secondCuspItem.SubItems.Add(" ");
            secondCuspItem.SubItems.Add(secondCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + secondCusp.CuspNakshatraPada.ToString() + ")");
            secondCuspItem.SubItems.Add(GetPlanetAlias(secondCusp.CuspRasiD1.RasiLord));
            secondCuspItem.SubItems.Add(GetPlanetAlias(secondCusp.CuspNakshatra.NakshatraLord));
            secondCuspItem.SubItems.Add(GetPlanetAlias(secondCusp.CuspSubLordName));
            secondCuspItem.SubItems.Add(GetPlanetAlias(secondCusp.CuspSSLord));
            thirdCuspItem.SubItems.Add(thirdCusp.CuspRasiD1.RasiAlias + " " + thirdCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + thirdCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + thirdCusp.CuspRasiLongitudeDMS[2].ToString());
            thirdCuspItem.SubItems.Add(" ");
            thirdCuspItem.SubItems.Add(thirdCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + thirdCusp.CuspNakshatraPada.ToString() + ")");
            thirdCuspItem.SubItems.Add(GetPlanetAlias(thirdCusp.CuspRasiD1.RasiLord));
            thirdCuspItem.SubItems.Add(GetPlanetAlias(thirdCusp.CuspNakshatra.NakshatraLord));
            thirdCuspItem.SubItems.Add(GetPlanetAlias(thirdCusp.CuspSubLordName));
            thirdCuspItem.SubItems.Add(GetPlanetAlias(thirdCusp.CuspSSLord));
            fourthCuspItem.SubItems.Add(fourthCusp.CuspRasiD1.RasiAlias + " " + fourthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + fourthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + fourthCusp.CuspRasiLongitudeDMS[2].ToString());
            fourthCuspItem.SubItems.Add(" ");
            fourthCuspItem.SubItems.Add(fourthCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + fourthCusp.CuspNakshatraPada.ToString() + ")");
            fourthCuspItem.SubItems.Add(GetPlanetAlias(fourthCusp.CuspRasiD1.RasiLord));
            fourthCuspItem.SubItems.Add(GetPlanetAlias(fourthCusp.CuspNakshatra.NakshatraLord));
            fourthCuspItem.SubItems.Add(GetPlanetAlias(fourthCusp.CuspSubLordName));
            fourthCuspItem.SubItems.Add(GetPlanetAlias(fourthCusp.CuspSSLord));
            fifthCuspItem.SubItems.Add(fifthCusp.CuspRasiD1.RasiAlias + " " + fifthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + fifthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + fifthCusp.CuspRasiLongitudeDMS[2].ToString());
            fifthCuspItem.SubItems.Add(" ");
            fifthCuspItem.SubItems.Add(fifthCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + fifthCusp.CuspNakshatraPada.ToString() + ")");
            fifthCuspItem.SubItems.Add(GetPlanetAlias(fifthCusp.CuspRasiD1.RasiLord));
            fifthCuspItem.SubItems.Add(GetPlanetAlias(fifthCusp.CuspNakshatra.NakshatraLord));
            fifthCuspItem.SubItems.Add(GetPlanetAlias(fifthCusp.CuspSubLordName));
            fifthCuspItem.SubItems.Add(GetPlanetAlias(fifthCusp.CuspSSLord));
            sixthCuspItem.SubItems.Add(sixthCusp.CuspRasiD1.RasiAlias + " " + sixthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + sixthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + sixthCusp.CuspRasiLongitudeDMS[2].ToString());
            sixthCuspItem.SubItems.Add(" ");
            sixthCuspItem.SubItems.Add(sixthCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + sixthCusp.CuspNakshatraPada.ToString() + ")");
            sixthCuspItem.SubItems.Add(GetPlanetAlias(sixthCusp.CuspRasiD1.RasiLord));
            sixthCuspItem.SubItems.Add(GetPlanetAlias(sixthCusp.CuspNakshatra.NakshatraLord));
            sixthCuspItem.SubItems.Add(GetPlanetAlias(sixthCusp.CuspSubLordName));
            sixthCuspItem.SubItems.Add(GetPlanetAlias(sixthCusp.CuspSSLord));
            seventhCuspItem.SubItems.Add(seventhCusp.CuspRasiD1.RasiAlias + " " + seventhCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + seventhCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + seventhCusp.CuspRasiLongitudeDMS[2].ToString());
            seventhCuspItem.SubItems.Add(" ");
            seventhCuspItem.SubItems.Add(seventhCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + seventhCusp.CuspNakshatraPada.ToString() + ")");
            seventhCuspItem.SubItems.Add(GetPlanetAlias(seventhCusp.CuspRasiD1.RasiLord));
            seventhCuspItem.SubItems.Add(GetPlanetAlias(seventhCusp.CuspNakshatra.NakshatraLord));
            seventhCuspItem.SubItems.Add(GetPlanetAlias(seventhCusp.CuspSubLordName));
            seventhCuspItem.SubItems.Add(GetPlanetAlias(seventhCusp.CuspSSLord));
            eigthCuspItem.SubItems.Add(eigthCusp.CuspRasiD1.RasiAlias + " " + eigthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + eigthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + eigthCusp.CuspRasiLongitudeDMS[2].ToString());
            eigthCuspItem.SubItems.Add(" ");
            eigthCuspItem.SubItems.Add(eigthCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + eigthCusp.CuspNakshatraPada.ToString() + ")");
            eigthCuspItem.SubItems.Add(GetPlanetAlias(eigthCusp.CuspRasiD1.RasiLord));
            eigthCuspItem.SubItems.Add(GetPlanetAlias(eigthCusp.CuspNakshatra.NakshatraLord));
            eigthCuspItem.SubItems.Add(GetPlanetAlias(eigthCusp.CuspSubLordName));
            eigthCuspItem.SubItems.Add(GetPlanetAlias(eigthCusp.CuspSSLord));
            ninthCuspItem.SubItems.Add(ninthCusp.CuspRasiD1.RasiAlias + " " + ninthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + ninthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + ninthCusp.CuspRasiLongitudeDMS[2].ToString());
            ninthCuspItem.SubItems.Add(" ");
            ninthCuspItem.SubItems.Add(ninthCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + ninthCusp.CuspNakshatraPada.ToString() + ")");
            ninthCuspItem.SubItems.Add(GetPlanetAlias(ninthCusp.CuspRasiD1.RasiLord));
            ninthCuspItem.SubItems.Add(GetPlanetAlias(ninthCusp.CuspNakshatra.NakshatraLord));
            ninthCuspItem.SubItems.Add(GetPlanetAlias(ninthCusp.CuspSubLordName));
            ninthCuspItem.SubItems.Add(GetPlanetAlias(ninthCusp.CuspSSLord));
            tenthCuspItem.SubItems.Add(tenthCusp.CuspRasiD1.RasiAlias + " " + tenthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + tenthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + tenthCusp.CuspRasiLongitudeDMS[2].ToString());
            tenthCuspItem.SubItems.Add(" ");
            tenthCuspItem.SubItems.Add(tenthCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + tenthCusp.CuspNakshatraPada.ToString() + ")");
            tenthCuspItem.SubItems.Add(GetPlanetAlias(tenthCusp.CuspRasiD1.RasiLord));
            tenthCuspItem.SubItems.Add(GetPlanetAlias(tenthCusp.CuspNakshatra.NakshatraLord));
            tenthCuspItem.SubItems.Add(GetPlanetAlias(tenthCusp.CuspSubLordName));
            tenthCuspItem.SubItems.Add(GetPlanetAlias(tenthCusp.CuspSSLord));
            eleventhCuspItem.SubItems.Add(eleventhCusp.CuspRasiD1.RasiAlias + " " + eleventhCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + eleventhCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + eleventhCusp.CuspRasiLongitudeDMS[2].ToString());
            eleventhCuspItem.SubItems.Add(" ");
            eleventhCuspItem.SubItems.Add(eleventhCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + eleventhCusp.CuspNakshatraPada.ToString() + ")");
            eleventhCuspItem.SubItems.Add(GetPlanetAlias(eleventhCusp.CuspRasiD1.RasiLord));
            eleventhCuspItem.SubItems.Add(GetPlanetAlias(eleventhCusp.CuspNakshatra.NakshatraLord));
            eleventhCuspItem.SubItems.Add(GetPlanetAlias(eleventhCusp.CuspSubLordName));
            eleventhCuspItem.SubItems.Add(GetPlanetAlias(eleventhCusp.CuspSSLord));
            twelfthCuspItem.SubItems.Add(twelfthCusp.CuspRasiD1.RasiAlias + " " + twelfthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" + twelfthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" + twelfthCusp.CuspRasiLongitudeDMS[2].ToString());
            twelfthCuspItem.SubItems.Add(" ");
            twelfthCuspItem.SubItems.Add(twelfthCusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + twelfthCusp.CuspNakshatraPada.ToString() + ")");
            twelfthCuspItem.SubItems.Add(GetPlanetAlias(twelfthCusp.CuspRasiD1.RasiLord));
            twelfthCuspItem.SubItems.Add(GetPlanetAlias(twelfthCusp.CuspNakshatra.NakshatraLord));
            twelfthCuspItem.SubItems.Add(GetPlanetAlias(twelfthCusp.CuspSubLordName));
            twelfthCuspItem.SubItems.Add(GetPlanetAlias(twelfthCusp.CuspSSLord));
            //Now add fortuna details
            ListViewItem fortunaItem = new ListViewItem();
            // Fortuna gets its own group and the same seven columns.
            fortunaItem.UseItemStyleForSubItems = true;
            fortunaItem.Text = givenChart.currentFortuna.Name.ToString();
            lvPlanetsCusps.Items.Add(fortunaItem);
            fortunaItem.Group = grpFortuna;
            fortunaItem.SubItems.Add(givenChart.currentFortuna.RasiInD1.RasiAlias + " " + givenChart.currentFortuna.RasiLongitudeDMSD1[0].ToString() + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[1].ToString() + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[2].ToString());
            // Fortuna's house column comes from BhavaPosFortuna.
            fortunaItem.SubItems.Add(givenChart.currentFortuna.BhavaPosFortuna.ToString());
            fortunaItem.SubItems.Add(givenChart.currentFortuna.FortunaNakshatra.NakshatraSanskritName.ToString() + " (" + givenChart.currentFortuna.FortunaNakshatraPada.ToString() + ") ");
            fortunaItem.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.RasiInD1.RasiLord));
            fortunaItem.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaNakshatra.NakshatraLord));
            fortunaItem.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSubLordName));
            fortunaItem.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSSLord));
            // HeaderSize resizes each column to fit its header text, which overrides the widths
            // given when the columns were added.
            lvPlanetsCusps.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvPlanetsCusps.EndUpdate();
        }
        /// <summary>
        /// Shows the ruling-planet lords of the lagna cusp and the Moon in two groups of one row
        /// each. Lords are written with their full enum names, not the two-letter aliases.
        /// </summary>
        public static void FillListViewWithRPs(ListView lv, Chart givenChart)
        {
            // Columns and rows are rebuilt on every call, so repeat calls do not add more headers.
            lv.Clear();
            lv.Items.Clear();
            lv.View = View.Details;
            lv.BeginUpdate();
            // A header made of spaces leaves the first column visually unlabelled; the group
            // heading names the row instead.
            lv.Columns.Add("     ", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sign Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Star Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sub Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sub Sub Lord", 150, HorizontalAlignment.Left);
            // One group per source body: Lagna first, then Moon.
            ListViewGroup grpLag = new ListViewGroup("Lagna");
            lv.Groups.Add(grpLag);
            ListViewGroup grpMoon = new ListViewGroup("Moon");
            lv.Groups.Add(grpMoon);
            ListViewItem lvLagnaItem = new ListViewItem();
            lvLagnaItem.UseItemStyleForSubItems = true;
            // The row text is a single space because the group header already names the row.
            lvLagnaItem.Text = " ";
            lv.Items.Add(lvLagnaItem);
            lvLagnaItem.Group = grpLag;
            // Sign, star, sub and sub-sub lords of the lagna cusp, in the same order as the column
            // headers.
            lvLagnaItem.SubItems.Add(givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString());
            lvLagnaItem.SubItems.Add(givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString());
            lvLagnaItem.SubItems.Add(givenChart.currentLagnaCusp.CuspSubLordName.ToString());
            lvLagnaItem.SubItems.Add(givenChart.currentLagnaCusp.CuspSSLord.ToString());
            ListViewItem lvMoonItem = new ListViewItem();
            lvMoonItem.UseItemStyleForSubItems = true;
            lvMoonItem.Text = " ";
            lv.Items.Add(lvMoonItem);
            lvMoonItem.Group = grpMoon;
            // The Moon row draws the same four lords from the Moon's planet fields.
            lvMoonItem.SubItems.Add(givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString());
            lvMoonItem.SubItems.Add(givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString());
            lvMoonItem.SubItems.Add(givenChart.currentMoonPlanet.PlanetSubLordName.ToString());
            lvMoonItem.SubItems.Add(givenChart.currentMoonPlanet.PlanetSSLord.ToString());
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lv.EndUpdate();
        }
        /// <summary>
        /// Replaces the box's text with three lines: the day lord, the planets in the star of
        /// retrograde planets, and the planets in their sub. An empty list replaces the heading
        /// with a "No planets" sentence.
        /// </summary>
        public static void FillRichTextBoxWithDayLordInfo(RichTextBox rtb, Chart givenChart)
        {
            string DLString = "Day Lord Is: " + givenChart.dayLord.ToString();
            string SoRetroString = "Planets in the star of retrograde planets: ";
            if (givenChart.planetsInStarOfRetro.Count > 0)
            {
                foreach (PlanetNames pN in givenChart.planetsInStarOfRetro)
                {
                    // Each name is followed by ", ", so the two entries Mars and Venus give "...:
                    // Mars, Venus, ".
                    SoRetroString = SoRetroString + pN.ToString() + ", ";
                }
            }
            else
            {
                // Replaces the whole string, heading included.
                SoRetroString = "No planets in star of retrograde planets";
            }
            string SbRetroString = "Planets in the sub of retrograde planets: ";
            if (givenChart.planetsInSubOfRetro.Count > 0)
            {
                foreach (PlanetNames pN in givenChart.planetsInSubOfRetro)
                {
                    SbRetroString = SbRetroString + pN.ToString() + ", ";
                }
            }
            else
            {
                SbRetroString = "No planets in sub of retrograde planets";
            }
            // Setting Text replaces any earlier content, so repeated calls do not pile up lines.
            rtb.Text = DLString + "\n" + SoRetroString + "\n" + SbRetroString;
        }
        #endregion

        #region RP Controls
        /// <summary>
        /// Loads a ruling-planets display with the lagna cusp lords, the Moon lords, the day lord
        /// and the two retrograde-related lists, then redraws it.
        /// </summary>
        public static void DrawRulingPlanets(RulingPlanetsDisplay rpDisplay, Chart givenChart)
        {
            // Every field is blanked and both lists cleared before assignment, so if reading the
            // chart throws partway through, the display is left blank instead of showing the
            // previous chart.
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
            // The same four lords as the lagna row of FillListViewWithRPs, here as plain strings.
            rpDisplay.LagSignLord = givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString();
            rpDisplay.LagStarLord = givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString();
            rpDisplay.LagSubLord = givenChart.currentLagnaCusp.CuspSubLordName.ToString();
            rpDisplay.LagSubSubLord = givenChart.currentLagnaCusp.CuspSSLord.ToString();
            rpDisplay.MoonSignLord = givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString();
            rpDisplay.MoonStarLord = givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString();
            rpDisplay.MoonSubLord = givenChart.currentMoonPlanet.PlanetSubLordName.ToString();
            rpDisplay.MoonSubSubLord = givenChart.currentMoonPlanet.PlanetSSLord.ToString();
            rpDisplay.DayLord = givenChart.dayLord.ToString();
            // Enum values are turned into their names, so the display receives plain strings.
            List<String> retroStarList = new List<string>();
            foreach (PlanetNames pN in givenChart.planetsInStarOfRetro)
            {
                retroStarList.Add(pN.ToString());
            }
            List<String> retroSubList = new List<string>();
            foreach (PlanetNames pN in givenChart.planetsInSubOfRetro)
            {
                retroSubList.Add(pN.ToString());
            }
            // The display's lists are replaced by new List instances instead of being filled in
            // place.
            rpDisplay.PlanetsInStarOfRetro = retroStarList;
            rpDisplay.PlanetsInSubOfRetro = retroSubList;
            // Forces the control to repaint with the new values.
            rpDisplay.Refresh();
        }
        #endregion

        #region Print Option
        /// <summary>
        /// Publishes the stored transit as a landscape A4 report: a title block, a table with one
        /// row per step, and a repeating footer naming the astrologer. It reads startDT, endDT,
        /// incrementValue, the place fields, dtCollection and lagnaCollection, so DoCalculation
        /// must run first. saveAs picks the output format.
        /// </summary>
        public static void SaveLagnaTransits(string AstrologerName, string FilePath, string saveAs)
        {
            // AstrologerName is written as both author and creator in the report metadata.
            Report report = new Report();
            report.Info.Title = "Lagna Transits";
            report.Info.Author = AstrologerName;
            report.Info.Creator = AstrologerName;
            //Add Report A4 page with margins as needed
            ISection section = report.AddSection();
            section.PageSize = PageSizes.A4;
            // Landscape A4 gives room for the eight table columns.
            section.PageOrientation = PageOrientation.Landscape;
            section.PageSpacings.All = 15;
            section.PagePaddings.All = 10;
            section.PageNumbering = new PageNumbering();
            section.PageNumbering.Style = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 8), Siberix.Graphics.Brushes.Black);
            section.PageNumbering.Template = "Page {0} of {2}";
            section.PageNumbering.Continue = true;
            section.PageNumbering.SkipFirst = true;
            section.PageNumbering.Alignment = PageNumberAlignment.Center;
            section.PageNumbering.OffsetX = -10;
            //Add a title to the report
            Siberix.Report.Text.Style textStyleTitle = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 12), Siberix.Graphics.Brushes.Brown);
            // Table headers use bold 10-point Arial, cells use regular 9-point, and the footer
            // uses italic 8-point blue.
            Siberix.Report.Text.Style textStyleHeaderBold = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 10, Siberix.Graphics.FontStyle.Bold), Siberix.Graphics.Brushes.Black);
            Siberix.Report.Text.Style textStyleHeaderBoldBlack = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 10, Siberix.Graphics.FontStyle.Regular), Siberix.Graphics.Brushes.Black);
            Siberix.Report.Text.Style textStyleRegular = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 9, Siberix.Graphics.FontStyle.Regular), Siberix.Graphics.Brushes.Black);
            Siberix.Report.Text.Style textStyleItalic = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 8, Siberix.Graphics.FontStyle.Italic), Siberix.Graphics.Brushes.Blue);
            #region Report Contents
            // The title block is one text element with a brown border and a light background,
            // holding three lines: heading, period and location.
            Siberix.Report.Text.IText titleText = section.AddText();
            titleText.Style = textStyleTitle;
            titleText.Borders = new Borders(new Siberix.Graphics.Pen(Siberix.Graphics.Colors.Brown, 2), 10);
            titleText.Spacings.Bottom = 2;
            titleText.Paddings = new Paddings(5, 5, 5, 10);
            titleText.Background.Brush = new SolidColorBrush(new Siberix.Graphics.Color(250, 250, 250));
            titleText.AddContent("Lagna Transits");
            titleText.AddLineBreak();
            // Turns the hour step back into a label by exact comparison. A step not in this list
            // leaves the label empty; for example, 0.25 gives "15 Minutes" and 3 gives nothing.
            string interval = "";
            // Steps under one hour are labelled in minutes, all others in hours.
            if (incrementValue < 1.00)
            {
                if (incrementValue == 0.016666) { interval = "1 Minute"; }
                if (incrementValue == 0.16666) { interval = "10 Minutes"; }
                if (incrementValue == 0.25) { interval = "15 Minutes"; }
                if (incrementValue == 0.50) { interval = "30 Minutes"; }
                if (incrementValue == 0.75) { interval = "45 Minutes"; }
            }
            else
            {
                if (incrementValue == 1) { interval = "1 Hour"; }
                if (incrementValue == 2) { interval = "2 Hours"; }
                if (incrementValue == 4) { interval = "4 Hours"; }
            }
            // Only the dates of startDT and endDT are printed, in the current culture's long date
            // format.
            titleText.AddContent("Generated For Period: " + startDT.ToLongDateString() + " To " + endDT.ToLongDateString() + " At Increments of: " + interval);
            titleText.AddLineBreak();
            double dblLongitude = Longitude;
            double[] dblLongitudeParts = new double[3];
            dblLongitudeParts = BasicCalculator.DecimalToDMSHMS(dblLongitude);
            string lgLongitudeDir = "";
            // The sign decides the direction letter: negative longitudes print W, zero and
            // positive ones E.
            if (dblLongitude < 0)
            {
                lgLongitudeDir = "W";
            }
            else
            {
                lgLongitudeDir = "E";
            }
            double dblLatitude = Latitude;
            double[] dblLatitudeParts = new double[3];
            dblLatitudeParts = BasicCalculator.DecimalToDMSHMS(dblLatitude);
            string lgLatitudeDir = "";
            // Negative latitudes print S; zero and positive ones print N.
            if (dblLatitude < 0)
            {
                lgLatitudeDir = "S";
            }
            else
            {
                lgLatitudeDir = "N";
            }
            // Degrees, minutes and seconds joined by colons, followed by the direction letter. For
            // parts 77, 35 and 0 this gives "77:35:0 E".
            string dmshmsLongitude = dblLongitudeParts[0].ToString() + ":" + dblLongitudeParts[1].ToString() + ":" + dblLongitudeParts[2].ToString() + " " + lgLongitudeDir;
            string dmshmsLatitude = dblLatitudeParts[0].ToString() + ":" + dblLatitudeParts[1].ToString() + ":" + dblLatitudeParts[2].ToString() + " " + lgLatitudeDir;
            // Place name, both coordinates and the offset with two decimals complete the title
            // block.
            titleText.AddContent("Location: " + placeName + " " + dmshmsLongitude + " , " + dmshmsLatitude + " Time Zone: " + GMTOffSet.ToString("F2") + " Hrs");
            //Add a table with eight columns
            Siberix.Report.Table.ITable table = section.AddTable();
            // The table is a single bordered grid starting slightly in from the left margin.
            table.Borders = new Borders(Siberix.Graphics.Pens.Black);
            table.Spacings.Top = 3;
            table.Spacings.Bottom = 2;
            table.Spacings.Left = 10;
            // The table spans 95 percent of the width. Header and row cells use the same relative
            // widths (15, 10, 20, 10, 20, 10, 10, 10), so the columns line up.
            table.Width = new RelativeWidth(95);
            // Browse table header
            Siberix.Report.Table.IHeader header = table.Header;
            header.Height = new FixedHeight(15);
            // With Repeat set, the column titles are printed again at the top of each page of a
            // long table.
            header.Repeat = true;
            // Every header cell follows one pattern: border, middle vertical alignment, relative
            // width, then centred bold text. titleText is reused as a scratch variable for each
            // cell's text.
            ICell cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(15);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("Date and Time");
            cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(10);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("Sid.Time");
            cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(20);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("Lagna");
            cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(10);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("Lagna Lord");
            cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(20);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("Nakshatra");
            cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(10);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("Nak Lord");
            cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(10);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("Sub Lord");
            cell = header.AddCell();
            cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
            cell.Alignment.Vertical = Alignment.Middle;
            cell.Width = new RelativeWidth(10);
            titleText = cell.AddText();
            titleText.Style = textStyleHeaderBold;
            titleText.Alignment = TextAlignment.Center;
            titleText.AddContent("SS Lord");
            //Browse table rows
            IRow row = null;
            // One row per stored step, pairing dtCollection[o] with lagnaCollection[o]. With empty
            // collections the table has only its header.
            for (int o = 0; o < dtCollection.Count; o++)
            {
                row = table.AddRow();
                cell = row.AddCell();
                // Row cell widths repeat the header widths; changing one without the other
                // misaligns the columns.
                cell.Width = new RelativeWidth(15);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Left;
                // The time text follows the current culture, as in the ListView and the export.
                titleText.AddContent(dtCollection[o].ToString());
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Right;
                // Sidereal time is joined with ":" without spaces, unlike the " : " used in the
                // ListView and the export.
                titleText.AddContent(lagnaCollection[o].SiderealTimeHMS[0].ToString() + ":" + lagnaCollection[o].SiderealTimeHMS[1].ToString() + ":" + lagnaCollection[o].SiderealTimeHMS[2].ToString());
                cell = row.AddCell();
                cell.Width = new RelativeWidth(20);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Right;
                // Sign name and longitude within the sign, with no space before the parenthesis.
                titleText.AddContent(lagnaCollection[o].CuspRasiD1.RasiSanskritName.ToString() + "(" + lagnaCollection[o].CuspRasiLongitudeDMS[0].ToString() + ":" + lagnaCollection[o].CuspRasiLongitudeDMS[1].ToString() + ":" + lagnaCollection[o].CuspRasiLongitudeDMS[2].ToString() + ")");
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Right;
                // Lords in the report are printed as full enum names, not the two-letter aliases
                // used on screen and in the export.
                titleText.AddContent(lagnaCollection[o].CuspRasiD1.RasiLord.ToString());
                cell = row.AddCell();
                cell.Width = new RelativeWidth(20);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Right;
                titleText.AddContent(lagnaCollection[o].CuspNakshatra.NakshatraSanskritName.ToString() + "(" + lagnaCollection[o].CuspNakshatraPada.ToString() + ")");
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Right;
                titleText.AddContent(lagnaCollection[o].CuspNakshatra.NakshatraLord.ToString());
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Right;
                titleText.AddContent(lagnaCollection[o].CuspSubLordName.ToString());
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Siberix.Graphics.Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1;
                titleText = cell.AddText();
                titleText.Style = textStyleRegular;
                titleText.Alignment.Horizontal = Alignment.Right;
                titleText.AddContent(lagnaCollection[o].CuspSSLord.ToString());
            }
            //TABLE ENDED
            //SectionFooter
            IFooter footer = section.AddFooter();
            // The footer repeats on every page and holds two italic lines separated by a brown
            // rule.
            footer.Height = 50;
            footer.Repeat = true;
            // The first footer line shows the astrologer name passed to the method.
            titleText = footer.AddText(10, 1);
            titleText.Style = textStyleItalic;
            titleText.AddContent("Astrologer: " + AstrologerName);
            // A thin brown rule between the two footer lines.
            var footerLine = footer.AddRule(10, 10);
            footerLine.Pen = new Siberix.Graphics.Pen(Siberix.Graphics.Colors.Brown, 1);
            footerLine.Spacings = new VerticalSpacings(1, 1);
            titleText = footer.AddText(10, 15);
            titleText.Style = textStyleItalic;
            // Fixed credit text printed on every page.
            titleText.AddContent("Printed From Jyotishya Deepika, (Copyright)Dr. Jane Sample, 1 Example Street, Sample City 000000, India; +00-00-00000000; www.astro-sample.example");
            #endregion
            #region Data Save
            // Only publishing is inside the try, so errors while building the report above go to
            // the caller, while publish errors show a message.
            try
            {
                // Matching is exact and case-sensitive: "PDF", "XPS" and "TEXT" publish to
                // FilePath. Any other value, such as "pdf", builds the report, writes nothing and
                // shows no message.
                switch (saveAs)
                {
                    
                        case "PDF": report.Publish(FilePath, FileFormat.Pdf); break;
                        case "XPS": report.Publish(FilePath, FileFormat.Xps); break;
                        case "TEXT": report.Publish(FilePath, FileFormat.Text); break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The caught exception is not shown; the user sees only a general failure message.
                MessageBox.Show("Lagna Transits could not be saved due to problem, try again", "Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        #endregion
    }
}
