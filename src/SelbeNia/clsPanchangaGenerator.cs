/*
 * Builds a panchanga for a date range and shows it, along with chart details, in WinForms controls
 * and exported files. All state lives in public static fields. Callers set the location, GMT
 * offset, ayanamsa mode, ephemeris path and range; DoCalculation then fills the index-aligned
 * DateList and PanchangaList. ComputeLagna must run next, so that LagList lines up with them
 * before PopulateListView, ExportToExcel or SavePanchanga read all three lists at the same index.
 * The ending-time methods sample one element and step forward in fixed increments until its name
 * changes. The chart methods read a Chart object and copy its planets, cusps, fortuna and lords
 * into kundali, ruling-planet, list-view and rich-text controls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.IO;
using MelnoDex_Controls;
using Siberix;
using Siberix.Report;
using Siberix.Report.Section;
using Siberix.Report.Table;
using Siberix.Report.Text;
using Siberix.Graphics;
using VistaDB;


namespace SelbeNia
{
    /// <summary>
    /// Every member is static and there is no instance state, so all callers share, and can
    /// overwrite, the same lists, settings and ending-time results.
    /// </summary>
    public class clsPanchangaGenerator
    {
        #region variables

        /// <summary>
        /// Bounds of the range. DoCalculation computes the sunrise for startDate and the sunset for
        /// endDate and uses them as the first and last sampled instants. SavePanchanga prints both
        /// as long dates in the report title.
        /// </summary>
        public static DateTime startDate = new DateTime();
        public static DateTime endDate = new DateTime();
        public static bool CanEnableButton = true;

        /// <summary>
        /// PanchangaList[i] holds the elements computed at DateList[i]. DoCalculation clears and
        /// refills both lists together. ComputeLagna fills LagList[i] from DateList[i]. The list
        /// view, the text export and the PDF report all index the three lists with the same i, so
        /// they rely on equal counts.
        /// </summary>
        public static List<Panchangam> PanchangaList = new List<Panchangam>();
        public static List<DateTime> DateList = new List<DateTime>();
        public static List<HouseCusp> LagList = new List<HouseCusp>();

        /// <summary>
        /// Step in hours between successive samples after the first sunrise. The default of 24
        /// gives one sample per day at the first day's sunrise clock time. SavePanchanga also
        /// prints this value in the report title.
        /// </summary>
        public static double calcIncrementValue = 24;
        /// <summary>
        /// Passed unchanged to every Panchangam, HouseCusp, Moon and BasicCalculator call in this
        /// class, so changing it changes every computed position and element.
        /// </summary>
        public static int ayanamsaMode = 5;
        /// <summary>
        /// Chooses which BasicCalculator sunrise/sunset pair DoCalculation uses: disc centre when
        /// true, disc edge when false. The flag is also handed to every Panchangam that is built.
        /// </summary>
        public static bool useDiscCenterSunRise = false;
        /// <summary>
        /// Printed in the report's location line by SavePanchanga.
        /// </summary>
        public static string placeName = "";
        public static string regionName = "";
        public static string countryName = "";
        public static string timeZoneName = "";
        /// <summary>
        /// Decimal degrees. SavePanchanga treats a negative longitude as west and a negative
        /// latitude as south. Panchangam and BasicCalculator take longitude before latitude, but
        /// the HouseCusp constructor calls in this class pass latitude first.
        /// </summary>
        public static double longitude = 0.0;
        public static double latitude = 0.0;
        /// <summary>
        /// Hours from GMT, passed to every calculation. The report prints it with two decimals, so
        /// 5.5 appears as "5.50 Hrs".
        /// </summary>
        public static double GMTOffSet = 0.0;
        /// <summary>
        /// Ephemeris path handed to every position calculation in this class.
        /// </summary>
        public static string ephePath = "";
        public static int houseMode = 0;
        public static double conjunctionOrb = 3.3;
       public static double yearConstant = 365.25;

        public static bool IsSameSignConjunction = false;
        public static bool PlanetsAspectingAreSig = true;
        /// <summary>
        /// Passed as the last flag to Panchangam, Moon, GetNakYoga and GetTodayTithiName, so the
        /// yoga, nakshatra and karana searches use the same node setting as the main table.
        /// </summary>
        public static bool NodesAreTrue = false;
        #endregion
        #region To Get Ending Times

        /// <summary>
        /// Input instant for CalculateTithiEndingTimes. DisplayEndingTimes also prints it as the
        /// "You selected" line.
        /// </summary>
        public static DateTime dtToCalculateEndingTimes = new DateTime();
        
        /// <summary>
        /// Result slots for the ending-time searches. CalculateTithiEndingTimes writes the tithi
        /// one. DisplayEndingTimes prints the tithi and lagna ones, so a slot left at its default
        /// prints as the default DateTime's date and time.
        /// </summary>
        public static DateTime tithiEndingTimeForSelectedDate = new DateTime();
        public static DateTime lagnaEndingTimeForSelectedDate = new DateTime();
        public static DateTime yogaEndingTimeForSelectedDate = new DateTime();
        public static DateTime nakEndingTimeForSelectedDate = new DateTime();
        public static DateTime karanaEndingTimeForSelectedDate = new DateTime();

        /// <summary>
        /// Names of the elements whose ending is being reported. GetTithiEndingTime writes the
        /// tithi name through its out argument. DisplayEndingTimes puts the tithi and lagna names
        /// in front of their "Ends On" lines.
        /// </summary>
        public static string reqdTithiNameForEndingCalc = "";
        public static string reqdLagNameForEndingCalc = "";
        public static string reqdYogaNameForEndingCalc = "";
        public static string reqdKaranaNameForEndingCalc = "";
        public static string reqdNakNameForEndingCalc = "";

        /// <summary>
        /// Element names at the selected instant. DisplayEndingTimes writes them verbatim after
        /// their "then" labels, so an unset one leaves its label followed by nothing.
        /// </summary>
        public static string tithiAtSelectedTime = "";
        public static string lagnaAtSelectedTime = "";
        public static string nakAtSelectedTime = "";
        public static string yogaAtSelectedTime = "";
        public static string karanaAtSelectedTime = "";

        #endregion
        public static  Chart panchangaInstanceChart = null ;
        
        


        #region Calculate Top Level Panchanga Elements
        /// <summary>
        /// Rebuilds the sample timeline: sunrise for startDate, then every calcIncrementValue hours
        /// while before the sunset for endDate, then that sunset. For example, with sunrise 06:10
        /// on day 1, sunset 18:20 on day 3 and a 24 hour step, the samples are 06:10 on days 1, 2
        /// and 3 and then 18:20 on day 3. The next step, 06:10 on day 4, is not earlier than the
        /// sunset, so the loop stops.
        /// </summary>
        public static void DoCalculation()
        {
            DateTime sunRiseForDate = new DateTime();
            DateTime sunSetForDate = new DateTime();

            // Both lists are cleared first so that repeated runs don't append to an earlier range.
            // LagList is not touched here, so ComputeLagna has to be rerun after every
            // DoCalculation to match the new count.
            DateList.Clear();
            PanchangaList.Clear();

            // Sunrise comes from the start date and sunset from the end date. That makes the span
            // multi-day whenever the two dates differ.
            if (useDiscCenterSunRise == true)
            {
                sunRiseForDate = BasicCalculator.CalculateSunRiseForDiscCentre(startDate, GMTOffSet, longitude, latitude);
                sunSetForDate = BasicCalculator.CalculateSunSetForDiscCentre(endDate, GMTOffSet, longitude, latitude);

            }
            else
            {
                sunRiseForDate = BasicCalculator.CalculateSunRiseForDiscEdge(startDate, GMTOffSet, longitude, latitude);
                sunSetForDate = BasicCalculator.CalculateSunSetForDiscEdge(endDate, GMTOffSet, longitude, latitude);
            }
            // The first sunrise is always entry 0 in both lists.
            DateList.Add(sunRiseForDate);
            Panchangam firstPanchangaForDate = new Panchangam(sunRiseForDate, GMTOffSet, longitude, latitude, ephePath, ayanamsaMode, useDiscCenterSunRise, NodesAreTrue);
            PanchangaList.Add(firstPanchangaForDate);
            // The sunset panchanga is computed now but appended only after the loop, which keeps
            // sunset as the final entry of both lists.
            Panchangam lastPanchangaForDate = new Panchangam(sunSetForDate, GMTOffSet, longitude, latitude, ephePath, ayanamsaMode, useDiscCenterSunRise, NodesAreTrue);

            DateTime incrementalTime = new DateTime();
            // The first stepped sample is one full increment after sunrise, because the sunrise
            // itself was already added above.
            incrementalTime = sunRiseForDate.AddHours(calcIncrementValue);
            // The comparison is strict, so a step landing exactly on the sunset is not added and
            // the sunset is not listed twice.
            while (incrementalTime < sunSetForDate)
            {
                Panchangam nextPanchangaForDate = new Panchangam(incrementalTime, GMTOffSet, longitude, latitude, ephePath, ayanamsaMode, useDiscCenterSunRise, NodesAreTrue);
                PanchangaList.Add(nextPanchangaForDate);
                DateList.Add(incrementalTime);
               
                incrementalTime = incrementalTime.AddHours(calcIncrementValue);
            }
            
            // Closing sample. In the example above the lists end with four entries, the last being
            // 18:20 on day 3.
            PanchangaList.Add(lastPanchangaForDate);
            DateList.Add(sunSetForDate);
        }

        /// <summary>
        /// Rebuilds the list view with one row per DateList entry and seven columns. Subitems are
        /// read from PanchangaList and LagList by row index, so both must be at least as long as
        /// DateList. In practice that means calling this after DoCalculation and ComputeLagna.
        /// </summary>
        public static void PopulateListView(ListView lv)
        {
            // BeginUpdate holds off repainting until EndUpdate, so the control isn't redrawn for
            // every row and column added.
            lv.BeginUpdate();
            // ListView.Clear removes the columns as well as the items, so the seven columns added
            // below don't pile up across repeated calls.
            lv.Clear();
            lv.Items.Clear();
            lv.View = View.Details;
            lv.Columns.Add("Date and Time", 200, HorizontalAlignment.Left);
            lv.Columns.Add("Tithi", 175, HorizontalAlignment.Left);
            lv.Columns.Add("Vasara", 175, HorizontalAlignment.Left);
            lv.Columns.Add("Nakshatra", 175, HorizontalAlignment.Left);
            lv.Columns.Add("Yoga", 100, HorizontalAlignment.Left);
            lv.Columns.Add("Karana", 125, HorizontalAlignment.Left);
            lv.Columns.Add("Lagna", 150, HorizontalAlignment.Left);
            ListViewItem item;
            foreach (DateTime dtt in DateList)
            {
               
                // Row text is DateTime.ToString in the current culture, the same format the tree
                // view and the text export use.
                item = new ListViewItem(dtt.ToString());
                lv.Items.Add(item);
            }
            // Second pass: the rows already exist, so subitems are appended by index in column
            // order (tithi, vasara, nakshatra, yoga, karana, lagna).
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].SubItems.Add(PanchangaList[i].ThisTithi);
                lv.Items[i].SubItems.Add(PanchangaList[i].ThisVasara.ToString());
                lv.Items[i].SubItems.Add(PanchangaList[i].ThisNakshatra.ToString());
                lv.Items[i].SubItems.Add(PanchangaList[i].ThisYoga.ToString());
                lv.Items[i].SubItems.Add(PanchangaList[i].ThisKarana.ToString());
                // The lagna cell shows the first cusp's rasi name with the rasi lord in brackets,
                // as "name (lord)".
                lv.Items[i].SubItems.Add(LagList[i].CuspRasiD1.RasiSanskritName.ToString() + " (" + LagList[i].CuspRasiD1.RasiLord.ToString() + ")");
            }
            lv.EndUpdate();
        }

        /// <summary>
        /// Adds one node per sample in DateList order, so node index i corresponds to DateList[i]
        /// and to the same row in the list view.
        /// </summary>
        public static void PopulateTreeViewForDates(TreeView tv)
        {
            tv.Nodes.Clear();
            foreach (DateTime dt in DateList)
            {
                tv.Nodes.Add(dt.ToString());
            }

        }
        /// <summary>
        /// Computes the first house cusp at each sampled instant, giving one LagList entry per
        /// DateList entry. The list is cleared first, so its count always equals DateList's after
        /// the call.
        /// </summary>
        public static void ComputeLagna()
        {
            LagList.Clear();
            foreach (DateTime dtt in DateList)
            {
                // This uses the same constructor arguments as GetLagnaEndingTimes, so the table's
                // lagna and the lagna ending search agree. Latitude is passed before longitude
                // here.
                HouseCusp hc = new HouseCusp(1, dtt, GMTOffSet, latitude, longitude, ayanamsaMode, 0, 0, ephePath);
                LagList.Add(hc);
            }
        }

        /// <summary>
        /// Asks for a target file, then writes a header line and one tab-separated line per sample,
        /// with the same columns as the list view. Cancelling the dialog writes nothing. Reads
        /// PanchangaList, DateList and LagList at the same index.
        /// </summary>
        public static void ExportToExcel(SaveFileDialog dlgSaveTransitResults)
        {
            // The default extension is .xls, but whichever filter the user picks, the content is
            // always tab-separated plain text.
            dlgSaveTransitResults.DefaultExt = ".xls";
            dlgSaveTransitResults.Filter = "Excel|*.xls|Text|*.txt|All Files|*.*";
            dlgSaveTransitResults.OverwritePrompt = true;
            dlgSaveTransitResults.Title = "Save Panchanga";

            try
            {
                if (dlgSaveTransitResults.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw;
                    // FileMode.Create creates the file or truncates an existing one. The dialog's
                    // OverwritePrompt has already asked before replacing it.
                    FileStream fs = new FileStream(dlgSaveTransitResults.FileName, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs);

                    // One slot per sample plus the header at index 0, so sample i-1 goes into slot
                    // i. Four samples give five lines.
                    string[] strCusp = new string[PanchangaList.Count + 1];
                    strCusp[0] = "Date and Time" + "\t" + "Tithi" + "\t" + "Vasara" + "\t" + "Nakshatra" + "\t" + "Yoga" + "\t" + "Karana" + "\t" + "Lagna";
                    for (int i = 1; i <= PanchangaList.Count; i++)
                    {
                        
                        // Same column order as the header. The lagna column uses the "name (lord)"
                        // form from the list view.
                        strCusp[i] = DateList[i-1].ToString() + "\t" + PanchangaList[i-1].ThisTithi + "\t" + PanchangaList[i-1].ThisVasara.ToString() + "\t" + PanchangaList[i-1].ThisNakshatra.ToString() + "\t" + PanchangaList[i-1].ThisYoga.ToString()
                            + "\t" + PanchangaList[i-1].ThisKarana + "\t" + LagList[i-1].CuspRasiD1.RasiSanskritName.ToString() + " (" + LagList[i-1].CuspRasiD1.RasiLord.ToString() + ")";
                    }

                    foreach (string strTT in strCusp)
                    {
                        sw.WriteLine(strTT);
                    }
                    // Closing the StreamWriter flushes the buffered lines and closes the
                    // FileStream beneath it. The success message appears only after that.
                    sw.Close();
                    MessageBox.Show("Your file was saved successfully; you may open it in MS Excel / Notepad / Wordpad from the saved location", "Save Successful",MessageBoxButtons.OK ,MessageBoxIcon.Asterisk);

                }
            }
            catch
            {
                // Any exception from the dialog, opening the file or writing lands here and is
                // shown as a warning. Nothing is rethrown, so the caller can't tell whether the
                // save happened.
                MessageBox.Show("There was a problem in saving the file. Please close the lagna transit calculator. You may reopen it and try again", "Sorry for the Inconvenience - File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region Ending Times Tasks

        /// <summary>
        /// Reads dtToCalculateEndingTimes and writes both the tithi ending time and the ending
        /// tithi's name into static fields, so set that instant first and call DisplayEndingTimes
        /// afterwards.
        /// </summary>
        public static void CalculateTithiEndingTimes()
        {
            tithiEndingTimeForSelectedDate = BasicCalculator.GetTithiEndingTime(dtToCalculateEndingTimes, GMTOffSet, longitude, latitude, ayanamsaMode, ephePath, out reqdTithiNameForEndingCalc);
          
        }

        /// <summary>
        /// Replaces the rich text box content with, in order: the selected instant, the five "then"
        /// lines, a blank line with the "Ending Times" heading, then the tithi and lagna ending
        /// lines. Only those two ending times appear. They are read from the static fields, which
        /// must already be filled.
        /// </summary>
        public static void DisplayEndingTimes(RichTextBox rtb)
        {
            // Each "\n" becomes a line break in the rich text box, and the double "\n\n" gives the
            // blank lines around the heading.
            string strEndingDetailsAtSelectedTime = "Tithi then: " + tithiAtSelectedTime + "\nLagna then: " + lagnaAtSelectedTime + "\nYoga then: " + yogaAtSelectedTime + "\nKarana then: " + karanaAtSelectedTime + "\nNakshatra then: " + nakAtSelectedTime + "\n\nEnding Times: \n\n";

            string strSelectedTimeDT = "You selected: " + dtToCalculateEndingTimes.ToLongDateString() + " : " + dtToCalculateEndingTimes.ToLongTimeString() + "\n";
            string strTithiEndingTimeDT = reqdTithiNameForEndingCalc + " Ends On: " + tithiEndingTimeForSelectedDate.ToLongDateString() + " at: " + tithiEndingTimeForSelectedDate.ToLongTimeString() + "\n";
            string strLagnaEndingTimeDT = reqdLagNameForEndingCalc + " Lagna Ends On: " + lagnaEndingTimeForSelectedDate.ToLongDateString() + " at: " + lagnaEndingTimeForSelectedDate.ToLongTimeString() + "\n";
            
            rtb.Clear();
            rtb.Text = strSelectedTimeDT+ strEndingDetailsAtSelectedTime + strTithiEndingTimeDT + strLagnaEndingTimeDT ;
        }

        /// <summary>
        /// Finds when the lagna sign at givenDT changes by rebuilding the first cusp one second at
        /// a time. For example, from 10:00:00 in one sign, if 10:14:36 is the first sample in the
        /// next sign, the loop exits with givenDT at 10:14:37 and returns that. The out name is the
        /// sign at the selected time.
        /// </summary>
        public static DateTime GetLagnaEndingTimes(DateTime givenDT, out string lagRasiName)
        {
            // Reference sign at the selected instant, built with the same arguments as
            // ComputeLagna.
            HouseCusp lagAtThisDT = new HouseCusp(1, givenDT, GMTOffSet, latitude, longitude, ayanamsaMode, 0, 0, ephePath);
            string strRasiNameAtSelectedTime = lagAtThisDT.CuspRasiD1.RasiSanskritName.ToString();
            string strRasiNameAtAdvancedTime = "";
            HouseCusp lagAtAdvancedTime;
            //1 second accuracy will suffice as it is longest
            do
            {
                // The first pass recomputes at givenDT itself, so the loop always runs at least
                // once. Each pass builds a full HouseCusp, so a sign lasting two hours takes about
                // 7200 constructions.
                lagAtAdvancedTime = new HouseCusp(1, givenDT, GMTOffSet, latitude, longitude, ayanamsaMode, 0, 0, ephePath);
                strRasiNameAtAdvancedTime = lagAtAdvancedTime.CuspRasiD1.RasiSanskritName.ToString();
                // The step comes after sampling, so on exit givenDT is one second past the first
                // sample found in the new sign.
                givenDT = givenDT.AddSeconds(1);

            } while (strRasiNameAtSelectedTime == strRasiNameAtAdvancedTime);
            DateTime nextRasiStartTime = new DateTime();
            nextRasiStartTime = givenDT;
            // The out value is the sign that is ending, not the one that follows.
            lagRasiName = strRasiNameAtSelectedTime;
            return nextRasiStartTime;
        }
        /// <summary>
        /// Same stepping search as the lagna one, applied to the yoga from
        /// BasicCalculator.GetNakYoga with a 30 second step. If 09:12:30 is the first sample
        /// showing a different yoga, the method returns 09:13:00, and the out name is the yoga at
        /// the starting instant.
        /// </summary>
        public static DateTime GetYogaEndingTimes(DateTime givenDT,out string yogaName)
        {
            NakshatraYogas ynthisTime = BasicCalculator.GetNakYoga(givenDT, GMTOffSet, longitude, latitude, ayanamsaMode, ephePath, NodesAreTrue);
            string strYogaAtSelectedTime = ynthisTime.ToString();
            string strYogaAtAdvancedTime = "";
            // This initial value is only a placeholder; the first loop pass overwrites it before
            // the comparison.
            NakshatraYogas ynadvTime = NakshatraYogas.Ayushman;
            do
            {
                ynadvTime = BasicCalculator.GetNakYoga(givenDT, GMTOffSet, longitude, latitude, ayanamsaMode, ephePath, NodesAreTrue);
                strYogaAtAdvancedTime = ynadvTime.ToString();
                // The step is added after each sample, so the returned instant is 30 seconds past
                // the first differing sample.
                givenDT = givenDT.AddSeconds(30);

            } while (strYogaAtSelectedTime == strYogaAtAdvancedTime);
            DateTime nextYogaStartTime = new DateTime();
            nextYogaStartTime = givenDT;
            yogaName = strYogaAtSelectedTime;
            return nextYogaStartTime;
        }
        /// <summary>
        /// Finds when the Moon's nakshatra changes by rebuilding the Moon every 60 seconds and
        /// comparing nakshatra names. The result is one minute past the first sample in the new
        /// nakshatra. The out name is the nakshatra at givenDT.
        /// </summary>
        public static DateTime GetNakEndingTimes(DateTime givenDT, out string nakName)
        {
            Moon moonAtTime = new Moon(givenDT, GMTOffSet, longitude, latitude, ayanamsaMode, ephePath, NodesAreTrue);
            // The nakshatra is derived from the Moon's decimal longitude, so only the Moon's
            // motion drives this search.
            Nakshatra nakThisTime = Nakshatra.GetNakshatra(moonAtTime.PlanetDecimalLongitude);
            string strNakAtSelectedTime = nakThisTime.NakshatraSanskritName.ToString();
            string strNakAtAdvancedTime = "";
            Moon moonAtAdvTime;
            Nakshatra nakAdvTime;
            //1 minute is sufficient
            do
            {
                // Each pass builds a fresh Moon at the advanced instant, with the same settings as
                // the reference Moon.
                moonAtAdvTime = new Moon(givenDT, GMTOffSet, longitude, latitude, ayanamsaMode, ephePath, NodesAreTrue);
                nakAdvTime = Nakshatra.GetNakshatra(moonAtAdvTime.PlanetDecimalLongitude);
                strNakAtAdvancedTime = nakAdvTime.NakshatraSanskritName.ToString();
                givenDT = givenDT.AddSeconds(60);

            } while (strNakAtSelectedTime == strNakAtAdvancedTime);
            DateTime nextNakStartTime = new DateTime();
            nextNakStartTime = givenDT;
            // The out value is the nakshatra that is ending, not the next one.
            nakName = strNakAtSelectedTime;
            return nextNakStartTime;
        }
        /// <summary>
        /// Finds when the karana changes, stepping 60 seconds at a time. The karana name comes
        /// through the out parameter of GetTodayTithiName. Like the other searches, it returns one
        /// step past the first sample with a different karana and reports the starting karana
        /// through karnaName.
        /// </summary>
        public static DateTime GetKaranaEndingTimes(DateTime givenDT,out string karnaName)
        {
            string karnaName1;
            // The reference karana is taken from the out argument, and the loop compares only
            // karana names.
            string tithiAtTimeGiven = BasicCalculator.GetTodayTithiName(givenDT, GMTOffSet, longitude, latitude, ayanamsaMode, ephePath, NodesAreTrue, out karnaName1);
            string strKarnaAtSelectedTime = karnaName1.ToString();
            string strKarnaAtAdvancedTime = "";
            string tithiAtAdvTime;
            //1 minute is sufficient
            do
            {
                // Each pass overwrites strKarnaAtAdvancedTime through the out argument, and the
                // loop condition reads that value.
                tithiAtAdvTime = BasicCalculator.GetTodayTithiName(givenDT, GMTOffSet, longitude, latitude, ayanamsaMode, ephePath, NodesAreTrue, out strKarnaAtAdvancedTime);
                
                givenDT = givenDT.AddSeconds(60);

            } while (strKarnaAtSelectedTime == strKarnaAtAdvancedTime);
            DateTime nextKarnaStartTime = new DateTime();
            nextKarnaStartTime = givenDT;
            // The out value is the karana at the selected instant, the one that is ending.
            karnaName = strKarnaAtSelectedTime;
            return nextKarnaStartTime;
        }

        /// <summary>
        /// Saves the rich text box's plain Text property to the chosen file. Picking .doc or .rtf
        /// only changes the name: the content written is unformatted text. Cancelling the dialog
        /// writes nothing.
        /// </summary>
        public static void SaveEndingTimesToFile(SaveFileDialog dlgSaveTransitResults,RichTextBox rtext)
        {
            dlgSaveTransitResults.DefaultExt = ".doc";
            dlgSaveTransitResults.Filter = "Word|*.doc|Rich Text|*.rtf|Text|*.txt|All Files|*.*";
            dlgSaveTransitResults.OverwritePrompt = true;
            dlgSaveTransitResults.Title = "Save Panchanga Elements Ending Times";

            try
            {
                if (dlgSaveTransitResults.ShowDialog() == DialogResult.OK)
                {
                  StreamWriter sw;
                        // FileMode.Create truncates any existing file; the overwrite prompt has
                        // already run by this point.
                        FileStream fs = new FileStream(dlgSaveTransitResults.FileName, FileMode.Create, FileAccess.Write);
                        sw = new StreamWriter(fs);

                        sw.Write(rtext.Text);

                        // Close flushes the writer and releases the file before the success
                        // message is shown.
                        sw.Close();
                        MessageBox.Show("Your file was saved successfully; you may open it in MS Word / Notepad / Wordpad from the saved location", "Save Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   
                }
            }
            catch
            {
                // Every failure in the dialog, open or write ends here as a warning, with no
                // exception passed on.
                MessageBox.Show("There was a problem in saving the file. Please close the lagna transit calculator. You may reopen it and try again", "Sorry for the Inconvenience - File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region Kundali and RPs
        /// <summary>
        /// Maps the nine listed planets to two-letter codes. Any other value, such as a planet not
        /// in the switch, returns an empty string, which shows as an empty cell in the lord columns
        /// of FillListViewWithCuspPlanetDetails.
        /// </summary>
        private static string GetPlanetAlias(PlanetNames givenName)
        {
            string strAlias = "";
            switch (givenName)
            {
                case PlanetNames.Sun:
                    strAlias = "Su";
                    break;
                case PlanetNames.Moon:
                    strAlias = "Mo";
                    break;
                case PlanetNames.Mercury:
                    strAlias = "Me";
                    break;
                case PlanetNames.Venus:
                    strAlias = "Ve";
                    break;
                case PlanetNames.Mars:
                    strAlias = "Ma";
                    break;
                case PlanetNames.Jupiter:
                    strAlias = "Ju";
                    break;
                case PlanetNames.Saturn:
                    strAlias = "Sa";
                    break;
                case PlanetNames.Rahu:
                    strAlias = "Ra";
                    break;
                case PlanetNames.Ketu:
                    strAlias = "Ke";
                    break;
                default:
                    break;
            }
            return strAlias;
        }

        /// <summary>
        /// Fills the twelve sign cells of a South Indian kundali control. It wraps every planet,
        /// cusp and the fortuna in an HBody, buckets them by rasi, and orders each bucket by degree
        /// within the sign. The first six signs are listed ascending and Tula through Meena
        /// descending. Each body becomes one line of the form "alias d:m:s". Finally it sets the
        /// centre text and repaints.
        /// </summary>
        public static void DrawBhavaKundaliForMySouthControls(SouthIndianKundali kdl, Chart givenChart)
        {
            // Every cell is blanked first, so a sign with no bodies ends up empty rather than
            // keeping text from an earlier chart.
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
            string meshaText = "";
            string vrishabhaText = "";
            string mithunaText = "";
            string katakaText = "";
            string simhaText = "";
            string kanyaText = "";
            string tulaText = "";
            string vrischikaText = "";
            string dhanusText = "";
            string makaraText = "";
            string kumbhaText = "";
            string meenaText = "";
            List<HBody> allBodies = new List<HBody>();
            // One HBody per planet, carrying its alias, decimal longitude, degree within the sign,
            // DMS parts and rasi name.
            foreach (Planet plnt in givenChart.allNinePlanets)
            {
                HBody bdy = new HBody(plnt.PlanetEnglishName.ToString(), plnt.PlanetAlias.ToString(), plnt.PlanetDecimalLongitude, plnt.PlanetLongitudeInRasi, plnt.PlanetRasiD1LongitudeDMS, plnt.PlanetRasiD1.RasiSanskritName);
                allBodies.Add(bdy);
            }
            // Cusps are wrapped the same way, so they appear in the sign cells alongside the
            // planets.
            foreach (HouseCusp hc in givenChart.allCusps)
            {
                HBody bdy = new HBody(hc.CuspName.ToString(), hc.CuspAlias.ToString(), hc.CuspDecimalStartLongitude, hc.CuspRasiLongitude, hc.CuspRasiLongitudeDMS, hc.CuspRasiD1.RasiSanskritName);
                allBodies.Add(bdy);
            }
            // The fortuna point is added last as one more body.
            HBody fortunaBody = new HBody(givenChart.currentFortuna.Name.ToString(), givenChart.currentFortuna.FortunaAlias.ToString(), givenChart.currentFortuna.DecimalLongitude, givenChart.currentFortuna.RasiLongitude, givenChart.currentFortuna.RasiLongitudeDMSD1, givenChart.currentFortuna.RasiInD1.RasiSanskritName);
            allBodies.Add(fortunaBody);

            List<HBody> meshaBodies = new List<HBody>();
            List<HBody> vrishabhaBodies = new List<HBody>();
            List<HBody> mithunaBodies = new List<HBody>();
            List<HBody> katakaBodies = new List<HBody>();
            List<HBody> simhaBodies = new List<HBody>();
            List<HBody> kanyaBodies = new List<HBody>();
            List<HBody> tulaBodies = new List<HBody>();
            List<HBody> vrischikaBodies = new List<HBody>();
            List<HBody> dhanusBodies = new List<HBody>();
            List<HBody> makaraBodies = new List<HBody>();
            List<HBody> kumbhaBodies = new List<HBody>();
            List<HBody> meenaBodies = new List<HBody>();
            // Each body is tested against all twelve rasi names with separate if statements. A
            // body lands in the bucket for its own rasi, and one whose rasi matches none of them
            // lands nowhere.
            foreach (HBody hb in allBodies)
            {
                if (hb.BodyRasiName == RasiSanskritNames.Mesha)
                {
                    meshaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Vrishabha)
                {
                    vrishabhaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Mithuna)
                {
                    mithunaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Kataka)
                {
                    katakaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Simha)
                {
                    simhaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Kanya)
                {
                    kanyaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Tula)
                {
                    tulaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Vrischika)
                {
                    vrischikaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Dhanus)
                {
                    dhanusBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Makara)
                {
                    makaraBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Kumbha)
                {
                    kumbhaBodies.Add(hb);
                }
                if (hb.BodyRasiName == RasiSanskritNames.Meena)
                {
                    meenaBodies.Add(hb);
                }


            }//End for allbodies

            // Ordering step, repeated for each sign: collect degrees within the sign, sort them,
            // then for each sorted degree scan the bucket and take the body with that degree. For
            // example, Su at 3.2 and Mo at 12.5 in Mesha give Su then Mo.
            List<double> meshaBodyDegrees = new List<double>();
            foreach (HBody hbb in meshaBodies)
            {
                meshaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            meshaBodyDegrees.Sort();
            List<HBody> meshaOrderedBodies = new List<HBody>();
            for (int i = 0; i < meshaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in meshaBodies)
                {
                    if (bdd.BodyRasiLongitude == meshaBodyDegrees[i])
                    {
                        meshaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in meshaOrderedBodies)
            {
                // Each body adds one line: alias, a space, then the three DMS parts joined by
                // colons, ending in a newline.
                meshaText = meshaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> vrishabhaBodyDegrees = new List<double>();
            foreach (HBody hbb in vrishabhaBodies)
            {
                vrishabhaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            vrishabhaBodyDegrees.Sort();
            List<HBody> vrishabhaOrderedBodies = new List<HBody>();
            for (int i = 0; i < vrishabhaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in vrishabhaBodies)
                {
                    if (bdd.BodyRasiLongitude == vrishabhaBodyDegrees[i])
                    {
                        vrishabhaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in vrishabhaOrderedBodies)
            {
                vrishabhaText = vrishabhaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }


            List<double> mithunaBodyDegrees = new List<double>();
            foreach (HBody hbb in mithunaBodies)
            {
                mithunaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            mithunaBodyDegrees.Sort();
            List<HBody> mithunaOrderedBodies = new List<HBody>();
            for (int i = 0; i < mithunaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in mithunaBodies)
                {
                    if (bdd.BodyRasiLongitude == mithunaBodyDegrees[i])
                    {
                        mithunaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in mithunaOrderedBodies)
            {
                mithunaText = mithunaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }


            List<double> katakaBodyDegrees = new List<double>();
            foreach (HBody hbb in katakaBodies)
            {
                katakaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            katakaBodyDegrees.Sort();
            List<HBody> katakaOrderedBodies = new List<HBody>();
            for (int i = 0; i < katakaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in katakaBodies)
                {
                    if (bdd.BodyRasiLongitude == katakaBodyDegrees[i])
                    {
                        katakaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in katakaOrderedBodies)
            {
                katakaText = katakaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }



            List<double> simhaBodyDegrees = new List<double>();
            foreach (HBody hbb in simhaBodies)
            {
                simhaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            simhaBodyDegrees.Sort();
            List<HBody> simhaOrderedBodies = new List<HBody>();
            for (int i = 0; i < simhaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in simhaBodies)
                {
                    if (bdd.BodyRasiLongitude == simhaBodyDegrees[i])
                    {
                        simhaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in simhaOrderedBodies)
            {
                simhaText = simhaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> kanyaBodyDegrees = new List<double>();
            foreach (HBody hbb in kanyaBodies)
            {
                kanyaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            kanyaBodyDegrees.Sort();
            List<HBody> kanyaOrderedBodies = new List<HBody>();
            for (int i = 0; i < kanyaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in kanyaBodies)
                {
                    if (bdd.BodyRasiLongitude == kanyaBodyDegrees[i])
                    {
                        kanyaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in kanyaOrderedBodies)
            {
                kanyaText = kanyaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> tulaBodyDegrees = new List<double>();
            foreach (HBody hbb in tulaBodies)
            {
                tulaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            tulaBodyDegrees.Sort();
            // From Tula onward the sorted degrees are reversed, so these six signs list their
            // highest degree first. The same Su 3.2 and Mo 12.5 in Tula would show Mo before Su.
            tulaBodyDegrees.Reverse();
            List<HBody> tulaOrderedBodies = new List<HBody>();
            for (int i = 0; i < tulaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in tulaBodies)
                {
                    if (bdd.BodyRasiLongitude == tulaBodyDegrees[i])
                    {
                        tulaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in tulaOrderedBodies)
            {
                tulaText = tulaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> vrischikaBodyDegrees = new List<double>();
            foreach (HBody hbb in vrischikaBodies)
            {
                vrischikaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            vrischikaBodyDegrees.Sort();
            vrischikaBodyDegrees.Reverse();
            List<HBody> vrischikaOrderedBodies = new List<HBody>();
            for (int i = 0; i < vrischikaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in vrischikaBodies)
                {
                    if (bdd.BodyRasiLongitude == vrischikaBodyDegrees[i])
                    {
                        vrischikaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in vrischikaOrderedBodies)
            {
                vrischikaText = vrischikaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> dhanusBodyDegrees = new List<double>();
            foreach (HBody hbb in dhanusBodies)
            {
                dhanusBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            dhanusBodyDegrees.Sort();
            dhanusBodyDegrees.Reverse();
            List<HBody> dhanusOrderedBodies = new List<HBody>();
            for (int i = 0; i < dhanusBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in dhanusBodies)
                {
                    if (bdd.BodyRasiLongitude == dhanusBodyDegrees[i])
                    {
                        dhanusOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in dhanusOrderedBodies)
            {
                dhanusText = dhanusText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> makaraBodyDegrees = new List<double>();
            foreach (HBody hbb in makaraBodies)
            {
                makaraBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            makaraBodyDegrees.Sort();
            makaraBodyDegrees.Reverse();
            List<HBody> makaraOrderedBodies = new List<HBody>();
            for (int i = 0; i < makaraBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in makaraBodies)
                {
                    if (bdd.BodyRasiLongitude == makaraBodyDegrees[i])
                    {
                        makaraOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in makaraOrderedBodies)
            {
                makaraText = makaraText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> kumbhaBodyDegrees = new List<double>();
            foreach (HBody hbb in kumbhaBodies)
            {
                kumbhaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            kumbhaBodyDegrees.Sort();
            kumbhaBodyDegrees.Reverse();
            List<HBody> kumbhaOrderedBodies = new List<HBody>();
            for (int i = 0; i < kumbhaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in kumbhaBodies)
                {
                    if (bdd.BodyRasiLongitude == kumbhaBodyDegrees[i])
                    {
                        kumbhaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in kumbhaOrderedBodies)
            {
                kumbhaText = kumbhaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> meenaBodyDegrees = new List<double>();
            foreach (HBody hbb in meenaBodies)
            {
                meenaBodyDegrees.Add(hbb.BodyRasiLongitude);
            }
            meenaBodyDegrees.Sort();
            meenaBodyDegrees.Reverse();
            List<HBody> meenaOrderedBodies = new List<HBody>();
            for (int i = 0; i < meenaBodyDegrees.Count; i++)
            {
                foreach (HBody bdd in meenaBodies)
                {
                    if (bdd.BodyRasiLongitude == meenaBodyDegrees[i])
                    {
                        meenaOrderedBodies.Add(bdd);
                    }
                }
            }

            foreach (HBody fnlOrd in meenaOrderedBodies)
            {
                meenaText = meenaText + fnlOrd.BodyAlias.ToString() + " " + fnlOrd.BodyLongitudeDMS[0].ToString() + ":" + fnlOrd.BodyLongitudeDMS[1].ToString() + ":" + fnlOrd.BodyLongitudeDMS[2].ToString() + "\n";
            }


            // The finished strings are written back only after all twelve are built.
            kdl.MeshaText = meshaText;
            kdl.VrishabhaText = vrishabhaText;
            kdl.MithunaText = mithunaText;
            kdl.KatakaText = katakaText;
            kdl.SimhaText = simhaText;
            kdl.KanyaText = kanyaText;
            kdl.TulaText = tulaText;
            kdl.VrischikaText = vrischikaText;
            kdl.DhanusText = dhanusText;
            kdl.MakaraText = makaraText;
            kdl.KumbhaText = kumbhaText;
            kdl.MeenaText = meenaText;
            // The centre text is labelled "Bhava Kundali" and carries the chart's location and
            // ayanamsa details.
            kdl.InnerText = GetInnerText("Bhava Kundali", givenChart);
            // Refresh forces the control to repaint with the new cell and centre texts.
            kdl.Refresh();

        }//End Draw Bhava Koota

        /// <summary>
        /// To Get Text For Inner Text Property
        /// </summary>
        /// <param name="kundaliType"></param>
        /// <param name="givenChart"></param>
        /// <returns></returns>
        private static string GetInnerText(string kundaliType, Chart givenChart)
        {
            // Builds the kundali centre text line by line: the given kundali type, the chart
            // label, the place name, the longitude in d:m:s with its direction, the latitude
            // likewise, an "Ayanamsa:" line and the ayanamsa mode string.
            string strInnerText = "";

            double[] decimalDegreeLongitude = new double[3];
            double[] decimalDegreeLatitude = new double[3];

            // DecimalToDMSHMS returns a three-part array, which replaces the arrays allocated just
            // above. Its parts are joined with colons below.
            decimalDegreeLongitude = BasicCalculator.DecimalToDMSHMS(givenChart.chartLongitude);
            decimalDegreeLatitude = BasicCalculator.DecimalToDMSHMS(givenChart.chartLatitude);

            string longText = decimalDegreeLongitude[0] + ":" + decimalDegreeLongitude[1] + ":" + decimalDegreeLongitude[2];
            string latText = decimalDegreeLatitude[0] + ":" + decimalDegreeLatitude[1] + ":" + decimalDegreeLatitude[2];
            string strAstrnConstants;
            

            strAstrnConstants = givenChart.LabelToFill + "\n" + givenChart.chartPlaceName + "\n" + longText + " " + givenChart.GetLongitudeDirectionAsString() +
                "\n" + latText + " " + givenChart.GetLatitudeDirectionAsString() + "\nAyanamsa:\n" + givenChart.GetAyanamshaModeString();

            strInnerText = kundaliType + "\n" + strAstrnConstants;

            return strInnerText;


        }

        #endregion
        /// <summary>
        /// Rebuilds the planet and cusp table as 22 rows in three groups: nine planets, twelve
        /// house cusps and the fortuna. Each row has position, house, nakshatra with pada, and four
        /// lord columns. The lord columns show GetPlanetAlias codes for the rasi lord, nakshatra
        /// lord, sub lord and sub-sub lord, in that order.
        /// </summary>
        public static void FillListViewWithCuspPlanetDetails(ListView lvPlanetsCusps,Chart givenChart)
        {
            #region Cusps - so that readily available

            // Local copies of the twelve cusps, read from the chart's named cusp properties.
            HouseCusp hCusp1 = givenChart.currentLagnaCusp;
            HouseCusp hCusp2 = givenChart.currentSecondCusp;
            HouseCusp hCusp3 = givenChart.currentThirdCusp;
            HouseCusp hCusp4 = givenChart.currentFourthCusp;
            HouseCusp hCusp5 = givenChart.currentFifthCusp;
            HouseCusp hCusp6 = givenChart.currentSixthCusp;
            HouseCusp hCusp7 = givenChart.currentSeventhCusp;
            HouseCusp hCusp8 = givenChart.currentEigthCusp;
            HouseCusp hCusp9 = givenChart.currentNinthCusp;
            HouseCusp hCusp10 = givenChart.currentTenthCusp;
            HouseCusp hCusp11 = givenChart.currentEleventhCusp;
            HouseCusp hCusp12 = givenChart.currentTwelfthCusp;

            #endregion

            #region Planets - so that readily available

            Sun pSun = givenChart.currentSunPlanet;
            Moon pMoon = givenChart.currentMoonPlanet;
            Mercury pMerc = givenChart.currentMercuryPlanet;
            Venus pVenus = givenChart.currentVenusPlanet;
            Mars pMars = givenChart.currentMarsPlanet;
            Jupiter pJup = givenChart.currentJupiterPlanet;
            Saturn pSaturn = givenChart.currentSaturnPlanet;
            Rahu pRahu = givenChart.currentRahuPlanet;
            Ketu pKetu = givenChart.currentKetuPlanet;
            Uranus pUranus = givenChart.currentUranusPlanet;
            Neptune pNeptune = givenChart.currentNeptunePlanet;
            Pluto pPluto = givenChart.currentPlutoPlanet;

            #endregion
            // Updates are suspended while rows are built. Clear also removes the columns, so
            // re-adding them doesn't duplicate headers.
            lvPlanetsCusps.BeginUpdate();
            lvPlanetsCusps.Clear();
            lvPlanetsCusps.Items.Clear();
            lvPlanetsCusps.View = View.Details;
            // Eight columns. The first is right-aligned so the names sit next to their positions.
            lvPlanetsCusps.Columns.Add("Name", 75, HorizontalAlignment.Right);
            lvPlanetsCusps.Columns.Add("Position", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("House", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("Nakshatra", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SgL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("StL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SSL", 50, HorizontalAlignment.Left);

            // Groups are added in display order: planets, house cusps, fortuna.
            ListViewGroup lvGroupLagna = new ListViewGroup("Planets");
            lvPlanetsCusps.Groups.Add(lvGroupLagna);
            ListViewGroup lvGroupLagnapart = new ListViewGroup("House Cusps");
            lvPlanetsCusps.Groups.Add(lvGroupLagnapart);
            ListViewGroup lvGroupLagnaw = new ListViewGroup("Fortuna");
            lvPlanetsCusps.Groups.Add(lvGroupLagnaw);
            #region  Planets

            // Each row is added to the list and then given its group. Setting Group after Add
            // still moves the row into that group.
            ListViewItem item = new ListViewItem();
            item.UseItemStyleForSubItems = true;
            item.Text = pSun.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item);
            item.Group = lvGroupLagna;
            ListViewItem item1 = new ListViewItem();
            item1.UseItemStyleForSubItems = true;
            item1.Text = pMoon.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item1);
            item1.Group = lvGroupLagna;

            ListViewItem item2 = new ListViewItem();
            item2.UseItemStyleForSubItems = true;
            item2.Text = pMerc.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item2);
            item2.Group = lvGroupLagna;

            ListViewItem item3 = new ListViewItem();
            item3.UseItemStyleForSubItems = true;
            item3.Text = pVenus.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item3);
            item3.Group = lvGroupLagna;
            ListViewItem item4 = new ListViewItem();
            item4.UseItemStyleForSubItems = true;
            item4.Text = pMars.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item4);
            item4.Group = lvGroupLagna;
            ListViewItem item5 = new ListViewItem();
            item5.UseItemStyleForSubItems = true;
            item5.Text = pJup.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item5);
            item5.Group = lvGroupLagna;
            ListViewItem item6 = new ListViewItem();
            item6.UseItemStyleForSubItems = true;
            item6.Text = pSaturn.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item6);
            item6.Group = lvGroupLagna;
            ListViewItem item7 = new ListViewItem();
            item7.UseItemStyleForSubItems = true;
            item7.Text = pRahu.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item7);
            item7.Group = lvGroupLagna;
            
            ListViewItem item8 = new ListViewItem();
            item8.UseItemStyleForSubItems = true;
            item8.Text = pKetu.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(item8);
            item8.Group = lvGroupLagna;

            // The position cell is the rasi alias followed by the degree within the sign as d:m:s.
            // The house cell comes from the planet's cuspal house position.
            item.SubItems.Add( pSun.PlanetRasiD1.RasiAlias + " " + pSun.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pSun.PlanetRasiD1LongitudeDMS[1].ToString()+ ":" + pSun.PlanetRasiD1LongitudeDMS[2].ToString());
            item.SubItems.Add(pSun.PlanetHouseCuspalPosition.ToString());
            item.SubItems.Add(pSun.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pSun.PlanetNakshatraPada.ToString() + ")");
            item.SubItems.Add(GetPlanetAlias(pSun.PlanetRasiD1.RasiLord));
            item.SubItems.Add(GetPlanetAlias(pSun.PlanetNakshatra.NakshatraLord));
            item.SubItems.Add(GetPlanetAlias(pSun.PlanetSubLordName));
            item.SubItems.Add(GetPlanetAlias(pSun.PlanetSSLord));
            item1.SubItems.Add(pMoon.PlanetRasiD1.RasiAlias + " " + pMoon.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pMoon.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pMoon.PlanetRasiD1LongitudeDMS[2].ToString());
            item1.SubItems.Add(pMoon.PlanetHouseCuspalPosition.ToString());
            item1.SubItems.Add(pMoon.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pMoon.PlanetNakshatraPada.ToString() + ")");
            item1.SubItems.Add(GetPlanetAlias(pMoon.PlanetRasiD1.RasiLord));
            item1.SubItems.Add(GetPlanetAlias(pMoon.PlanetNakshatra.NakshatraLord));
            item1.SubItems.Add(GetPlanetAlias(pMoon.PlanetSubLordName));
            item1.SubItems.Add(GetPlanetAlias(pMoon.PlanetSSLord));
            
            item2.SubItems.Add(pMerc.PlanetRasiD1.RasiAlias + " " + pMerc.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pMerc.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pMerc.PlanetRasiD1LongitudeDMS[2].ToString());
            item2.SubItems.Add(pMerc.PlanetHouseCuspalPosition.ToString());
            item2.SubItems.Add(pMerc.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pMerc.PlanetNakshatraPada.ToString() + ")");
            item2.SubItems.Add(GetPlanetAlias(pMerc.PlanetRasiD1.RasiLord));
            item2.SubItems.Add(GetPlanetAlias(pMerc.PlanetNakshatra.NakshatraLord));
            item2.SubItems.Add(GetPlanetAlias(pMerc.PlanetSubLordName));
            item2.SubItems.Add(GetPlanetAlias(pMerc.PlanetSSLord));
            item3.SubItems.Add(pVenus.PlanetRasiD1.RasiAlias + " " + pVenus.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pVenus.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pVenus.PlanetRasiD1LongitudeDMS[2].ToString());
            item3.SubItems.Add(pVenus.PlanetHouseCuspalPosition.ToString());
            item3.SubItems.Add(pVenus.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pVenus.PlanetNakshatraPada.ToString() + ")");
            item3.SubItems.Add(GetPlanetAlias(pVenus.PlanetRasiD1.RasiLord));
            item3.SubItems.Add(GetPlanetAlias(pVenus.PlanetNakshatra.NakshatraLord));
            item3.SubItems.Add(GetPlanetAlias(pVenus.PlanetSubLordName));
            item3.SubItems.Add(GetPlanetAlias(pVenus.PlanetSSLord));
            item4.SubItems.Add(pMars.PlanetRasiD1.RasiAlias + " " + pMars.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pMars.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pMars.PlanetRasiD1LongitudeDMS[2].ToString());
            item4.SubItems.Add(pMars.PlanetHouseCuspalPosition.ToString());
            item4.SubItems.Add(pMars.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pMars.PlanetNakshatraPada.ToString() + ")");
            item4.SubItems.Add(GetPlanetAlias(pMars.PlanetRasiD1.RasiLord));
            item4.SubItems.Add(GetPlanetAlias(pMars.PlanetNakshatra.NakshatraLord));
            item4.SubItems.Add(GetPlanetAlias(pMars.PlanetSubLordName));
            item4.SubItems.Add(GetPlanetAlias(pMars.PlanetSSLord));
            item5.SubItems.Add(pJup.PlanetRasiD1.RasiAlias + " " + pJup.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pJup.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pJup.PlanetRasiD1LongitudeDMS[2].ToString());
            item5.SubItems.Add(pJup.PlanetHouseCuspalPosition.ToString());
            item5.SubItems.Add(pJup.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pJup.PlanetNakshatraPada.ToString() + ")");
            item5.SubItems.Add(GetPlanetAlias(pJup.PlanetRasiD1.RasiLord));
            item5.SubItems.Add(GetPlanetAlias(pJup.PlanetNakshatra.NakshatraLord));
            item5.SubItems.Add(GetPlanetAlias(pJup.PlanetSubLordName));
            item5.SubItems.Add(GetPlanetAlias(pJup.PlanetSSLord));
            item6.SubItems.Add(pSaturn.PlanetRasiD1.RasiAlias + " " + pSaturn.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pSaturn.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pSaturn.PlanetRasiD1LongitudeDMS[2].ToString());
            item6.SubItems.Add(pSaturn.PlanetHouseCuspalPosition.ToString());
            item6.SubItems.Add(pSaturn.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pSaturn.PlanetNakshatraPada.ToString() + ")");
            item6.SubItems.Add(GetPlanetAlias(pSaturn.PlanetRasiD1.RasiLord));
            item6.SubItems.Add(GetPlanetAlias(pSaturn.PlanetNakshatra.NakshatraLord));
            item6.SubItems.Add(GetPlanetAlias(pSaturn.PlanetSubLordName));
            item6.SubItems.Add(GetPlanetAlias(pSaturn.PlanetSSLord));
            item7.SubItems.Add(pRahu.PlanetRasiD1.RasiAlias + " " + pRahu.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pRahu.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pRahu.PlanetRasiD1LongitudeDMS[2].ToString());
            item7.SubItems.Add(pRahu.PlanetHouseCuspalPosition.ToString());
            item7.SubItems.Add(pRahu.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pRahu.PlanetNakshatraPada.ToString() + ")");
            item7.SubItems.Add(GetPlanetAlias(pRahu.PlanetRasiD1.RasiLord));
            item7.SubItems.Add(GetPlanetAlias(pRahu.PlanetNakshatra.NakshatraLord));
            item7.SubItems.Add(GetPlanetAlias(pRahu.PlanetSubLordName));
            item7.SubItems.Add(GetPlanetAlias(pRahu.PlanetSSLord));
            item8.SubItems.Add(pKetu.PlanetRasiD1.RasiAlias + " " + pKetu.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + pKetu.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + pKetu.PlanetRasiD1LongitudeDMS[2].ToString());
            item8.SubItems.Add(pKetu.PlanetHouseCuspalPosition.ToString());
            item8.SubItems.Add(pKetu.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + pKetu.PlanetNakshatraPada.ToString() + ")");
            item8.SubItems.Add(GetPlanetAlias(pKetu.PlanetRasiD1.RasiLord));
            item8.SubItems.Add(GetPlanetAlias(pKetu.PlanetNakshatra.NakshatraLord));
            item8.SubItems.Add(GetPlanetAlias(pKetu.PlanetSubLordName));
            item8.SubItems.Add(GetPlanetAlias(pKetu.PlanetSSLord));
            #endregion
            #region Cusps

            // The first cusp row is labelled with its CuspName. The other eleven use their number
            // followed by " cusp".
            ListViewItem itemc1 = new ListViewItem(hCusp1.CuspName.ToString());
            lvPlanetsCusps.Items.Add(itemc1);
            itemc1.Group = lvGroupLagnapart;
            ListViewItem itemc2 = new ListViewItem(hCusp2.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc2);
            itemc2.Group = lvGroupLagnapart;
            ListViewItem itemc3 = new ListViewItem(hCusp3.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc3);
            itemc3.Group = lvGroupLagnapart;
            ListViewItem itemc4 = new ListViewItem(hCusp4.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc4);
            itemc4.Group = lvGroupLagnapart;
            ListViewItem itemc5 = new ListViewItem(hCusp5.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc5);
            itemc5.Group = lvGroupLagnapart;
            ListViewItem itemc6 = new ListViewItem(hCusp6.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc6);
            itemc6.Group = lvGroupLagnapart;
            ListViewItem itemc7 = new ListViewItem(hCusp7.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc7);
            itemc7.Group = lvGroupLagnapart;
            ListViewItem itemc8 = new ListViewItem(hCusp8.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc8);
            itemc8.Group = lvGroupLagnapart;
            ListViewItem itemc9 = new ListViewItem(hCusp9.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc9);
            itemc9.Group = lvGroupLagnapart;
            ListViewItem itemc10 = new ListViewItem(hCusp10.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc10);
            itemc10.Group = lvGroupLagnapart;
            ListViewItem itemc11 = new ListViewItem(hCusp11.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc11);
            itemc11.Group = lvGroupLagnapart;
            ListViewItem itemc12 = new ListViewItem(hCusp12.CuspNumber.ToString() + " cusp");
            lvPlanetsCusps.Items.Add(itemc12);
            itemc12.Group = lvGroupLagnapart;

            itemc1.SubItems.Add(hCusp1.CuspRasiD1.RasiAlias + " " + hCusp1.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp1.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp1.CuspRasiLongitudeDMS[2].ToString());
            // Cusps have no house value, so a single space fills that column and keeps the
            // following subitems under the correct headers.
            itemc1.SubItems.Add(" ");
            itemc1.SubItems.Add(hCusp1.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp1.CuspNakshatraPada.ToString() + ")");
            itemc1.SubItems.Add(GetPlanetAlias(hCusp1.CuspRasiD1.RasiLord));
            itemc1.SubItems.Add(GetPlanetAlias(hCusp1.CuspNakshatra.NakshatraLord));
            itemc1.SubItems.Add(GetPlanetAlias(hCusp1.CuspSubLordName));
            itemc1.SubItems.Add(GetPlanetAlias(hCusp1.CuspSSLord));
            itemc2.SubItems.Add(hCusp2.CuspRasiD1.RasiAlias + " " + hCusp2.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp2.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp2.CuspRasiLongitudeDMS[2].ToString());
            itemc2.SubItems.Add(" ");
            itemc2.SubItems.Add(hCusp2.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp2.CuspNakshatraPada.ToString() + ")");
            itemc2.SubItems.Add(GetPlanetAlias(hCusp2.CuspRasiD1.RasiLord));
            itemc2.SubItems.Add(GetPlanetAlias(hCusp2.CuspNakshatra.NakshatraLord));
            itemc2.SubItems.Add(GetPlanetAlias(hCusp2.CuspSubLordName));
            itemc2.SubItems.Add(GetPlanetAlias(hCusp2.CuspSSLord));
            itemc3.SubItems.Add(hCusp3.CuspRasiD1.RasiAlias + " " + hCusp3.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp3.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp3.CuspRasiLongitudeDMS[2].ToString());
            itemc3.SubItems.Add(" ");
            itemc3.SubItems.Add(hCusp3.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp3.CuspNakshatraPada.ToString() + ")");
            itemc3.SubItems.Add(GetPlanetAlias(hCusp3.CuspRasiD1.RasiLord));
            itemc3.SubItems.Add(GetPlanetAlias(hCusp3.CuspNakshatra.NakshatraLord));
            itemc3.SubItems.Add(GetPlanetAlias(hCusp3.CuspSubLordName));
            itemc3.SubItems.Add(GetPlanetAlias(hCusp3.CuspSSLord));
            itemc4.SubItems.Add(hCusp4.CuspRasiD1.RasiAlias + " " + hCusp4.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp4.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp4.CuspRasiLongitudeDMS[2].ToString());
            itemc4.SubItems.Add(" ");
            itemc4.SubItems.Add(hCusp4.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp4.CuspNakshatraPada.ToString() + ")");
            itemc4.SubItems.Add(GetPlanetAlias(hCusp4.CuspRasiD1.RasiLord));
            itemc4.SubItems.Add(GetPlanetAlias(hCusp4.CuspNakshatra.NakshatraLord));
            itemc4.SubItems.Add(GetPlanetAlias(hCusp4.CuspSubLordName));
            itemc4.SubItems.Add(GetPlanetAlias(hCusp4.CuspSSLord));
            itemc5.SubItems.Add(hCusp5.CuspRasiD1.RasiAlias + " " + hCusp5.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp5.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp5.CuspRasiLongitudeDMS[2].ToString());
            itemc5.SubItems.Add(" ");
            itemc5.SubItems.Add(hCusp5.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp5.CuspNakshatraPada.ToString() + ")");
            itemc5.SubItems.Add(GetPlanetAlias(hCusp5.CuspRasiD1.RasiLord));
            itemc5.SubItems.Add(GetPlanetAlias(hCusp5.CuspNakshatra.NakshatraLord));
            itemc5.SubItems.Add(GetPlanetAlias(hCusp5.CuspSubLordName));
            itemc5.SubItems.Add(GetPlanetAlias(hCusp5.CuspSSLord));
            itemc6.SubItems.Add(hCusp6.CuspRasiD1.RasiAlias + " " + hCusp6.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp6.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp6.CuspRasiLongitudeDMS[2].ToString());
            itemc6.SubItems.Add(" ");
            itemc6.SubItems.Add(hCusp6.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp6.CuspNakshatraPada.ToString() + ")");
            itemc6.SubItems.Add(GetPlanetAlias(hCusp6.CuspRasiD1.RasiLord));
            itemc6.SubItems.Add(GetPlanetAlias(hCusp6.CuspNakshatra.NakshatraLord));
            itemc6.SubItems.Add(GetPlanetAlias(hCusp6.CuspSubLordName));
            itemc6.SubItems.Add(GetPlanetAlias(hCusp6.CuspSSLord));
            itemc7.SubItems.Add(hCusp7.CuspRasiD1.RasiAlias + " " + hCusp7.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp7.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp7.CuspRasiLongitudeDMS[2].ToString());
            itemc7.SubItems.Add(" ");
            itemc7.SubItems.Add(hCusp7.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp7.CuspNakshatraPada.ToString() + ")");
            itemc7.SubItems.Add(GetPlanetAlias(hCusp7.CuspRasiD1.RasiLord));
            itemc7.SubItems.Add(GetPlanetAlias(hCusp7.CuspNakshatra.NakshatraLord));
            itemc7.SubItems.Add(GetPlanetAlias(hCusp7.CuspSubLordName));
            itemc7.SubItems.Add(GetPlanetAlias(hCusp7.CuspSSLord));
            itemc8.SubItems.Add(hCusp8.CuspRasiD1.RasiAlias + " " + hCusp8.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp8.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp8.CuspRasiLongitudeDMS[2].ToString());
            itemc8.SubItems.Add(" ");
            itemc8.SubItems.Add(hCusp8.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp8.CuspNakshatraPada.ToString() + ")");
            itemc8.SubItems.Add(GetPlanetAlias(hCusp8.CuspRasiD1.RasiLord));
            itemc8.SubItems.Add(GetPlanetAlias(hCusp8.CuspNakshatra.NakshatraLord));
            itemc8.SubItems.Add(GetPlanetAlias(hCusp8.CuspSubLordName));
            itemc8.SubItems.Add(GetPlanetAlias(hCusp8.CuspSSLord));
            itemc9.SubItems.Add(hCusp9.CuspRasiD1.RasiAlias + " " + hCusp9.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp9.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp9.CuspRasiLongitudeDMS[2].ToString());
            itemc9.SubItems.Add(" ");
            itemc9.SubItems.Add(hCusp9.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp9.CuspNakshatraPada.ToString() + ")");
            itemc9.SubItems.Add(GetPlanetAlias(hCusp9.CuspRasiD1.RasiLord));
            itemc9.SubItems.Add(GetPlanetAlias(hCusp9.CuspNakshatra.NakshatraLord));
            itemc9.SubItems.Add(GetPlanetAlias(hCusp9.CuspSubLordName));
            itemc9.SubItems.Add(GetPlanetAlias(hCusp9.CuspSSLord));
            itemc10.SubItems.Add(hCusp10.CuspRasiD1.RasiAlias + " " + hCusp10.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp10.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp10.CuspRasiLongitudeDMS[2].ToString());
            itemc10.SubItems.Add(" ");
            itemc10.SubItems.Add(hCusp10.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp10.CuspNakshatraPada.ToString() + ")");
            itemc10.SubItems.Add(GetPlanetAlias(hCusp10.CuspRasiD1.RasiLord));
            itemc10.SubItems.Add(GetPlanetAlias(hCusp10.CuspNakshatra.NakshatraLord));
            itemc10.SubItems.Add(GetPlanetAlias(hCusp10.CuspSubLordName));
            itemc10.SubItems.Add(GetPlanetAlias(hCusp10.CuspSSLord));
            itemc11.SubItems.Add(hCusp11.CuspRasiD1.RasiAlias + " " + hCusp11.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp11.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp11.CuspRasiLongitudeDMS[2].ToString());
            itemc11.SubItems.Add(" ");
            itemc11.SubItems.Add(hCusp11.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp11.CuspNakshatraPada.ToString() + ")");
            itemc11.SubItems.Add(GetPlanetAlias(hCusp11.CuspRasiD1.RasiLord));
            itemc11.SubItems.Add(GetPlanetAlias(hCusp11.CuspNakshatra.NakshatraLord));
            itemc11.SubItems.Add(GetPlanetAlias(hCusp11.CuspSubLordName));
            itemc11.SubItems.Add(GetPlanetAlias(hCusp11.CuspSSLord));
            itemc12.SubItems.Add(hCusp12.CuspRasiD1.RasiAlias + " " + hCusp12.CuspRasiLongitudeDMS[0].ToString() + ":" + hCusp12.CuspRasiLongitudeDMS[1].ToString() + ":" + hCusp12.CuspRasiLongitudeDMS[2].ToString());
            itemc12.SubItems.Add(" ");
            itemc12.SubItems.Add(hCusp12.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + hCusp12.CuspNakshatraPada.ToString() + ")");
            itemc12.SubItems.Add(GetPlanetAlias(hCusp12.CuspRasiD1.RasiLord));
            itemc12.SubItems.Add(GetPlanetAlias(hCusp12.CuspNakshatra.NakshatraLord));
            itemc12.SubItems.Add(GetPlanetAlias(hCusp12.CuspSubLordName));
            itemc12.SubItems.Add(GetPlanetAlias(hCusp12.CuspSSLord));
            #endregion
            // The fortuna row uses the same column order. Its house cell comes from
            // BhavaPosFortuna, and its nakshatra pada is wrapped with spaces inside the brackets.
            ListViewItem item9 = new ListViewItem();
            item9.UseItemStyleForSubItems = true;
            item9.Text = givenChart.currentFortuna.Name.ToString();
            lvPlanetsCusps.Items.Add(item9);
            item9.Group = lvGroupLagnaw;
            item9.SubItems.Add(givenChart.currentFortuna.RasiInD1.RasiAlias + " " + givenChart.currentFortuna.RasiLongitudeDMSD1[0].ToString() + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[1].ToString() + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[2].ToString());
            item9.SubItems.Add(givenChart.currentFortuna.BhavaPosFortuna.ToString());
            item9.SubItems.Add(givenChart.currentFortuna.FortunaNakshatra.NakshatraSanskritName.ToString() + " (" + givenChart.currentFortuna.FortunaNakshatraPada.ToString() + ") ");
            item9.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.RasiInD1.RasiLord));
            item9.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaNakshatra.NakshatraLord));
            item9.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSubLordName));
            item9.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSSLord));
            
            // Resizing to header width replaces the widths passed to Columns.Add above.
            lvPlanetsCusps.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvPlanetsCusps.EndUpdate();
        }//End Fill List View With Cusp Planet Details

        /// <summary>
        /// Shows the ruling-planet lords as two grouped rows, Lagna and Moon. Each row has sign,
        /// star, sub and sub-sub lords, written with full enum names rather than the two-letter
        /// aliases.
        /// </summary>
        public static void FillListViewWithRPs(ListView lv,Chart givenChart)
        {
            // Clear removes the old columns and rows before BeginUpdate, so each call starts from
            // an empty control.
            lv.Clear();
            lv.Items.Clear();
            lv.View = View.Details;
            
            lv.BeginUpdate();
            // The first column header is blank because both rows carry only a space as their text;
            // the group headers identify them.
            lv.Columns.Add("     ", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sign Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Star Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sub Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sub Sub Lord", 150, HorizontalAlignment.Left);
            ListViewGroup lvGroupLagnaD1 = new ListViewGroup("Lagna");
            lv.Groups.Add(lvGroupLagnaD1);
            ListViewGroup lvGroupMoonD1 = new ListViewGroup("Moon");
            lv.Groups.Add(lvGroupMoonD1);
            

            ListViewItem itemD1 = new ListViewItem();
            itemD1.UseItemStyleForSubItems = true;
            itemD1.Text = " ";
            lv.Items.Add(itemD1);
            itemD1.Group = lvGroupLagnaD1;
           
        // Lagna lords come from the chart's first cusp.
        itemD1.SubItems.Add(givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString());
        itemD1.SubItems.Add(givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString());
        itemD1.SubItems.Add(givenChart.currentLagnaCusp.CuspSubLordName.ToString());
        itemD1.SubItems.Add(givenChart.currentLagnaCusp.CuspSSLord.ToString());
           

            ListViewItem itemD4 = new ListViewItem();
            itemD4.UseItemStyleForSubItems = true;
            itemD4.Text = " ";
            lv.Items.Add(itemD4);
            itemD4.Group = lvGroupMoonD1;

 // Moon lords come from the chart's Moon, in the same column order as the lagna row.
 itemD4.SubItems.Add(givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString());
        itemD4.SubItems.Add(givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString());
        itemD4.SubItems.Add(givenChart.currentMoonPlanet.PlanetSubLordName.ToString());
        itemD4.SubItems.Add(givenChart.currentMoonPlanet.PlanetSSLord.ToString());
             
           
            
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lv.EndUpdate();
        }//End Fill List View With RPs

        /// <summary>
        /// Writes three lines: the day lord, the planets in the star of retrograde planets, and the
        /// planets in the sub of retrograde planets. Each list is written as names separated by ",
        /// ", or is replaced by a "No planets" sentence when empty.
        /// </summary>
        public static void FillRichTextBoxWithDayLordInfo(RichTextBox rtb, Chart givenChart)
        {
            string strDayLord = "Day Lord Is: " + givenChart.dayLord.ToString();
            string kruraStr = "Planets in the star of retrograde planets: ";
            if (givenChart.planetsInStarOfRetro.Count > 0)
            {
                foreach (PlanetNames kr in givenChart.planetsInStarOfRetro)
                {
                    // Every name, including the last, is followed by ", ". Mars and Saturn give
                    // "Planets in the star of retrograde planets: Mars, Saturn, ".
                    kruraStr = kruraStr + kr.ToString() + ", ";
                }
            }
            else
            {
                // An empty list replaces the whole line, label included, with this sentence.
                kruraStr = "No planets in star of retrograde planets";
            }

            string papaStr = "Planets in the sub of retrograde planets: ";
            if (givenChart.planetsInSubOfRetro.Count > 0)
            {
                foreach (PlanetNames pp in givenChart.planetsInSubOfRetro)
                {
                    papaStr = papaStr + pp.ToString() + ", ";
                }
            }
            else
            {
                papaStr = "No planets in sub of retrograde planets";
            }
            rtb.Text = strDayLord + "\n" + kruraStr + "\n" + papaStr;


        }//End Fill RichTextBox With Day Lord Info
        /// <summary>
        /// Resets and refills the ruling-planet display from the chart's lagna cusp, Moon, day lord
        /// and the two retrograde lists, then repaints it.
        /// </summary>
        public static void DrawRulingPlanets(RulingPlanetsDisplay rpDisplay,Chart givenChart)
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
            // The old lists are emptied before new lists are assigned below.
            rpDisplay.PlanetsInStarOfRetro.Clear();
            rpDisplay.PlanetsInSubOfRetro.Clear();

            #region  For D1
            // Full enum names are used here, matching FillListViewWithRPs rather than the
            // two-letter aliases.
            rpDisplay.LagSignLord = givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString();
            rpDisplay.LagStarLord = givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString();
            rpDisplay.LagSubLord = givenChart.currentLagnaCusp.CuspSubLordName.ToString();
            rpDisplay.LagSubSubLord = givenChart.currentLagnaCusp.CuspSSLord.ToString();
            rpDisplay.MoonSignLord = givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString();
            rpDisplay.MoonStarLord = givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString();
            rpDisplay.MoonSubLord =  givenChart.currentMoonPlanet.PlanetSubLordName.ToString();
            rpDisplay.MoonSubSubLord = givenChart.currentMoonPlanet.PlanetSSLord.ToString();

            rpDisplay.DayLord = givenChart.dayLord.ToString();
            List<string> kr = new List<string>();
            foreach (PlanetNames pln in givenChart.planetsInStarOfRetro)
            {
                kr.Add(pln.ToString());
            }
            List<string> pp = new List<string>();
            foreach (PlanetNames pln in givenChart.planetsInSubOfRetro)
            {
                pp.Add(pln.ToString());
            }
            // The display receives newly built string lists, replacing its list references rather
            // than filling the ones cleared above.
            rpDisplay.PlanetsInStarOfRetro = kr;
            rpDisplay.PlanetsInSubOfRetro = pp;
            #endregion
            
            // Refresh repaints the control with the new values.
            rpDisplay.Refresh();

        }//End Draw Ruling Planets

        #region Save
        /// <summary>
        /// Builds a landscape A4 report from the computed lists and publishes it as PDF, XPS or
        /// text, depending on saveAs. It reads DateList, PanchangaList and LagList at the same
        /// index, so DoCalculation and ComputeLagna must have run. Any saveAs value other than the
        /// three handled leaves the report unpublished, with no message.
        /// </summary>
        public static void SavePanchanga(string AstrologerName, string FilePath, string saveAs)
        {
            Report report = new Report();

            // Set report document information:
            report.Info.Title = "Panchanga";
            // The astrologer name fills both the Author and Creator fields of the document
            // information.
            report.Info.Author = AstrologerName;
            report.Info.Creator = AstrologerName;
            ISection section = report.AddSection();
            section.PageSize = PageSizes.A4;
            section.PageOrientation = PageOrientation.Landscape;
            section.PageSpacings.All = 15;
            section.PagePaddings.All = 10;
            // Page numbers are centred, shifted 10 units left, continue across the section and are
            // skipped on the first page.
            section.PageNumbering = new PageNumbering();
            section.PageNumbering.Style = new Style(new Font("Arial", 8f), Brushes.Black);
            section.PageNumbering.Template = "Page {0} of {2}";
            section.PageNumbering.Continue = true;
            section.PageNumbering.SkipFirst = true;
            section.PageNumbering.Alignment = PageNumberAlignment.Center;
            section.PageNumbering.OffsetX = -10;
            // Add title:
            Style titleStyle = new Style(new Font("Arial", 12.0f), Brushes.Brown);
            Style styleHead = new Style(new Font("Arial", 10.0f, FontStyle.Bold), Brushes.Black);

            Style styleBold = new Style(new Font("Arial", 10.0f, FontStyle.Regular), Brushes.Black);
            Style styleData = new Style(new Font("Arial", 9.0f, FontStyle.Regular), Brushes.Black);

            Style styleAstrInfo = new Style(new Font("Arial", 8f, FontStyle.Italic), Brushes.Blue);

            // Boxed title block with a brown border and a light background. It holds the heading,
            // the period line and the location line.
            IText textTitle = section.AddText();
            textTitle.Style = titleStyle;
            textTitle.Borders = new Borders(new Pen(Colors.Brown, 2), 10);
            textTitle.Spacings.Bottom = 2;
            textTitle.Paddings = new Paddings(5, 5, 5, 10);
            textTitle.Background.Brush = new SolidColorBrush(new Color(250, 250, 250));
            textTitle.AddContent("Panchanga");
            textTitle.AddLineBreak();
            // With the default step this reads "... At Increments of: 24 hour/s" between the two
            // long dates.
            textTitle.AddContent("Generated For Period: " + startDate.ToLongDateString() + " To " + endDate.ToLongDateString() + " At Increments of: " + calcIncrementValue.ToString() + " hour/s");
            textTitle.AddLineBreak();

            double longDecimal = longitude;
            double[] longDms = new double[3];
            longDms = BasicCalculator.DecimalToDMSHMS(longDecimal);
            string longDirText = "";
            // The direction letter comes only from the sign of the decimal value; the DMS parts
            // come from DecimalToDMSHMS.
            if (longDecimal < 0)
            {
                longDirText = "W";
            }
            else
            {
                longDirText = "E";
            }

            double latDecimal = latitude;
            double[] latDms = new double[3];
            latDms = BasicCalculator.DecimalToDMSHMS(latDecimal);
            string latDirText = "";
            if (latDecimal < 0)
            {
                latDirText = "S";
            }
            else
            {
                latDirText = "N";
            }

            // The DMS parts are joined with colons and followed by the direction letter.
            string longText = longDms[0] + ":" + longDms[1] + ":" + longDms[2] + " " + longDirText;
            string latText = latDms[0] + ":" + latDms[1] + ":" + latDms[2] + " " + latDirText;

            // Location line: place name, longitude, latitude and GMT offset to two decimals.
            textTitle.AddContent("Location: " + placeName  + " " + longText + " , " + latText + " Time Zone: " + GMTOffSet.ToString("F2") + " Hrs");


            // Data table at 95% of the available width, with black borders and small spacings
            // above, below and to the left.
            ITable table = section.AddTable();
            table.Borders = new Borders(Pens.Black);
            table.Spacings.Top = 3;
            table.Spacings.Bottom = 2;
            table.Spacings.Left = 10;
            table.Width = new RelativeWidth(95);
            // Add table header:
            IHeader header = table.Header;
            header.Height = new FixedHeight(15.0f);
            // Repeat reprints the header row at the top of every page the table spans.
            header.Repeat = true;
            // Header Cells:
            ICell cellHead = header.AddCell();
            cellHead.Borders = new Borders(Pens.Black);
            cellHead.Alignment.Vertical = Alignment.Middle;
            // Relative widths are 25 for the date column and 10 for each of the other six, a total
            // of 85. Each data cell below repeats the width of its header so the columns line up.
            cellHead.Width = new RelativeWidth(25);
            // textTitle is reused for each header cell. The title block is already filled, so
            // reassigning the variable leaves it unchanged.
            textTitle = cellHead.AddText();
                     textTitle.Style = styleHead;
                     textTitle.Alignment = TextAlignment.Center;
                     textTitle.AddContent("Date and Time");
            
            cellHead = header.AddCell();
            cellHead.Borders = new Borders(Pens.Black);
            cellHead.Alignment.Vertical = Alignment.Middle;
            cellHead.Width = new RelativeWidth(10);
            textTitle = cellHead.AddText();
                     textTitle.Style = styleHead;
                     textTitle.Alignment = TextAlignment.Center;
                    textTitle.AddContent("Tithi");
            
           cellHead = header.AddCell();
            cellHead.Borders = new Borders(Pens.Black);
            cellHead.Alignment.Vertical = Alignment.Middle;
            cellHead.Width = new RelativeWidth(10);
            textTitle = cellHead.AddText();
                   textTitle.Style = styleHead;
                   textTitle.Alignment = TextAlignment.Center;
                   textTitle.AddContent("Vasara");
                     
                 
            
            cellHead = header.AddCell();
            cellHead.Borders = new Borders(Pens.Black);
            cellHead.Alignment.Vertical = Alignment.Middle;
            cellHead.Width = new RelativeWidth(10);
            textTitle = cellHead.AddText();
                        textTitle.Style = styleHead;
                        textTitle.Alignment = TextAlignment.Center;
                        textTitle.AddContent("Nakshatra");

            cellHead = header.AddCell();
            cellHead.Borders = new Borders(Pens.Black);
            cellHead.Alignment.Vertical = Alignment.Middle;
            cellHead.Width = new RelativeWidth(10);
            textTitle = cellHead.AddText();
                        textTitle.Style = styleHead;
                        textTitle.Alignment = TextAlignment.Center;
                        textTitle.AddContent("Yoga");
                      
            cellHead = header.AddCell();
            cellHead.Borders = new Borders(Pens.Black);
            cellHead.Alignment.Vertical = Alignment.Middle;
            cellHead.Width = new RelativeWidth(10);
            textTitle = cellHead.AddText();
                     textTitle.Style = styleHead;
                     textTitle.Alignment = TextAlignment.Center;
                        textTitle.AddContent("Karana");


            cellHead = header.AddCell();
            cellHead.Borders = new Borders(Pens.Black);
            cellHead.Alignment.Vertical = Alignment.Middle;
            cellHead.Width = new RelativeWidth(10);
            textTitle = cellHead.AddText();
                   textTitle.Style = styleHead;
                   textTitle.Alignment = TextAlignment.Center;
                        textTitle.AddContent("Lagna");

           
            // Add data rows:
            IRow row = null;
            ICell cell = null;
            // One row per sample. PanchangaList[i] and LagList[i] are read at the same index as
            // DateList[i].
            for (int i = 0; i < DateList.Count; i++)
            {

                row = table.AddRow();
                cell = row.AddCell();
                cell.Width = new RelativeWidth(25);
                cell.Borders = new Borders(Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1.0f;
                textTitle = cell.AddText();
                    textTitle.Style = styleData;
                    textTitle.Alignment.Horizontal = Alignment.Left;
                        // Left-aligned date cell using DateTime.ToString in the current culture.
                        // The element cells that follow are centred.
                        textTitle.AddContent(DateList[i].ToString());
                
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1.0f;
                textTitle = cell.AddText();
                     textTitle.Style = styleData;
                     textTitle.Alignment.Horizontal = Alignment.Center;
                     textTitle.AddContent(PanchangaList[i].ThisTithi.ToString());
                          
            
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1.0f;
                textTitle = cell.AddText();
                     textTitle.Style = styleData;
                     textTitle.Alignment.Horizontal = Alignment.Center;
                     textTitle.AddContent(PanchangaList[i].ThisVasara.ToString());
                    
            
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1.0f;
                textTitle = cell.AddText();
                    textTitle.Style = styleData;
                    textTitle.Alignment.Horizontal = Alignment.Center;
                    textTitle.AddContent(PanchangaList[i].ThisNakshatra.ToString());

                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1.0f;
                textTitle = cell.AddText();
                    textTitle.Style = styleData;
                    textTitle.Alignment.Horizontal = Alignment.Center;
                    textTitle.AddContent(PanchangaList[i].ThisYoga.ToString());
                                    
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1.0f;
                textTitle = cell.AddText();
                     textTitle.Style = styleData;
                     textTitle.Alignment.Horizontal = Alignment.Center;
                    textTitle.AddContent(PanchangaList[i].ThisKarana.ToString());
                                
                cell = row.AddCell();
                cell.Width = new RelativeWidth(10);
                cell.Borders = new Borders(Pens.Black);
                cell.Alignment.Vertical = Alignment.Middle;
                cell.Paddings.All = 1.0f;
                textTitle = cell.AddText();
                     textTitle.Style = styleData;
                     textTitle.Alignment.Horizontal = Alignment.Center;
                    // The lagna cell puts the lord in brackets directly after the rasi name, with
                    // no space in between, unlike the list view and the text export.
                    textTitle.AddContent(LagList[i].CuspRasiD1.RasiSanskritName.ToString() + "(" + LagList[i].CuspRasiD1.RasiLord.ToString() + ")");

            }

            // Add report Footer:
            Siberix.Report.Section.IFooter footReport = section.AddFooter();
            // The footer is 50 units high and repeats on every page. It holds the astrologer line
            // at offset (10, 1), a brown rule at (10, 10) and a fixed credit line at (10, 15).
            footReport.Height = 50;
            footReport.Repeat = true;
            IText textFooter13 = footReport.AddText(10, 1);
            textFooter13.Style = styleAstrInfo;
            textFooter13.AddContent("Astrologer: " + AstrologerName);
            Siberix.Report.IRule ruleTableF2 = footReport.AddRule(10, 10);
            ruleTableF2.Pen = new Pen(Colors.Brown, 1);
            ruleTableF2.Spacings = new VerticalSpacings(1, 1);
            IText textFooterMsg = footReport.AddText(10, 15);
            textFooterMsg.Style = styleAstrInfo;
            textFooterMsg.AddContent("Printed From Jyotishya Deepika, " + "(Copyright)Dr. Jane Example, 12 Sample Street, Example City 00000; +00-00-00000000; www.astro-tools.example");
            // Publish report:
            try
            {
                // saveAs must match "PDF", "XPS" or "TEXT" exactly, case included. Any other value
                // falls to the default branch and nothing is written.
                switch (saveAs)
                {
                    case "PDF":
                        report.Publish(FilePath, FileFormat.PDF);
                        break;
                    case "XPS":
                        report.Publish(FilePath, FileFormat.XPS);
                        break;
                    case "TEXT":
                        report.Publish(FilePath, FileFormat.Text);
                        break;
                    default:
                        break;

                }
            }
            catch (Exception exr)
            {
                // Any publishing failure shows this error message. The exception detail is not
                // displayed or rethrown.
                MessageBox.Show("The Chart could not be saved due to problem, try again", "Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

    }//End of Class
}
