/*
 * Runs the program's report and export routines, reads each output back and compares it with the
 * values the engines computed. Some tests use the Bangalore chart from the shared class fixture;
 * others configure an engine themselves. PDF text comes from PdfPig, and XPS text comes from the
 * Glyphs of the unzipped package. The Excel exports are read as tab-separated lines. ModalDialogs
 * answers any dialog a routine opens and types the save path into the export's file dialog. Every
 * output path comes from NewFile, so Dispose can delete it after the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using MelnoDex_Controls;
using SelbeNia;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Checks what the program writes out: the kundali texts, the PDF / XPS reports and the Excel (tab separated) exports
    /// of the ephemeris, panchanga, lagna transit and luminaries engines, the chart report and the planet-wise significator list.
    /// </summary>
    public class ReportAndExportTests : IClassFixture<BangaloreChartFixture>, IDisposable
    {
        /// <summary>
        /// Indexed by the 0-based sign number that SignIndex gives, with Mesha at 0. Each name plus
        /// "Text" is read by reflection as a property of the south kundali control, so the spelling
        /// has to match that control's property names exactly.
        /// </summary>
        private static readonly string[] SignNames =
        {
            "Mesha", "Vrishabha", "Mithuna", "Kataka", "Simha", "Kanya", "Tula", "Vrischika", "Dhanus", "Makara", "Kumbha", "Meena"
        };

        /// <summary>
        /// Each name plus "HouseText" or "HouseNumber" is read by reflection from the north kundali
        /// control, and index 0 is the lagna's house. The names are used exactly as the control
        /// spells them, because a mismatch makes the property lookup return null and the test
        /// throw.
        /// </summary>
        private static readonly string[] HouseNames =
        {
            "First", "Second", "Third", "Fourth", "Fifth", "Sixth", "Seventh", "Eigth", "Ninth", "Tenth", "Eleventh", "Twelfth"
        };

        /// <summary>
        /// The fixture's chart, computed once for the whole class. The kundali, chart report and
        /// significator tests read it.
        /// </summary>
        private readonly Chart chart;
        /// <summary>
        /// Paths handed out by NewFile. xUnit creates a new instance of the class for each test, so
        /// Dispose removes only the current test's files.
        /// </summary>
        private readonly List<string> files = new List<string>();

        public ReportAndExportTests(BangaloreChartFixture fixture)
        {
            chart = fixture.Chart;
        }

        public void Dispose()
        {
            foreach (string file in files)
            {
                // File.Delete does nothing for a path that was never written, so a test that fails
                // before saving still disposes without error.
                File.Delete(file);
            }
        }

        [Fact]
        public void KundalisPutEachBodyInTheSignOfItsLongitude()
        {
            // every planet, cusp and the fortuna is a line "alias d:m:s" of the sign (house) it is in
            List<Tuple<string, double>> bodies = new List<Tuple<string, double>>();
            // Each tuple pairs the exact line a kundali cell should hold with the decimal
            // longitude that decides which sign that line belongs in.
            bodies.AddRange(chart.allNinePlanets.Select(p => Tuple.Create(Line(p.PlanetAlias, p.PlanetRasiD1LongitudeDMS), p.PlanetDecimalLongitude)));
            // Cusps are placed by their start longitude.
            bodies.AddRange(chart.allCusps.Select(c => Tuple.Create(Line(c.CuspAlias.ToString(), c.CuspRasiLongitudeDMS), c.CuspDecimalStartLongitude)));
            bodies.Add(Tuple.Create(Line(chart.currentFortuna.FortunaAlias.ToString(), chart.currentFortuna.RasiLongitudeDMSD1), chart.currentFortuna.DecimalLongitude));

            SouthIndianKundali south = new SouthIndianKundali();
            GUIManager.DrawRasiKundaliForMySouthControls(south, chart);
            // Splits each sign cell into its non-empty lines. signLines[i] is the cell of sign i,
            // in SignNames order.
            List<string>[] signLines = SignNames.Select(name => Lines((string)Property(south, name + "Text"))).ToArray();
            foreach (Tuple<string, double> body in bodies)
            {
                // For example, if SignIndex returns 4 for a body, its line must be among the Simha
                // cell's lines.
                Assert.Contains(body.Item1, signLines[SignIndex(body.Item2)]);
            }
            // The total number of lines across all cells must equal the number of bodies. Together
            // with the Contains checks, this rules out stray or duplicated lines in any cell.
            Assert.Equal(bodies.Count, signLines.Sum(lines => lines.Count));
            // The place name has to appear in the control's inner text.
            Assert.Contains("Bangalore", south.InnerText);

            NorthIndianKundali north = new NorthIndianKundali();
            GUIManager.DrawRasiKundaliForMyNorthControls(north, chart);
            // The north layout counts its houses from this sign.
            int lagnaSign = SignIndex(chart.currentLagnaCusp.CuspDecimalStartLongitude);
            List<string>[] houseLines = HouseNames.Select(name => Lines((string)Property(north, name + "HouseText"))).ToArray();
            // Worked example: if the lagna is at sign index 10, house 0 shows 11, house 1 shows
            // 12, and house 2 shows (10 + 2) % 12 + 1 = 1.
            for (int house = 0; house < 12; house++)
            {
                // the first house is the lagna's sign, the next houses the next signs
                Assert.Equal(((lagnaSign + house) % 12 + 1).ToString(), Property(north, HouseNames[house] + "HouseNumber"));
            }
            foreach (Tuple<string, double> body in bodies)
            {
                // A body's house is its sign counted from the lagna's sign, and adding 12 keeps
                // the remainder non-negative. For example, sign 1 with the lagna at 10 gives (1 -
                // 10 + 12) % 12 = 3, which is the fourth house.
                Assert.Contains(body.Item1, houseLines[(SignIndex(body.Item2) - lagnaSign + 12) % 12]);
            }
            Assert.Equal(bodies.Count, houseLines.Sum(lines => lines.Count));
        }

        [Fact]
        public void EphemerisPdfXpsAndExcelHoldEachDaysPositions()
        {
            // The engine takes the Bangalore coordinates plus the fixture's conjunction orb and
            // year constant. Its dates have to be set before GetPlanetaryPositions fills the lists
            // that the reports are written from.
            clsPlanetaryPositions ephemeris = new clsPlanetaryPositions("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt,
                KpAyanamsha, EphePath, false, BangaloreChartFixture.ConjunctionOrb, BangaloreChartFixture.YearConstant);
            ephemeris.startDate = new DateTime(2024, 3, 1, 6, 0, 0);
            ephemeris.endDate = new DateTime(2024, 3, 4, 6, 0, 0);
            ephemeris.GetPlanetaryPositions();
            // Both ends of the range are included, so a span of three days at the same hour gives
            // four rows.
            Assert.Equal(4, ephemeris.planetDateList.Count);

            string pdf = NewFile(".pdf");
            string xps = NewFile(".xps");
            string excel = NewFile(".xls");
            // Assert.Empty means neither save opens a message box or any other modal form.
            Assert.Empty(ModalDialogs.Answer(() =>
            {
                ephemeris.SaveEphemeris("Astrologer", pdf, "PDF");
                ephemeris.SaveEphemeris("Astrologer", xps, "XPS");
            }));
            // The export is given a fresh SaveFileDialog. ModalDialogs types the temp path into it
            // and accepts it, and the one message box that follows must be the success notice.
            List<string> messages = ModalDialogs.Answer(() => ephemeris.ExportToExcel(new SaveFileDialog()), excel);
            Assert.StartsWith("Save Successful", Assert.Single(messages));

            string pdfText = PdfText(pdf);
            string xpsText = XpsText(xps);
            string[] lines = File.ReadAllLines(excel);
            Assert.Equal("Date and Time\tSun\tMoon\tMercury\tVenus\tMars\tJupiter\tSaturn\tRahu\tKetu", lines[0]);
            // One header line, then one line per day.
            Assert.Equal(ephemeris.planetDateList.Count + 1, lines.Length);
            for (int day = 0; day < ephemeris.planetDateList.Count; day++)
            {
                Sun sun = ephemeris.sunPositions[day];
                // The three parts of the sign position (degrees, minutes, seconds) are joined by
                // colons.
                string position = sun.PlanetRasiD1LongitudeDMS[0] + ":" + sun.PlanetRasiD1LongitudeDMS[1] + ":" + sun.PlanetRasiD1LongitudeDMS[2];
                // Aliases of the sign lord, star lord, sub lord and sub-sub lord, in that order,
                // joined by colons and wrapped in brackets.
                string lords = " (" + Aliases(sun.PlanetRasiD1.RasiLord, sun.PlanetNakshatra.NakshatraLord, sun.PlanetSubLordName, sun.PlanetSSLord) + ")";
                // In the reports the date, sign alias and position sit in separate cells, so the
                // row is compared as one squeezed string. Only the Sun column is checked.
                string reportRow = Squeeze(ephemeris.planetDateList[day].ToLongDateString() + sun.PlanetRasiD1.RasiAlias + " : " + position + lords);
                Assert.Contains(reportRow, pdfText);
                Assert.Contains(reportRow, xpsText);

                // Ten fields: the date and time, then the nine bodies named in the header.
                string[] fields = lines[day + 1].Split('\t');
                Assert.Equal(10, fields.Length);
                // The date is expected in DateTime's default current-culture format, which is what
                // ToString produces here.
                Assert.Equal(ephemeris.planetDateList[day].ToString(), fields[0]);
                // In the Excel cell a space separates the sign alias from the position.
                Assert.Equal(sun.PlanetRasiD1.RasiAlias + " " + position + lords, fields[1]);
            }
        }

        [Fact]
        public void PanchangaPdfXpsAndExcelHoldEachRow()
        {
            // The panchanga generator keeps its inputs in static fields, which stay set between
            // tests in the same process. Each input is therefore assigned here before
            // DoCalculation runs.
            clsPanchangaGenerator.placeName = "Bangalore";
            clsPanchangaGenerator.longitude = Longitude;
            clsPanchangaGenerator.latitude = Latitude;
            clsPanchangaGenerator.GMTOffSet = Gmt;
            clsPanchangaGenerator.ephePath = EphePath;
            clsPanchangaGenerator.ayanamsaMode = KpAyanamsha;
            clsPanchangaGenerator.useDiscCenterSunRise = false;
            clsPanchangaGenerator.NodesAreTrue = false;
            clsPanchangaGenerator.startDate = new DateTime(2024, 3, 1);
            clsPanchangaGenerator.endDate = new DateTime(2024, 3, 3);
            clsPanchangaGenerator.calcIncrementValue = 12;
            clsPanchangaGenerator.DoCalculation();
            // ComputeLagna runs after DoCalculation. LagList must line up index by index with
            // DateList and PanchangaList, because the rows below pair them by i.
            clsPanchangaGenerator.ComputeLagna();
            int rows = clsPanchangaGenerator.DateList.Count;
            // Only a range is asserted, so the loops below use the actual count.
            Assert.InRange(rows, 5, 6);

            string pdf = NewFile(".pdf");
            string xps = NewFile(".xps");
            string excel = NewFile(".xls");
            Assert.Empty(ModalDialogs.Answer(() =>
            {
                clsPanchangaGenerator.SavePanchanga("Astrologer", pdf, "PDF");
                clsPanchangaGenerator.SavePanchanga("Astrologer", xps, "XPS");
            }));
            Assert.StartsWith("Save Successful", Assert.Single(ModalDialogs.Answer(() => clsPanchangaGenerator.ExportToExcel(new SaveFileDialog()), excel)));

            string pdfText = PdfText(pdf);
            string xpsText = XpsText(xps);
            string[] lines = File.ReadAllLines(excel);
            Assert.Equal("Date and Time\tTithi\tVasara\tNakshatra\tYoga\tKarana\tLagna", lines[0]);
            Assert.Equal(rows + 1, lines.Length);
            for (int i = 0; i < rows; i++)
            {
                Panchangam panchanga = clsPanchangaGenerator.PanchangaList[i];
                HouseCusp lagna = clsPanchangaGenerator.LagList[i];
                // The cells are in header order. The lagna cell is the sign's Sanskrit name
                // followed by its lord in brackets.
                string[] row =
                {
                    clsPanchangaGenerator.DateList[i].ToString(), panchanga.ThisTithi, panchanga.ThisVasara.ToString(), panchanga.ThisNakshatra.ToString(),
                    panchanga.ThisYoga.ToString(), panchanga.ThisKarana, lagna.CuspRasiD1.RasiSanskritName + " (" + lagna.CuspRasiD1.RasiLord + ")"
                };
                // Reports are compared after squeezing, while the Excel line must match the cells
                // joined by tabs exactly.
                Assert.Contains(Squeeze(string.Concat(row)), pdfText);
                Assert.Contains(Squeeze(string.Concat(row)), xpsText);
                Assert.Equal(string.Join("\t", row), lines[i + 1]);
            }
        }

        [Fact]
        public void LagnaTransitPdfXpsAndExcelHoldEachInterval()
        {
            // Lagna transit also takes its inputs through static fields, so each one is set before
            // DoCalculation.
            LagnaDailyTransit.placeName = "Bangalore";
            LagnaDailyTransit.Longitude = Longitude;
            LagnaDailyTransit.Latitude = Latitude;
            LagnaDailyTransit.GMTOffSet = Gmt;
            LagnaDailyTransit.ephePath = EphePath;
            LagnaDailyTransit.AyanamshaMode = KpAyanamsha;
            LagnaDailyTransit.DiscCenterSunRise = false;
            LagnaDailyTransit.startDT = new DateTime(2024, 3, 1);
            // Start and end fall on the same day, so the list covers a single day.
            LagnaDailyTransit.endDT = new DateTime(2024, 3, 1);
            LagnaDailyTransit.incrementValue = 2;
            LagnaDailyTransit.DoCalculation();
            int rows = LagnaDailyTransit.dtCollection.Count;
            Assert.InRange(rows, 7, 8); // sunrise to sunset every 2 hours

            string pdf = NewFile(".pdf");
            string xps = NewFile(".xps");
            string excel = NewFile(".xls");
            Assert.Empty(ModalDialogs.Answer(() =>
            {
                LagnaDailyTransit.SaveLagnaTransits("Astrologer", pdf, "PDF");
                LagnaDailyTransit.SaveLagnaTransits("Astrologer", xps, "XPS");
            }));
            Assert.StartsWith("Save Successful", Assert.Single(ModalDialogs.Answer(() => LagnaDailyTransit.ExportTransitsToExcel(new SaveFileDialog()), excel)));

            string pdfText = PdfText(pdf);
            string xpsText = XpsText(xps);
            string[] lines = File.ReadAllLines(excel);
            Assert.Equal("Date and Time\tSidereal Time\tLagna\tNakshatra\tSgL\tStL\tSL\tSSL", lines[0]);
            Assert.Equal(rows + 1, lines.Length);
            for (int i = 0; i < rows; i++)
            {
                HouseCusp lagna = LagnaDailyTransit.lagnaCollection[i];
                // The report form has no space before the bracket, while the Excel cell has one,
                // hence the Replace below.
                string position = lagna.CuspRasiD1.RasiSanskritName + "(" + lagna.CuspRasiLongitudeDMS[0] + ":" + lagna.CuspRasiLongitudeDMS[1] + ":" + lagna.CuspRasiLongitudeDMS[2] + ")";
                string star = lagna.CuspNakshatra.NakshatraSanskritName + "(" + lagna.CuspNakshatraPada + ")";
                // The report row is the date, the colon-joined sidereal time, the lagna position,
                // the sign lord, the star with its pada, and then the star, sub and sub-sub lords.
                // These sit in separate cells, so only the squeezed text can be compared.
                string reportRow = Squeeze(LagnaDailyTransit.dtCollection[i] + string.Join(":", lagna.SiderealTimeHMS) + position + lagna.CuspRasiD1.RasiLord + star
                    + lagna.CuspNakshatra.NakshatraLord + lagna.CuspSubLordName + lagna.CuspSSLord);
                Assert.Contains(reportRow, pdfText);
                Assert.Contains(reportRow, xpsText);

                string[] fields = lines[i + 1].Split('\t');
                Assert.Equal(LagnaDailyTransit.dtCollection[i].ToString(), fields[0]);
                Assert.Equal(position.Replace("(", " ("), fields[2]);
                Assert.Equal(star, fields[3]);
                // Fields 4 to 7 hold the four lord aliases. Rejoining them with colons makes them
                // comparable to Aliases. Field 1, the sidereal time, is not checked in the Excel
                // row.
                Assert.Equal(Aliases(lagna.CuspRasiD1.RasiLord, lagna.CuspNakshatra.NakshatraLord, lagna.CuspSubLordName, lagna.CuspSSLord), string.Join(":", fields.Skip(4)));
            }
        }

        [Fact]
        public void LuminariesPdfXpsAndExcelHoldEachDaysRiseAndSet()
        {
            LuminariesRiseSet.PlaceName = "Bangalore";
            LuminariesRiseSet.GivenLongitude = Longitude;
            LuminariesRiseSet.GivenLatitude = Latitude;
            LuminariesRiseSet.GivenGMT = Gmt;
            LuminariesRiseSet.startDT = new DateTime(2024, 3, 1);
            LuminariesRiseSet.endDT = new DateTime(2024, 3, 3);
            // dateList is emptied before the rise and set calls, because the count check below
            // expects it to hold exactly the three requested days afterwards.
            LuminariesRiseSet.dateList.Clear();
            // The out arguments write straight into the class's static set lists, so one call
            // fills both the rise and the set times of a luminary.
            LuminariesRiseSet.SunRiseTimes = LuminariesRiseSet.GetSunRiseAndSet(LuminariesRiseSet.startDT, LuminariesRiseSet.endDT, Gmt, Longitude, Latitude,
                false, out LuminariesRiseSet.SunSetTimes);
            LuminariesRiseSet.MoonRiseTimes = LuminariesRiseSet.GetMoonRiseAndSet(LuminariesRiseSet.startDT, LuminariesRiseSet.endDT, Gmt, Longitude, Latitude,
                out LuminariesRiseSet.MoonSetTimes);
            Assert.Equal(3, LuminariesRiseSet.dateList.Count);
            // Bangalore, early March: sunrise about 06:35, sunset about 18:30
            Assert.All(LuminariesRiseSet.SunRiseTimes, t => Assert.InRange(t.TimeOfDay.TotalHours, 6.3, 6.9));
            Assert.All(LuminariesRiseSet.SunSetTimes, t => Assert.InRange(t.TimeOfDay.TotalHours, 18.2, 18.8));

            string pdf = NewFile(".pdf");
            string xps = NewFile(".xps");
            string excel = NewFile(".xls");
            Assert.Empty(ModalDialogs.Answer(() =>
            {
                LuminariesRiseSet.SaveLuminariesRiseSet("Astrologer", pdf, "PDF");
                LuminariesRiseSet.SaveLuminariesRiseSet("Astrologer", xps, "XPS");
            }));
            Assert.StartsWith("Save Successful", Assert.Single(ModalDialogs.Answer(() => LuminariesRiseSet.ExportToExcel(new SaveFileDialog()), excel)));

            string pdfText = PdfText(pdf);
            string xpsText = XpsText(xps);
            string[] lines = File.ReadAllLines(excel);
            Assert.Equal("Date\tSun Rise\tSun Set\tMoon Rise\tMoon Set", lines[0]);
            // One header line plus three days.
            Assert.Equal(4, lines.Length);
            for (int i = 0; i < 3; i++)
            {
                string[] row =
                {
                    LuminariesRiseSet.dateList[i].ToLongDateString(), LuminariesRiseSet.SunRiseTimes[i].ToString(), LuminariesRiseSet.SunSetTimes[i].ToString(),
                    LuminariesRiseSet.MoonRiseTimes[i].ToString(), LuminariesRiseSet.MoonSetTimes[i].ToString()
                };
                // Every value is printed with its default ToString, and the date uses the long
                // date form.
                Assert.Contains(Squeeze(string.Concat(row)), pdfText);
                Assert.Contains(Squeeze(string.Concat(row)), xpsText);
                Assert.Equal(string.Join("\t", row), lines[i + 1]);
            }
        }

        [Fact]
        public void ChartReportHoldsThePlanetsAndCuspsWithTheirLords()
        {
            // Both kundalis are drawn and stored in GUIManager's static fields before either
            // report is generated.
            New_South_Kundali south = new New_South_Kundali();
            GUIManager.DrawNewSouthBhavaKundali(south, chart);
            GUIManager.NewD1SouthKundali = south;
            NorthIndianKundali north = new NorthIndianKundali();
            GUIManager.DrawRasiKundaliForMyNorthControls(north, chart);
            GUIManager.D1NorthKundali = north;

            string pdf = NewFile(".pdf");
            string text = NewFile(".txt");
            Assert.Empty(ModalDialogs.Answer(() =>
            {
                // The flag is set to true for the PDF and false for the text report, so both chart
                // styles are exercised in one test.
                GUIManager.SouthIndianCharts = true;
                GUIManager.GenerateAPDFReport(chart, "Astrologer", pdf, "PDF");
                GUIManager.SouthIndianCharts = false;
                GUIManager.GenerateAPDFReport(chart, "Astrologer", text, "TEXT");
            }));

            string pdfText = PdfText(pdf);
            string plainText = Squeeze(File.ReadAllText(text));
            Assert.Contains("Astrologer", pdfText);
            foreach (Planet planet in chart.allNinePlanets)
            {
                // The expected row is the planet alias, sign alias and colon-joined position, the
                // house, the star with its pada, and then the four lord aliases with their colons
                // removed. The whole row is squeezed.
                string row = Squeeze(planet.PlanetAlias + planet.PlanetRasiD1.RasiAlias + ":" + string.Join(":", planet.PlanetRasiD1LongitudeDMS)
                    + planet.PlanetHouseCuspalPosition + planet.PlanetNakshatra.NakshatraSanskritName + "(" + planet.PlanetNakshatraPada + ")"
                    + Aliases(planet.PlanetRasiD1.RasiLord, planet.PlanetNakshatra.NakshatraLord, planet.PlanetSubLordName, planet.PlanetSSLord).Replace(":", ""));
                Assert.Contains(row, pdfText);
                Assert.Contains(row, plainText);
            }
            foreach (HouseCusp cusp in chart.allCusps)
            {
                // Cusps follow the same form as planets but have no house column.
                string row = Squeeze(cusp.CuspAlias + cusp.CuspRasiD1.RasiAlias + ":" + string.Join(":", cusp.CuspRasiLongitudeDMS)
                    + cusp.CuspNakshatra.NakshatraSanskritName + "(" + cusp.CuspNakshatraPada + ")"
                    + Aliases(cusp.CuspRasiD1.RasiLord, cusp.CuspNakshatra.NakshatraLord, cusp.CuspSubLordName, cusp.CuspSSLord).Replace(":", ""));
                Assert.Contains(row, pdfText);
                Assert.Contains(row, plainText);
            }
        }

        [Fact]
        public void SignificatorListShowsEachPlanetsSubLordAndSignificatorCusps()
        {
            ListView list = new ListView();
            GUIManager.FillListWithPlanetSLSigLists(list, chart);
            // Assert.Equal on sequences compares the column captions in order.
            Assert.Equal(new[] { "Planet", "SL For", "[A] For", "[B] For", "[C] For", "[D] For", "Agent" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));

            // The list's expected row order. Each planet is found by its English name, so no
            // particular order in allNinePlanets is assumed.
            PlanetNames[] rows =
            {
                PlanetNames.Sun, PlanetNames.Moon, PlanetNames.Mercury, PlanetNames.Venus, PlanetNames.Mars,
                PlanetNames.Jupiter, PlanetNames.Saturn, PlanetNames.Rahu, PlanetNames.Ketu
            };
            Assert.Equal(rows.Length, list.Items.Count);
            for (int i = 0; i < rows.Length; i++)
            {
                Planet planet = chart.allNinePlanets.Single(p => p.PlanetEnglishName == rows[i]);
                ListViewItem item = list.Items[i];
                // StartsWith allows the item text to carry more after the planet's name.
                Assert.StartsWith(rows[i].ToString(), item.Text);
                List<int>[] columns =
                {
                    planet.SubLordFor, planet.VeryStrongSignificatorFor, planet.StrongSignificatorFor,
                    planet.IntermediateSignificatorFor, planet.RegularSignificatorFor
                };
                for (int column = 0; column < columns.Length; column++)
                {
                    // An empty column shows " - ". Otherwise each cusp number is followed by two
                    // spaces, so cusps 3 and 11 give "3  11  ".
                    string expected = columns[column].Count == 0 ? " - " : string.Concat(columns[column].Select(cusp => cusp + "  "));
                    // Sub-item 0 is the item text, hence the offset of one. The Agent column is
                    // not checked.
                    Assert.Equal(expected, item.SubItems[column + 1].Text);
                }
            }
            // every cusp has exactly one sub lord and one sign lord among the rows
            Assert.Equal(Enumerable.Range(1, 12), chart.allNinePlanets.SelectMany(p => p.SubLordFor).OrderBy(c => c));
            // The lists are sorted because Assert.Equal on sequences is order-sensitive. A missing
            // or repeated cusp changes the sequence and fails the check.
            Assert.Equal(Enumerable.Range(1, 12), chart.allNinePlanets.SelectMany(p => p.RegularSignificatorFor).OrderBy(c => c));
        }

        private string NewFile(string extension)
        {
            // The GUID keeps names distinct between tests and runs. The file itself is created by
            // the routine under test.
            string path = Path.Combine(Path.GetTempPath(), "jd-test-" + Guid.NewGuid().ToString("N") + extension);
            files.Add(path);
            return path;
        }

        private static string Line(string alias, double[] dms)
        {
            // For alias "A" with parts 15, 20 and 5 this gives "A 15:20:5". Each double prints
            // with its default format.
            return alias + " " + dms[0] + ":" + dms[1] + ":" + dms[2];
        }

        private static List<string> Lines(string text)
        {
            // Empty entries are dropped, so an empty cell gives an empty list and a trailing
            // newline adds no line.
            return text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static object Property(object owner, string name)
        {
            // Looks up a public instance property by name. An unknown name makes GetProperty
            // return null and the call throw.
            return owner.GetType().GetProperty(name).GetValue(owner);
        }

        private static string Aliases(params PlanetNames[] lords)
        {
            // Lord aliases in the order given, joined by colons.
            return string.Join(":", lords.Select(GUIManager.GetPlanetAlias));
        }

        /// <summary>The text without white space, as table cells wrap their lines.</summary>
        internal static string Squeeze(string text)
        {
            // For example, "Mesha : 12" becomes "Mesha:12".
            return Regex.Replace(text, @"\s+", "");
        }

        internal static string PdfText(string path)
        {
            // The pages' text is concatenated in document order and squeezed once at the end.
            string text = "";
            using (PdfDocument document = PdfDocument.Open(path))
            {
                foreach (Page page in document.GetPages())
                {
                    text += page.Text;
                }
            }
            return Squeeze(text);
        }

        /// <summary>The text of the Glyphs of the XPS package's fixed pages, in page order.</summary>
        private static string XpsText(string path)
        {
            // The package is unzipped into a folder beside the file, and the finally block deletes
            // it again.
            string folder = path + ".parts";
            ZipFile.ExtractToDirectory(path, folder);
            try
            {
                string text = "";
                // Only the fixed pages under Documents/1/Pages are read.
                string[] pages = Directory.GetFiles(Path.Combine(folder, "Documents", "1", "Pages"), "*.fpage");
                // The file names are page numbers, so they are sorted numerically. A plain text
                // sort would put 10 before 2.
                foreach (string page in pages.OrderBy(p => int.Parse(Path.GetFileNameWithoutExtension(p))))
                {
                    // Matching on LocalName ignores the XML namespace of the Glyphs elements.
                    foreach (XElement glyphs in XDocument.Load(page).Descendants().Where(e => e.Name.LocalName == "Glyphs"))
                    {
                        string unicode = (string)glyphs.Attribute("UnicodeString");
                        // In XPS, a UnicodeString that begins with "{}" uses those two characters
                        // as an escape, so they are dropped before the text is compared.
                        text += unicode.StartsWith("{}") ? unicode.Substring(2) : unicode;
                    }
                }
                return Squeeze(text);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
