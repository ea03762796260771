/*
 * Computes daily sunrise, sunset, moonrise and moonset times over a date range and presents them
 * as a ListView table, a tab-separated text file or a generated report. The two Get methods walk
 * the range day by day through BasicCalculator and return new lists, and GetMoonRiseAndSet also
 * appends each day to the shared static dateList. The display and export methods read dateList
 * together with the static SunRiseTimes, SunSetTimes, MoonRiseTimes and MoonSetTimes by the same
 * index. Those four lists must therefore be filled in date order, with at least as many entries as
 * dateList, before any of those methods runs. GivenLongitude, GivenLatitude, GivenGMT, PlaceName,
 * startDT and endDT are read only for the report header.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelbeNia {
    public static class LuminariesRiseSet {
        /// <summary>
        /// Longitude and latitude are read as signed decimal degrees by SaveLuminariesRiseSet. A
        /// negative longitude is printed as W and a negative latitude as S; zero or positive values
        /// give E and N.
        /// </summary>
        public static double GivenGMT, GivenLongitude, GivenLatitude;
        public static bool UseAstrologicalSunRise;
        public static string PlaceName, RegionName, CountryName;
        public static double ConjunctionOrb;
        public static double YearConstant;
        /// <summary>
        /// Returns the sun rise times for every day from the reference date to the target date (both included);
        /// the sun set times for the same days are given back through SunSetTimes
        /// </summary>
        public static List<DateTime> GetSunRiseAndSet(DateTime referenceDT, DateTime endDT, double GMT, double Longitude, double Latitude, bool useDiscCenter, out List<DateTime> SunSetTimes) {
            // This local list and the out parameter SunSetTimes hide the static fields of the same
            // names. As a result, this method never changes the static lists that the display and
            // export methods read.
            List<DateTime> SunRiseTimes = new List<DateTime>();
            List<DateTime> SunSetTimes1 = new List<DateTime>();
            int y1 = referenceDT.Year;
            int m1 = referenceDT.Month;
            int d1 = referenceDT.Day;
            int y2 = endDT.Year;
            int m2 = endDT.Month;
            int d2 = endDT.Day;
            DateTime dt1 = referenceDT;
            DateTime dt2 = endDT;
            DateTime sunrise = new DateTime();
            DateTime sunsettime = new DateTime();
            DateTime sunrise2 = new DateTime();
            DateTime sunset2 = new DateTime();
            // useDiscCenter selects the DiscCentre calculations for every day in the range, and
            // the DiscEdge ones otherwise; the branches here and in the loop differ only in that
            // choice.
            if (useDiscCenter) {
                sunrise = BasicCalculator.CalculateSunRiseForDiscCentre(dt1, GMT, Longitude, Latitude);
                sunsettime = BasicCalculator.CalculateSunSetForDiscCentre(dt1, GMT, Longitude, Latitude);
                // End-day times are computed here but held back until after the loop, so that they
                // land last.
                sunrise2 = BasicCalculator.CalculateSunRiseForDiscCentre(dt2, GMT, Longitude, Latitude);
                sunset2 = BasicCalculator.CalculateSunSetForDiscCentre(dt2, GMT, Longitude, Latitude);
                SunRiseTimes.Add(sunrise);
                SunSetTimes1.Add(sunsettime);
            }
            else {
                sunrise = BasicCalculator.CalculateSunRiseForDiscEdge(dt1, GMT, Longitude, Latitude);
                sunsettime = BasicCalculator.CalculateSunSetForDiscEdge(dt1, GMT, Longitude, Latitude);
                sunrise2 = BasicCalculator.CalculateSunRiseForDiscEdge(dt2, GMT, Longitude, Latitude);
                sunset2 = BasicCalculator.CalculateSunSetForDiscEdge(dt2, GMT, Longitude, Latitude);
                SunRiseTimes.Add(sunrise);
                SunSetTimes1.Add(sunsettime);
            }
            DateTime nextDate;
            // nextDate carries the time of day of referenceDT. Only the Date parts are compared,
            // so that time does not change how many days are visited.
            nextDate = dt1.AddDays(1);
            while (nextDate.Date < dt2.Date) {
                DateTime nextDaySunRise;
                DateTime nextDaySunSet;
                if (useDiscCenter) {
                    nextDaySunRise = BasicCalculator.CalculateSunRiseForDiscCentre(nextDate, GMT, Longitude, Latitude);
                    nextDaySunSet = BasicCalculator.CalculateSunSetForDiscCentre(nextDate, GMT, Longitude, Latitude);
                }
                else {
                    nextDaySunRise = BasicCalculator.CalculateSunRiseForDiscEdge(nextDate, GMT, Longitude, Latitude);
                    nextDaySunSet = BasicCalculator.CalculateSunSetForDiscEdge(nextDate, GMT, Longitude, Latitude);
                }
                SunRiseTimes.Add(nextDaySunRise);
                SunSetTimes1.Add(nextDaySunSet);
                nextDate = nextDate.AddDays(1);
            }
            // This step is skipped when both dates fall on the same day, which would otherwise
            // list that day twice.
            if (dt2.Date != dt1.Date) {
                SunRiseTimes.Add(sunrise2);
                SunSetTimes1.Add(sunset2);
            }
            SunSetTimes = SunSetTimes1;
            return SunRiseTimes;
        }
        /// <summary>
        /// Shared state for the display and export methods: every index i in dateList must have a
        /// matching entry at i in each of the four time lists. startDT and endDT only label the
        /// report period and are not read by the Get methods.
        /// </summary>
        public static DateTime startDT = new DateTime(), endDT = new DateTime();
        public static List<DateTime> SunRiseTimes = new List<DateTime>();
        public static List<DateTime> SunSetTimes = new List<DateTime>();
        public static List<DateTime> MoonRiseTimes = new List<DateTime>();
        public static List<DateTime> MoonSetTimes = new List<DateTime>();
        /// <summary>
        /// Only GetMoonRiseAndSet appends to dateList, and nothing in this class clears it. A
        /// second call therefore adds its dates after those of the first, and the indexes stay
        /// aligned with the time lists only if dateList is cleared before each new range.
        /// </summary>
        public static List<DateTime> dateList = new List<DateTime>();
        /// <summary>
        /// Returns the moon rise times for every day from the reference date to the target date (both included);
        /// the moon set times are given back through MoonSetTimes and each date is added to dateList
        /// </summary>
        public static List<DateTime> GetMoonRiseAndSet(DateTime referenceDT, DateTime endDT, double GMT, double Longitude, double Latitude, out List<DateTime> MoonSetTimes) {
            List<DateTime> MoonRiseTimes = new List<DateTime>();
            List<DateTime> MoonSetTimes1 = new List<DateTime>();
           
            DateTime dt1 = referenceDT;
            DateTime dt2 = endDT;
            
            DateTime moonrise = new DateTime();
            DateTime moonsettime = new DateTime();
            DateTime moonrise2 = new DateTime();
            DateTime moonset2 = new DateTime();
            moonrise = BasicCalculator.CalculateMoonRise(dt1, GMT, Longitude, Latitude);
            moonsettime = BasicCalculator.CalculateMoonSet(dt1, GMT, Longitude, Latitude);

            MoonRiseTimes.Add(moonrise);
            MoonSetTimes1.Add(moonsettime);
            dateList.Add(dt1);
            
            // The end-day times are held back until the loop has added the days in between.
            moonrise2 = BasicCalculator.CalculateMoonRise(dt2, GMT, Longitude, Latitude);
            moonset2 = BasicCalculator.CalculateMoonSet(dt2, GMT, Longitude, Latitude);
            
            DateTime nextDate;
            

            nextDate = dt1.AddDays(1);
            while (nextDate.Date < dt2.Date)
            {
                DateTime xMoonRise;
                DateTime xMoonSet;
                
                xMoonRise = BasicCalculator.CalculateMoonRise(nextDate, GMT, Longitude, Latitude);
                xMoonSet = BasicCalculator.CalculateMoonSet(nextDate, GMT, Longitude, Latitude);
                
                MoonRiseTimes.Add(xMoonRise);
                MoonSetTimes1.Add(xMoonSet);
                dateList.Add(nextDate);
                nextDate = nextDate.AddDays(1);
            }
            
            // A same-date call stops before this block, with one entry in each list and one date
            // added to dateList.
            if (dt2.Date != dt1.Date) {
                dateList.Add(dt2);
                MoonRiseTimes.Add(moonrise2);
                MoonSetTimes1.Add(moonset2);
            }
            MoonSetTimes = MoonSetTimes1;
            return MoonRiseTimes;
        }
        /// <summary>
        /// ListView.Clear removes the columns as well as the items, so the five columns are rebuilt
        /// on every call. BeginUpdate and EndUpdate hold off repainting while the rows are added.
        /// </summary>
        public static void FillListViewForSunRiseSetData(ListView lv) {
            lv.BeginUpdate();
            lv.Clear();
            lv.Items.Clear();
            lv.View = View.Details;
            lv.Columns.Add("Date", 300, HorizontalAlignment.Left);
            lv.Columns.Add("Sun Rise", 175, HorizontalAlignment.Left);
            lv.Columns.Add("Sun Set", 175, HorizontalAlignment.Left);
            lv.Columns.Add("Moon Rise", 175, HorizontalAlignment.Left);
            lv.Columns.Add("Moon set", 175, HorizontalAlignment.Left);
            // One row is added per dateList entry. ToLongDateString shows only the date, so the
            // time of day carried by the entries is dropped.
            foreach (DateTime dt in dateList) {
                ListViewItem lvi = new ListViewItem(dt.ToLongDateString());                
                lv.Items.Add(lvi);
            }
            // The row count comes from dateList, and each row reads index i of the four static
            // time lists, so any time list shorter than dateList throws
            // ArgumentOutOfRangeException here. Only the time of day is shown in these cells.
            for (int i = 0; i < lv.Items.Count; i++) {
                lv.Items[i].SubItems.Add(SunRiseTimes[i].ToLongTimeString());
                lv.Items[i].SubItems.Add(SunSetTimes[i].ToLongTimeString());
                lv.Items[i].SubItems.Add(MoonRiseTimes[i].ToLongTimeString());
                lv.Items[i].SubItems.Add(MoonSetTimes[i].ToLongTimeString());
            }
            lv.EndUpdate();
        }

        /// <summary>
        /// The dialog's filter offers .xls, .txt or any extension, but the content written is
        /// always the same tab-separated text. Cancelling the dialog writes nothing and shows no
        /// message.
        /// </summary>
        public static void ExportToExcel(SaveFileDialog dlgSaveTransitResults) {
            dlgSaveTransitResults.DefaultExt = ".xls";
            dlgSaveTransitResults.Filter = "Excel|*.xls|Text|*.txt|All Files|*.*";
            dlgSaveTransitResults.OverwritePrompt = true;
            dlgSaveTransitResults.Title = "Save Sun and Moon Data";
            try {
                if (dlgSaveTransitResults.ShowDialog() == DialogResult.OK) {
                    // FileMode.Create truncates an existing file; the OverwritePrompt set above
                    // has already asked the user before this point.
                    StreamWriter SW = new StreamWriter(new FileStream(dlgSaveTransitResults.FileName, FileMode.Create, FileAccess.Write));
                    // One slot for the header plus one per date: three dates give four lines, and
                    // line i holds the data at index i - 1.
                    string[] LinesToSave = new string[dateList.Count + 1];
                    LinesToSave[0] = "Date" + "\t" + "Sun Rise" + "\t"+"Sun Set" + "\t"+"Moon Rise" + "\t"+"Moon Set";
                    for (int i = 1; i <= dateList.Count; i++) {
                        // ToString here prints the full date and time in the current culture,
                        // unlike the time-only strings shown in the ListView.
                        LinesToSave[i] = dateList[i-1].ToLongDateString()+"\t"+SunRiseTimes[i-1].ToString()+"\t"+SunSetTimes[i-1].ToString() + "\t" + MoonRiseTimes[i - 1].ToString() + "\t" + MoonSetTimes[i - 1].ToString();
                       
                    }
                    foreach (string Line in LinesToSave) {
                        SW.WriteLine(Line);
                    }
                    SW.Close();
                    System.Windows.Forms.MessageBox.Show("Your file was saved successfully; you may open it in MS Excel / Notepad / Wordpad from the saved location", "Save Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch {
                // Any failure lands here and shows this message, from opening the file to an index
                // beyond a time list's length. Nothing is rethrown.
                System.Windows.Forms.MessageBox.Show("There was a problem in saving the file. Please close the lagna transit calculator. You may reopen it and try again", "Sorry for the Inconvenience - File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Builds one A4 portrait section with a title block, a five-column table and a repeating
        /// footer, then writes it in the format named by saveAs. Only the final switch is inside
        /// the try. Errors while building the report, such as a time list shorter than dateList,
        /// therefore reach the caller instead of the message box.
        /// </summary>
        public static void SaveLuminariesRiseSet(string AstrologerName, string FilePath, string saveAs) {
            Siberix.Report.Report report = new Siberix.Report.Report();
            report.Info.Title = "Sun and Moon Rising and Setting Times";
            report.Info.Author = AstrologerName;
            report.Info.Creator = AstrologerName;
            Siberix.Report.Section.ISection section = report.AddSection();
            section.PageSize = Siberix.Report.PageSizes.A4;
            section.PageOrientation = Siberix.Report.PageOrientation.Portrait;
            section.PageSpacings.All = 15;
            section.PagePaddings.All = 10;
            section.PageNumbering = new Siberix.Report.Section.PageNumbering();
            section.PageNumbering.Style = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 8), Siberix.Graphics.Brushes.Black);
            section.PageNumbering.Template = "Page {0} of {2}";
            section.PageNumbering.Continue = true;
            section.PageNumbering.SkipFirst = true;
            section.PageNumbering.Alignment = Siberix.Report.PageNumberAlignment.Center;
            section.PageNumbering.OffsetX = -10;

            Siberix.Report.Text.Style titleStyle = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 12), Siberix.Graphics.Brushes.Brown);
            Siberix.Report.Text.Style headerStyle = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 10, Siberix.Graphics.FontStyle.Bold), Siberix.Graphics.Brushes.Black);
            Siberix.Report.Text.Style textStyle = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 10, Siberix.Graphics.FontStyle.Regular), Siberix.Graphics.Brushes.Black);
            Siberix.Report.Text.Style tableTextStyle = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 9, Siberix.Graphics.FontStyle.Regular), Siberix.Graphics.Brushes.Black);
            Siberix.Report.Text.Style footerStyle = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 8, Siberix.Graphics.FontStyle.Italic), Siberix.Graphics.Brushes.Blue);

            Siberix.Report.Text.IText headerText = section.AddText();
            headerText.Style = titleStyle;
            headerText.Borders = new Siberix.Report.Borders(new Siberix.Graphics.Pen(Siberix.Graphics.Colors.Brown, 2), 10);
            headerText.Spacings.Bottom = 2;
            headerText.Paddings = new Siberix.Report.Paddings(5, 5, 5, 10);
            headerText.Background.Brush = new Siberix.Graphics.SolidColorBrush(new Siberix.Graphics.Color(250, 250, 250));
            headerText.AddContent("Sun and Moon Rise and Set Times");
            headerText.AddLineBreak();
            // startDT and endDT are the static fields, not arguments. They must be set before this
            // call, or the header shows the default DateTime value.
            headerText.AddContent("Generated For Period: " + startDT.ToLongDateString() + " To " + endDT.ToLongDateString());
            headerText.AddLineBreak();

            //get and set the location details
            double dtemp = GivenLongitude;
            double[] dmsArray = new double[3];
            // DecimalToDMSHMS returns three parts, which are joined with colons below. The
            // hemisphere letter is taken from the sign of the decimal value, not from those parts.
            dmsArray = BasicCalculator.DecimalToDMSHMS(dtemp);
            string localLongitude = "";
            // For example, a longitude of -0.5 gives W and a longitude of 0 gives E; latitude
            // below follows the same test with S and N.
            if (dtemp < 0) {
                localLongitude = "W";
            }
            else {
                localLongitude = "E";
            }
            dtemp = GivenLatitude;
            double[] dmsArray1 = new double[3];
            dmsArray1 = BasicCalculator.DecimalToDMSHMS(dtemp);
            string localLatitude = "";
            if (dtemp < 0) {
                localLatitude = "S";
            }
            else {
                localLatitude = "N";
            }
            string LongitudeString = dmsArray[0] + ":" + dmsArray[1] + ":" + dmsArray[2] + " " + localLongitude;
            string LatitudeString = dmsArray1[0] + ":" + dmsArray1[1] + ":" + dmsArray1[2] + " " + localLatitude;
            // GivenGMT is printed with two decimals, so an offset of 5.5 reads as 5.50 Hrs.
            headerText.AddContent("Location: " + PlaceName + " " + LongitudeString + " , " + LatitudeString+ " Time Zone: " + GivenGMT.ToString("F2") + " Hrs");

            Siberix.Report.Table.ITable table = section.AddTable();
            table.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
            table.Spacings.Top = 3;
            table.Spacings.Bottom = 2;
            table.Spacings.Left = 10;
            table.Width = new Siberix.Report.RelativeWidth(95);

            Siberix.Report.Table.IHeader header = table.Header;
            header.Height = new Siberix.Report.FixedHeight(15);
            // Repeat makes the header row appear again at the top of each page the table runs
            // onto.
            header.Repeat = true;

            Siberix.Report.Table.ICell headerCell0 = header.AddCell();
            headerCell0.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
            headerCell0.Alignment.Vertical = Siberix.Report.Alignment.Center;
            // Each header cell and each data cell below is given the same relative width of 15, so
            // the columns line up between the header and the rows.
            headerCell0.Width = new Siberix.Report.RelativeWidth(15);
            headerText = headerCell0.AddText();
            headerText.Style = headerStyle;
            headerText.Alignment = Siberix.Report.TextAlignment.Center;
            headerText.AddContent("Date");

            Siberix.Report.Table.ICell headerCell1 = header.AddCell();
            headerCell1.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
            headerCell1.Alignment.Vertical = Siberix.Report.Alignment.Center;
            headerCell1.Width = new Siberix.Report.RelativeWidth(15);
            headerText = headerCell1.AddText();
            headerText.Style = headerStyle;
            headerText.Alignment = Siberix.Report.TextAlignment.Center;
            headerText.AddContent("Sun Rise");

            Siberix.Report.Table.ICell headerCell2 = header.AddCell();
            headerCell2.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
            headerCell2.Alignment.Vertical = Siberix.Report.Alignment.Center;
            headerCell2.Width = new Siberix.Report.RelativeWidth(15);
            headerText = headerCell2.AddText();
            headerText.Style = headerStyle;
            headerText.Alignment = Siberix.Report.TextAlignment.Center;
            headerText.AddContent("Sun Set");

            Siberix.Report.Table.ICell headerCell3 = header.AddCell();
            headerCell3.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
            headerCell3.Alignment.Vertical = Siberix.Report.Alignment.Center;
            headerCell3.Width = new Siberix.Report.RelativeWidth(15);
            headerText = headerCell3.AddText();
            headerText.Style = headerStyle;
            headerText.Alignment = Siberix.Report.TextAlignment.Center;
            headerText.AddContent("Moon Rise");

            Siberix.Report.Table.ICell headerCell4 = header.AddCell();
            headerCell4.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
            headerCell4.Alignment.Vertical = Siberix.Report.Alignment.Center;
            headerCell4.Width = new Siberix.Report.RelativeWidth(15);
            headerText = headerCell4.AddText();
            headerText.Style = headerStyle;
            headerText.Alignment = Siberix.Report.TextAlignment.Center;
            headerText.AddContent("Moon Set");

            // From here on, headerText is reused as the handle to whichever text element was just
            // added, not the title block.
            Siberix.Report.Table.IRow row = null;
            Siberix.Report.Table.ICell dataCell = null;
            // One row is added per dateList entry, reading index i of each static time list. The
            // date cell is aligned Near and the four time cells Far.
            for (int i = 0; i < dateList.Count; i++) {
                row = table.AddRow();

                dataCell = row.AddCell();
                dataCell.Width = new Siberix.Report.RelativeWidth(15);
                dataCell.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
                dataCell.Alignment.Vertical = Siberix.Report.Alignment.Center;
                dataCell.Paddings.All = 1;
                headerText = dataCell.AddText();
                headerText.Style = tableTextStyle;
                headerText.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                headerText.AddContent(dateList[i].ToLongDateString());

                dataCell = row.AddCell();
                dataCell.Width = new Siberix.Report.RelativeWidth(15);
                dataCell.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
                dataCell.Alignment.Vertical = Siberix.Report.Alignment.Center;
                dataCell.Paddings.All = 1;
                headerText = dataCell.AddText();
                headerText.Style = tableTextStyle;
                headerText.Alignment.Horizontal = Siberix.Report.Alignment.Far;
                headerText.AddContent(SunRiseTimes[i].ToString());

                dataCell = row.AddCell();
                dataCell.Width = new Siberix.Report.RelativeWidth(15);
                dataCell.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
                dataCell.Alignment.Vertical = Siberix.Report.Alignment.Center;
                dataCell.Paddings.All = 1;
                headerText = dataCell.AddText();
                headerText.Style = tableTextStyle;
                headerText.Alignment.Horizontal = Siberix.Report.Alignment.Far;
                headerText.AddContent(SunSetTimes[i].ToString());

                dataCell = row.AddCell();
                dataCell.Width = new Siberix.Report.RelativeWidth(15);
                dataCell.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
                dataCell.Alignment.Vertical = Siberix.Report.Alignment.Center;
                dataCell.Paddings.All = 1;
                headerText = dataCell.AddText();
                headerText.Style = tableTextStyle;
                headerText.Alignment.Horizontal = Siberix.Report.Alignment.Far;
                headerText.AddContent(MoonRiseTimes[i].ToString());

                dataCell = row.AddCell();
                dataCell.Width = new Siberix.Report.RelativeWidth(15);
                dataCell.Borders = new Siberix.Report.Borders(Siberix.Graphics.Pens.Black);
                dataCell.Alignment.Vertical = Siberix.Report.Alignment.Center;
                dataCell.Paddings.All = 1;
                headerText = dataCell.AddText();
                headerText.Style = tableTextStyle;
                headerText.Alignment.Horizontal = Siberix.Report.Alignment.Far;
                headerText.AddContent(MoonSetTimes[i].ToString());
            }

            Siberix.Report.Section.IFooter footer;
            footer = section.AddFooter();
            footer.Height = 50;
            // Repeat places the footer on every page. It holds the astrologer's name, a brown rule
            // and a fixed credit line.
            footer.Repeat = true;
            headerText = footer.AddText(10, 1);
            headerText.Style = footerStyle;
            headerText.AddContent("Astrologer: " + AstrologerName);
            Siberix.Report.IRule rule;
            rule = footer.AddRule(10, 10);
            rule.Pen = new Siberix.Graphics.Pen(Siberix.Graphics.Colors.Brown, 1f);
            rule.Spacings = new Siberix.Report.VerticalSpacings(1, 1);
            headerText = footer.AddText(10, 15);
            headerText.Style = footerStyle;
            headerText.AddContent("Printed From Jyotishya Deepika, (Copyright)Dr. Jane Sample, 12 Example Road, Sample City 000000, Sampleland; +00-00-00000000; www.astro-publisher.example");

            try {
                // saveAs must match exactly, and the match is case-sensitive. PDF, XPS and TEXT
                // publish through the report engine, and XML stores the report itself with Save.
                // Any other value writes nothing and shows no message.
                switch (saveAs) {
                    case "PDF":
                        report.Publish(FilePath, Siberix.Report.FileFormat.PDF);
                        break;
                    case "XPS":
                        report.Publish(FilePath, Siberix.Report.FileFormat.XPS);
                        break;
                    case "TEXT":
                        report.Publish(FilePath, Siberix.Report.FileFormat.Text);
                        break;
                    case "XML":
                        report.Save(FilePath);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception) {
                // Only failures while writing the file reach this message, and the method returns
                // normally afterwards.
                System.Windows.Forms.MessageBox.Show("Sun and Moon Rise and Set Data could not be saved due to problem, try again", "Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
