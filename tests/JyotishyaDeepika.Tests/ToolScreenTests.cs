/*
 * Opens the program's screens with the Bangalore settings and calls their non-public handlers by
 * reflection, as a click or an activation would. It then checks the lists, text boxes and static
 * engine state that the handlers leave behind. Field reads a field anywhere up the type chain and
 * throws if there is none, and Call rethrows the exception the handler itself raised. ModalDialogs
 * answers and collects the dialogs that handlers open, and WaitFor pumps screens that calculate on
 * a BackgroundWorker until the work completes. Expected values are recomputed directly with
 * HouseCusp, Moon and BasicCalculator for the same moments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MelnoDex_Atlas;
using SelbeNia;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Drives the launcher, the four tool windows of the first commit (ephemeris, panchanga, lagna transit, retrogression finder)
    /// and the chart window through their own handlers, as the launcher opens them for Bangalore: the live chart, the date checks,
    /// the calculations, the chart of a row, the printing of the ending times and a new place.
    /// </summary>
    public class ToolScreenTests
    {
        /// <summary>
        /// Covers public and non-public instance members, so the designer's private controls and
        /// protected On... methods are found.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void LauncherShowsTheLiveChartAndOpensEachToolOnce()
        {
            using (ToolLauncher launcher = new ToolLauncher())
            {
                // The checks below rely on Show having filled the real-time chart and its
                // controls.
                launcher.Show();
                Chart live = RealTimeTimeChart.RealInstanceChart;
                Assert.Equal("Bangalore", GUIManager.defaultPlaceName);
                // The live chart must be of the current moment, at most one minute old.
                Assert.InRange((DateTime.Now - live.chartDateTime).TotalMinutes, 0, 1);
                HouseCusp lagna = live.currentLagnaCusp;
                // The lagna's line must appear in the south kundali cell named after the lagna's
                // sign, which is read through the sign's Sanskrit name plus "Text".
                Assert.Contains(lagna.CuspAlias + " " + string.Join(":", lagna.CuspRasiLongitudeDMS), (string)typeof(MelnoDex_Controls.SouthIndianKundali)
                    .GetProperty(lagna.CuspRasiD1.RasiSanskritName + "Text").GetValue(Field<MelnoDex_Controls.SouthIndianKundali>(launcher, "rtSouthKundali")));
                Assert.Equal(lagna.CuspRasiD1.RasiLord.ToString(), Field<MelnoDex_Controls.RulingPlanetsDisplay>(launcher, "rtRulingPlanets").LagSignLord);

                Button zodiacPoints = Field<Button>(launcher, "btnZodiacPoints");
                // First click opens the tool, and a second click while it is open keeps the same
                // form. Closing it clears GUIManager.zodiacPointFinder, and a later click creates
                // a new instance.
                zodiacPoints.PerformClick();
                Form tool = GUIManager.zodiacPointFinder;
                Assert.True(tool.Visible);
                zodiacPoints.PerformClick();
                Assert.Same(tool, GUIManager.zodiacPointFinder);
                tool.Close();
                Assert.Null(GUIManager.zodiacPointFinder);
                zodiacPoints.PerformClick();
                Assert.NotSame(tool, GUIManager.zodiacPointFinder);
                // Closed so that no visible form is left behind after the test.
                GUIManager.zodiacPointFinder.Close();
            }
        }

        [Fact]
        public void DoubleClickedEphemerisRowOpensTheChartWindowOfItsMoment()
        {
            using (EphemerisGeneratorScreen screen = NewEphemerisScreen())
            {
                screen.Show();
                ListView list = Field<ListView>(screen, "lvEpheCalcResults");
                // The third row. Its Text is a date and time, parsed below to match the chart's
                // moment.
                ListViewItem row = list.Items[2];
                row.Selected = true;
                // OnDoubleClick is protected on Control, so it is invoked by reflection. It raises
                // the list's DoubleClick handlers as a user's double click would.
                typeof(Control).GetMethod("OnDoubleClick", Members).Invoke(list, new object[] { EventArgs.Empty });

                // The handler leaves the chart of the selected row in this static field.
                Chart chart = clsPlanetaryPositions.instanceChart;
                using (BhavaKundali window = GUIManager.instanceBhavaKundaliScreen)
                {
                    Assert.True(window.Visible);
                    Assert.Equal(DateTime.Parse(row.Text), chart.chartDateTime);
                    Assert.Equal(chart.allPlanets.Count + 1, Field<ListView>(window, "lvPlanets").Items.Count); // and the fortuna
                    Assert.Equal(12, Field<ListView>(window, "lvBhavas").Items.Count);
                    // The first tree node starts with the first major period lord followed by two
                    // spaces.
                    Assert.StartsWith(chart.ChartVimDasha.FirstMD.DashaLord + "  ", Field<TreeView>(window, "tvVimDasha").Nodes[0].Text);
                    Assert.Equal(chart.currentLagnaCusp.CuspSubLordName.ToString(), Field<MelnoDex_Controls.RulingPlanetsDisplay>(window, "rulingPlanets").LagSubLord);
                    window.Close();
                }
                // Closing the window clears the static reference to it.
                Assert.Null(GUIManager.instanceBhavaKundaliScreen);
            }
        }

        [Fact]
        public void EphemerisRefusesAnEndBeforeTheStartAndCutsASpanOverAYear()
        {
            using (EphemerisGeneratorScreen screen = NewEphemerisScreen())
            {
                DateTimePicker from = Field<DateTimePicker>(screen, "dtpFromDate");
                DateTimePicker to = Field<DateTimePicker>(screen, "dtpToDate");
                List<DateTime> rows = screen.epheCalculator.planetDateList;
                // rows[0] is compared again after each refused click, to show that the earlier
                // results were left untouched.
                DateTime firstRow = rows[0];

                from.Value = new DateTime(2024, 3, 10);
                to.Value = new DateTime(2024, 3, 1);
                // With the end before the start, the handler shows one "Date Error" box and does
                // not recalculate.
                Assert.StartsWith("Date Error: ", Assert.Single(ModalDialogs.Answer(() => Call(screen, "btnExecute_Click", null, EventArgs.Empty))));
                Assert.Equal(firstRow, rows[0]);

                to.Value = new DateTime(2025, 6, 1);
                // A span longer than a year is refused with one box, and the end picker is pulled
                // back.
                Assert.StartsWith("Time Span Error: ", Assert.Single(ModalDialogs.Answer(() => Call(screen, "btnExecute_Click", null, EventArgs.Empty))));
                Assert.Equal(new DateTime(2025, 3, 10), to.Value); // From + 365 days, not run yet
                Assert.Equal(firstRow, rows[0]);

                // The third click runs on the shortened span. Both ends are included and lie 365
                // days apart, so there are 366 rows in the calculator and in the list view alike.
                Assert.Empty(ModalDialogs.Answer(() => Call(screen, "btnExecute_Click", null, EventArgs.Empty)));
                Assert.Equal(new DateTime(2024, 3, 10), rows[0].Date);
                Assert.Equal(new DateTime(2025, 3, 10), rows[rows.Count - 1].Date);
                Assert.Equal(366, rows.Count);
                Assert.Equal(366, Field<ListView>(screen, "lvEpheCalcResults").Items.Count);
            }
        }

        [Fact]
        public void LagnaTransitListsTheLagnaFromSunriseToSunsetAtTheChosenInterval()
        {
            using (LagnaTransitCalc screen = new LagnaTransitCalc("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath, KpAyanamsha,
                false, false, 3.3, 365.25))
            {
                Field<DateTimePicker>(screen, "dtpFromDate").Value = new DateTime(2024, 3, 1);
                Field<DateTimePicker>(screen, "dtpToDate").Value = new DateTime(2024, 3, 2);
                Field<ComboBox>(screen, "cboSelectInterval").SelectedIndex = 6; // 2 hours
                Assert.Empty(ModalDialogs.Answer(() => Call(screen, "btnExecute_Click_1", null, EventArgs.Empty)));

                ListView list = Field<ListView>(screen, "lvLagnaTransitSearch");
                // The expected list starts at sunrise on the first day, steps every 2 hours and
                // ends with a row at the end day's sunset. For example, a 35.9-hour span gives
                // Ceiling(17.95) = 18 steps and 19 rows.
                DateTime sunrise = BasicCalculator.CalculateSunRiseForDiscEdge(new DateTime(2024, 3, 1), Gmt, Longitude, Latitude);
                DateTime sunset = BasicCalculator.CalculateSunSetForDiscEdge(new DateTime(2024, 3, 2), Gmt, Longitude, Latitude);
                int steps = (int)Math.Ceiling((sunset - sunrise).TotalHours / 2);
                Assert.Equal(steps + 1, list.Items.Count);
                // The last row is the sunset itself, not sunrise plus 2 * steps.
                Assert.Equal(sunset.ToString(), list.Items[steps].Text);
                for (int i = 0; i < steps; i++)
                {
                    DateTime time = sunrise.AddHours(2 * i);
                    // A house-1 HouseCusp at the row's moment gives the expected lagna without
                    // going through the screen.
                    HouseCusp lagna = new HouseCusp(1, time, Gmt, Latitude, Longitude, KpAyanamsha, 0, 0, EphePath);
                    ListViewItem item = list.Items[i];
                    Assert.Equal(time.ToString(), item.Text);
                    // Sub-item 2 holds the lagna position with a space before the bracket, and
                    // sub-item 6 holds the sub lord's alias.
                    Assert.Equal(lagna.CuspRasiD1.RasiSanskritName + " (" + string.Join(":", lagna.CuspRasiLongitudeDMS) + ")", item.SubItems[2].Text);
                    Assert.Equal(GUIManager.GetPlanetAlias(lagna.CuspSubLordName), item.SubItems[6].Text);
                }
            }
        }

        [Fact]
        public void PanchangaListsTheMoonsStarAtEachIntervalFromSunrise()
        {
            using (PanchangaGeneratorScreen screen = new PanchangaGeneratorScreen("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath,
                KpAyanamsha, false, false, 3.3, 365.25))
            {
                BackgroundWorker worker = Field<BackgroundWorker>(screen, "panGenWorker");
                // Waiting first keeps that run's results from landing in the list after the run
                // checked below.
                WaitFor(worker); // the screen's first run, for today
                Field<DateTimePicker>(screen, "dtpFromDate").Value = new DateTime(2024, 3, 1);
                Field<DateTimePicker>(screen, "dtpToDate").Value = new DateTime(2024, 3, 3);
                Field<ComboBox>(screen, "cboIntervalToIncrementLagna").SelectedIndex = 2; // 8 hours
                Assert.Empty(ModalDialogs.Answer(() => Call(screen, "btnExecute_Click_1", null, EventArgs.Empty)));
                // The click starts the worker again. WaitFor returns once RunWorkerCompleted has
                // filled the list.
                WaitFor(worker);

                ListView list = Field<ListView>(screen, "lvEphemerisGenerator");
                DateTime sunrise = BasicCalculator.CalculateSunRiseForDiscEdge(new DateTime(2024, 3, 1), Gmt, Longitude, Latitude);
                DateTime sunset = BasicCalculator.CalculateSunSetForDiscEdge(new DateTime(2024, 3, 3), Gmt, Longitude, Latitude);
                // For example, a 59-hour span at 8-hour steps gives Ceiling(7.375) = 8 steps and 9
                // rows, the last one at sunset.
                int steps = (int)Math.Ceiling((sunset - sunrise).TotalHours / 8);
                Assert.Equal(steps + 1, list.Items.Count);
                Assert.Equal(sunset.ToString(), list.Items[steps].Text);
                for (int i = 0; i < steps; i++)
                {
                    DateTime time = sunrise.AddHours(8 * i);
                    Moon moon = new Moon(time, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, false);
                    HouseCusp lagna = new HouseCusp(1, time, Gmt, Latitude, Longitude, KpAyanamsha, 0, 0, EphePath);
                    ListViewItem item = list.Items[i];
                    Assert.Equal(time.ToString(), item.Text);
                    // Adding 1 maps the 0-based StarIndex to the NakshatraNames value whose name
                    // the list shows.
                    Assert.Equal(((NakshatraNames)(StarIndex(moon.PlanetDecimalLongitude) + 1)).ToString(), item.SubItems[3].Text);
                    Assert.Equal(lagna.CuspRasiD1.RasiSanskritName + " (" + lagna.CuspRasiD1.RasiLord + ")", item.SubItems[6].Text);
                }
            }
        }

        [Fact]
        public void EndingTimesPrintInFullWithoutPreviewAndShowInThePreviewWithIt()
        {
            using (PanchangaGeneratorScreen screen = new PanchangaGeneratorScreen("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath,
                KpAyanamsha, false, false, 3.3, 365.25))
            {
                WaitFor(Field<BackgroundWorker>(screen, "panGenWorker"));
                screen.Show();
                Field<ListView>(screen, "lvEphemerisGenerator").Items[1].Selected = true;
                // The double click shows one "Please Note" box, which ModalDialogs answers, and
                // then runs the two workers waited on next.
                Assert.StartsWith("Please Note: ", Assert.Single(ModalDialogs.Answer(() => Call(screen, "lvEphemerisGenerator_DoubleClick", null, EventArgs.Empty))));
                WaitFor(Field<BackgroundWorker>(screen, "endingTimesCalculator"));
                WaitFor(Field<BackgroundWorker>(screen, "yogaKaranaCalculator"));
                // Blank lines are dropped. The remaining lines are checked later against the
                // printed PDF.
                string[] lines = Field<RichTextBox>(screen, "rtbEndingTimes").Lines.Where(line => line.Trim().Length > 0).ToArray();
                // At least one line must give a nakshatra ending time, and such a line ends with
                // two digits.
                Assert.Contains(lines, line => Regex.IsMatch(line, "Nakshatra Ends On: .* at: .*[0-9]{2}$"));

                // The preview is a modal form that is not a message box, so ModalDialogs closes it
                // and reports its type name and caption.
                Assert.StartsWith("PrintPreviewDialog", Assert.Single(ModalDialogs.Answer(() => Call(screen, "btnPrintWithPreview_Click", null, EventArgs.Empty))));

                // the default printer is CUPS' PDF printer (setup.sh): the job becomes a PDF in ~/PDF
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
                // Set one second back, so a PDF stamped in the same second as the click still
                // counts as new.
                DateTime sent = DateTime.Now.AddSeconds(-1);
                Assert.Empty(ModalDialogs.Answer(() => Call(screen, "btnPrintWithoutPreview_Click", null, EventArgs.Empty)));
                string text = null;
                // Polls every 200 ms for up to one minute. A PDF that cannot be parsed yet throws,
                // and the loop tries again.
                for (Stopwatch watch = Stopwatch.StartNew(); text == null; Thread.Sleep(200))
                {
                    Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1), "no PDF was printed");
                    string printed = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(file => File.GetLastWriteTime(file) >= sent) : null;
                    try
                    {
                        text = printed == null ? null : ReportAndExportTests.PdfText(printed);
                    }
                    catch (Exception)
                    {
                        // still being written
                    }
                }
                foreach (string line in lines)
                {
                    // Each ending-time line, squeezed, must appear in the squeezed printed text.
                    Assert.Contains(ReportAndExportTests.Squeeze(line), text);
                }
            }
        }

        [Fact]
        public void RetrogressionFinderListsMercurysStationsOfTheYear()
        {
            using (PlanetaryRetroFinder screen = new PlanetaryRetroFinder("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath, KpAyanamsha))
            {
                Field<DateTimePicker>(screen, "dtpFromDate").Value = new DateTime(2024, 6, 15);
                // The click starts the retrogression worker, which fills mercuryList and the text
                // box.
                Call(screen, "btnExecute_Click", null, EventArgs.Empty);
                WaitFor(Field<BackgroundWorker>(screen, "retrogressionWorker"));

                // Mercury's stations in 2024 (UT): direct, retrograde, direct, ...
                DateTime[] stations =
                {
                    new DateTime(2024, 1, 2, 3, 8, 0), new DateTime(2024, 4, 1, 22, 14, 0), new DateTime(2024, 4, 25, 12, 54, 0),
                    new DateTime(2024, 8, 5, 4, 56, 0), new DateTime(2024, 8, 28, 21, 14, 0), new DateTime(2024, 11, 26, 2, 42, 0),
                    new DateTime(2024, 12, 15, 20, 56, 0)
                };
                List<DateTime> mercury = PlanetRetrogressionCalculator.mercuryList;
                string text = Field<RichTextBox>(screen, "rtxtRetrogressionDisplay").Text;
                // The first entry is the first day of the year, not a station.
                Assert.Equal(new DateTime(2024, 1, 1), mercury[0]);
                Assert.Contains("On " + mercury[0].ToLongDateString() + " Mercury is Retrograde", text);
                // The starting entry plus one entry per station.
                Assert.Equal(stations.Length + 1, mercury.Count);
                for (int i = 0; i < stations.Length; i++)
                {
                    DateTime turn = mercury[i + 1];
                    // The list is in local time. Subtracting Gmt hours gives UT, which is compared
                    // with the table within half an hour.
                    Assert.InRange((turn.AddHours(-Gmt) - stations[i]).TotalMinutes, -30, 30);
                    // Stations alternate, starting with a turn to direct, so even indexes read
                    // "Direct".
                    string direction = i % 2 == 0 ? "Direct" : "Retrograde";
                    // "hh:mm:ss tt" is a 12-hour clock followed by the AM/PM designator.
                    Assert.Contains("On " + turn.ToLongDateString() + " Mercury turns " + direction + " at " + turn.ToString("hh:mm:ss tt"), text);
                }
            }
        }

        [Fact]
        public void PlaceChosenInTheAtlasIsUsedByTheNextCalculation()
        {
            AtlasPlace mysore = new AtlasPlace
            {
                PlaceName = "Mysore", RegionName = "Karnataka", CountryName = "India", PlaceLongitude = 76.65, PlaceLatitude = 12.3, PlaceGMTOffSet = 5.5
            };
            using (EphemerisGeneratorScreen ephemeris = NewEphemerisScreen())
            using (LagnaTransitCalc lagnaTransit = new LagnaTransitCalc("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath, KpAyanamsha,
                false, false, 3.3, 365.25))
            {
                foreach (Form screen in new Form[] { ephemeris, lagnaTransit })
                {
                    // what the atlas dialog leaves behind when a place is chosen, then the screen is activated again
                    AtlasDBAccess.aPlace = mysore;
                    AtlasDBAccess.placeSuccessfullyCreated = true;
                    // OnActivated is protected on Form, hence the reflection. The flag set just
                    // before makes the activation take the place from AtlasDBAccess.
                    screen.GetType().GetField("AtlasSelectionActivated", Members).SetValue(screen, true);
                    typeof(Form).GetMethod("OnActivated", Members).Invoke(screen, new object[] { EventArgs.Empty });
                    // The screen resets the static flag, so each screen in the loop sets it again
                    // before its own activation.
                    Assert.False(AtlasDBAccess.placeSuccessfullyCreated);
                    // The display shows the place, region and country on separate lines, followed
                    // by the longitude.
                    Assert.StartsWith("Mysore : Karnataka : \nIndia : \nLongitude: 76", Field<TextBox>(screen, "txtPlaceDisplay").Text);
                    Field<DateTimePicker>(screen, "dtpFromDate").Value = new DateTime(2024, 3, 1);
                    Field<DateTimePicker>(screen, "dtpToDate").Value = new DateTime(2024, 3, 2);
                }

                // The click must run without any dialog, using the Mysore place now held by the
                // screen's calculator.
                Assert.Empty(ModalDialogs.Answer(() => Call(ephemeris, "btnExecute_Click", null, EventArgs.Empty)));
                Assert.Equal("Mysore", ephemeris.epheCalculator.placeName);
                Assert.Equal(76.65, ephemeris.epheCalculator.longitude);
                Assert.Equal(12.3, ephemeris.epheCalculator.latitude);

                // the lagna transit list starts at the sunrise of Mysore, 0.93 deg (3.7 minutes) west of Bangalore and a little south
                Assert.Empty(ModalDialogs.Answer(() => Call(lagnaTransit, "btnExecute_Click_1", null, EventArgs.Empty)));
                DateTime sunrise = BasicCalculator.CalculateSunRiseForDiscEdge(new DateTime(2024, 3, 1), 5.5, 76.65, 12.3);
                // The two sunrises differ by 3 to 4 minutes, so matching the first row below
                // distinguishes Mysore from Bangalore.
                Assert.InRange((sunrise - BasicCalculator.CalculateSunRiseForDiscEdge(new DateTime(2024, 3, 1), Gmt, Longitude, Latitude)).TotalMinutes, 3, 4);
                Assert.Equal(sunrise.ToString(), Field<ListView>(lagnaTransit, "lvLagnaTransitSearch").Items[0].Text);
            }
        }

        private static EphemerisGeneratorScreen NewEphemerisScreen()
        {
            // The same Bangalore settings are shared by every ephemeris test.
            return new EphemerisGeneratorScreen("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, KpAyanamsha, EphePath, false, 3.3, 365.25);
        }

        /// <summary>Pumps the messages until the worker has finished and raised RunWorkerCompleted.</summary>
        private static void WaitFor(BackgroundWorker worker)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (worker.IsBusy)
            {
                // Fails the test if the work takes more than two minutes.
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(2), "the calculation did not finish");
                // DoEvents lets the worker's completion and progress handlers run on this thread.
                // The final DoEvents delivers a RunWorkerCompleted that was still queued when
                // IsBusy turned false.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        private static T Field<T>(object owner, string name)
        {
            // DeclaredOnly with NonPublic sees only the fields declared on that exact type, so the
            // loop walks up the base types.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            // The exception names the type and the field that was not found.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static void Call(object owner, string method, params object[] arguments)
        {
            try
            {
                // A wrong method name gives a null MethodInfo, and the call then throws.
                owner.GetType().GetMethod(method, Members).Invoke(owner, arguments);
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception surfaces the handler's own exception, such as a
                // failed assertion, rather than the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}
