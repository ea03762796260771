/*
 * Builds a one-section A4 report for a single Chart and publishes it to FilePath as PDF, XPS or
 * plain text, depending on the saveAs string. GenerateAPDFReport reads values the chart has
 * already computed: date and place, ruling planets, dasha periods, planets, cusps, significators
 * and Rahu/Ketu agents. It lays them out in two equal columns of one horizontal group. Column A
 * holds the chart image, two ruling-planet tables and a three-by-three grid of Mahadasha tables.
 * Column B holds the planet, cusp and significator tables and a legend. It uses static members of
 * the partial GUIManager class and writes a temporary image file before the report file itself is
 * written by the single Publish call at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Siberix.Report;
using Siberix.Report.Text;
using Siberix.Graphics;

namespace SelbeNia
{
    public static partial class GUIManager
    {
        /// <summary>
        /// Helps in creating the PDF reports for the given chart 
        /// </summary>
        /// <param name="givenChart"></param>
        /// <param name="AstrologerName"></param>
        /// <param name="FilePath"></param>
        /// <param name="saveAs"></param>
        public static void GenerateAPDFReport(Chart givenChart, string AstrologerName, string FilePath, string saveAs)
        {
            //Step1: Create report object
            Siberix.Report.Report reportToFile;
            // A new Report is created on every call, and every section, table and text block below
            // is attached to this one object. Styles and layout values are locals of this method,
            // so one report's settings are not stored for the next call.
            reportToFile = new Report();

            //Step 2: Report parameters and metadata
            reportToFile.Info.Title = "Time Chart Report";
            // AstrologerName is used three times: as the Author and Creator metadata here, and
            // again in the "Astrologer:" line that the footer adds near the end of the method.
            reportToFile.Info.Author = AstrologerName;
            reportToFile.Info.Creator = AstrologerName;

            //Step 3; Section - A
            Siberix.Report.Section.ISection reportSection;
            // The report has exactly one section, and every group, table, text block and the
            // footer are added to it. The page size, spacing, alignment and numbering set on this
            // section therefore apply to every page the report produces.
            reportSection = reportToFile.AddSection();
            // A4 pages with 5 units of spacing and 5 units of padding on all sides; these are the
            // outer margins for all content, including both columns and the footer.
            reportSection.PageSize = PageSizes.A4;
            reportSection.PageSpacings.All = 5;
            reportSection.PagePaddings.All = 5;
            // Center and Far are combined with a bitwise OR into a single ContentAlignment value,
            // so both flags are carried by one assignment.
            reportSection.PageAlignment = new ContentAlignment(Alignment.Center | Alignment.Far);

            //Section page numbering
            reportSection.PageNumbering = new Siberix.Report.Section.PageNumbering();
            // Page numbers get their own 8-point black Arial style here, separate from the styles
            // defined below, so changing the text styles does not resize the page numbers.
            reportSection.PageNumbering.Style = new Style(new Siberix.Graphics.Font("Arial", 8F), Brushes.Black);
            // Only the placeholders {0} and {2} appear in the template; the surrounding words
            // "Page" and "of" are printed exactly as written.
            reportSection.PageNumbering.Template = "Page {0} of {2}";
            reportSection.PageNumbering.Continue = true;
            reportSection.PageNumbering.SkipFirst = false;
            reportSection.PageNumbering.Alignment = PageNumberAlignment.Right;
            // Right alignment combined with a negative OffsetX moves the page number 10 units
            // horizontally away from its aligned position.
            reportSection.PageNumbering.OffsetX = -10;

            //Step 3.1: Create Various Styles

            Style normalImportantTextStyle = new Style(new Siberix.Graphics.Font("Arial", 11F, Siberix.Graphics.FontStyle.Bold | Siberix.Graphics.FontStyle.Italic), Brushes.Brown);
            // Each Style pairs an Arial font with a brush, with sizes from 11 down to 7 points.
            // Brown marks emphasized text, blue the footer lines, black the body text. Below,
            // importantTextStyle heads the tables, smallimprtanttextStyle fills the chart details
            // box, smallesttextStyle fills the ruling-planet, planet and cusp tables, the
            // smallesttrails styles fill the dasha and significator tables, and
            // smallimprtantellipsistextStyle is used for both footer lines.
            Style importantTextStyle = new Style(new Siberix.Graphics.Font("Arial", 8F, Siberix.Graphics.FontStyle.Bold | Siberix.Graphics.FontStyle.Italic), Brushes.Brown);
            Style normalTextStyle = new Style(new Siberix.Graphics.Font("Arial", 10F, Siberix.Graphics.FontStyle.Regular), Brushes.Black);
            Style smallTextStyle = new Style(new Siberix.Graphics.Font("Arial", 9F, Siberix.Graphics.FontStyle.Regular), Brushes.Black);
            Style smallimprtanttextStyle = new Style(new Siberix.Graphics.Font("Arial", 9F, Siberix.Graphics.FontStyle.Bold), Brushes.Brown);
            Style smallimprtantellipsistextStyle = new Style(new Siberix.Graphics.Font("Arial", 8F, Siberix.Graphics.FontStyle.Italic), Brushes.Blue);
            Style smallesttextStyle = new Style(new Siberix.Graphics.Font("Arial", 7F, Siberix.Graphics.FontStyle.Regular), Brushes.Black);
            // smallesttrailstextStyle has the same 7-point regular black font as
            // smallesttextStyle; it is applied to the dasha table headers and their Antara/From
            // titles, so those can be restyled without touching the other tables.
            Style smallesttrailstextStyle = new Style(new Siberix.Graphics.Font("Arial", 7F, Siberix.Graphics.FontStyle.Regular), Brushes.Black);
            // Italic is the only difference between smallesttrailsimprtantStyle, used for the
            // dasha rows and every significator cell, and smallesttrailstextStyle.
            Style smallesttrailsimprtantStyle = new Style(new Siberix.Graphics.Font("Arial", 7F, Siberix.Graphics.FontStyle.Italic), Brushes.Black);
            Style smallesttrailsImportantintextStyle = new Style(new Siberix.Graphics.Font("Arial", 7F, Siberix.Graphics.FontStyle.Italic), Brushes.Brown);




            //Step 3.2: Chart details text
            IText text = reportSection.AddText();
            // The variable text is reused for every text block in the method; each AddText call
            // creates a new block inside its container, and the earlier block is not removed, only
            // the local reference moves on. This first block is the chart details box: bold brown
            // 9-point text on a (250,250,250) background with a 2-point dark blue border and 3
            // units of padding on each side.
            text.Style = smallimprtanttextStyle;
            text.Borders = new Borders(new Pen(Siberix.Graphics.Colors.DarkBlue, 2F), 10);
            text.Spacings.Bottom = 1;
            text.Paddings = new Paddings(3, 3, 3, 3);
            text.Background.Brush = new SolidColorBrush(new Siberix.Graphics.Color((byte)250, (byte)250, (byte)250));

            // The trailing space keeps "Time Chart" apart from the "Cast for:" piece appended next
            // in the same text block.
            text.AddContent("Time Chart ");
            // DateTime.ToString formats the date and time with the current culture's pattern,
            // while DayOfWeek.ToString gives the English enum name, so a Tuesday chart ends this
            // line with "Tuesday" whatever the culture.
            text.AddContent("Cast for: " + givenChart.chartDateTime.ToString() +" "+ givenChart.chartDateTime.DayOfWeek.ToString());
            // The line break puts place, coordinates, time zone, casting time and ayanamsa on a
            // second line under the date.
            text.AddLineBreak();
            double chartLongitude = givenChart.chartLongitude;
            double[] chartLongitudeDegrees = new double[3];
            // DecimalToDMSHMS splits the decimal degrees into a three-element array; elements 0, 1
            // and 2 are printed below joined by colons.
            chartLongitudeDegrees = BasicCalculator.DecimalToDMSHMS(chartLongitude);
            // The direction letter does not come from this array: it is chosen below from the sign
            // of the original chartLongitude, so the printed numbers and the E/W letter are worked
            // out separately.
            chartLongitudeDegrees = RemoveNegativeSign(chartLongitudeDegrees);

            string LongitudeSymbol = "";
            // Only a strictly negative longitude prints W; exactly 0 falls to the else branch and
            // prints E. For example -73.5 gives W and 73.5 gives E, both with the same numbers in
            // the array.
            if (chartLongitude < 0)
            {
                LongitudeSymbol = "W";
            }
            else
            {
                LongitudeSymbol = "E";
            }


            double chartLatitude = givenChart.chartLatitude;
            double[] chartLatitudeDegrees = new double[3];
            chartLatitudeDegrees = BasicCalculator.DecimalToDMSHMS(chartLatitude);
            chartLatitudeDegrees = RemoveNegativeSign(chartLatitudeDegrees);
            string LatitudeSymbol = "";
            // Same rule as longitude: below zero prints S, zero and above prints N, so a chart
            // cast on the equator is labelled N.
            if (chartLatitude < 0)
            {
                LatitudeSymbol = "S";
            }
            else
            {
                LatitudeSymbol = "N";
            }


            // The three parts are joined with colons and no padding, since double.ToString adds no
            // leading zeros; an array holding 77, 5 and 30 for a non-negative longitude prints
            // "77:5:30 E".
            string Longitude = chartLongitudeDegrees[0].ToString() + ":" + chartLongitudeDegrees[1].ToString() + ":" + chartLongitudeDegrees[2].ToString() + " " + LongitudeSymbol;
            // The latitude string uses the same colon format as the longitude, followed by N or S
            // from the check above.
            string Latitude = chartLatitudeDegrees[0].ToString() + ":" + chartLatitudeDegrees[1].ToString() + ":" + chartLatitudeDegrees[2].ToString() + " " + LatitudeSymbol;
            // ToString("F2") fixes the time zone offset at two decimals, so an offset of 5.5
            // prints as 5.50 and -4 as -4.00, using the current culture's decimal separator.
            text.AddContent(givenChart.chartPlaceName + " " + Longitude + " , " + Latitude + " Time Zone: " + givenChart.chartGMTOffSet.ToString("F2") + " Hrs");
            // The leading space separates this piece from " Hrs" just before it;
            // GetAyanamshaModeString supplies the ayanamsa text from the chart itself.
            text.AddContent(" Chart Casting Time: " + givenChart.TimeOfCasting.ToString() + " Ayanamsa: " + givenChart.GetAyanamshaModeString());


            // Step 3.2: Main group 
            IGroup grpMainGroup = reportSection.AddGroup();
            // HorizontalFields places the main group's two child groups side by side, while each
            // child stacks its own items vertically; this gives the page body its two columns.
            grpMainGroup.Layout = Siberix.Report.Layout.HorizontalFields;
            // Spacing and padding of zero on the main group leave all gaps to the two columns,
            // which each set 1 unit all round.
            grpMainGroup.Spacings.Vertical = 0;

            grpMainGroup.Paddings.All = 0;
            //Column A
            IGroup grColumnA = grpMainGroup.AddGroup();
            grColumnA.Layout = Siberix.Report.Layout.VerticalFields;
            grColumnA.Spacings.All = 1;
            grColumnA.Paddings.All = 1;
            // Both columns take RelativeWidth(50), so A and B get equal shares of the row;
            // changing one without the other changes the split between them.
            grColumnA.Width = new RelativeWidth(50);

            //Column B;
            IGroup grColumnB = grpMainGroup.AddGroup();
            grColumnB.Layout = Siberix.Report.Layout.VerticalFields;
            grColumnB.Spacings.All = 1;
            grColumnB.Paddings.All = 1;
            grColumnB.Width = new RelativeWidth(50);


            //Column A - Rasi Chart
            string filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string PrintPicture = null;
            // SouthIndianCharts is a static flag of this partial class that picks which of the two
            // chart renderers draws the image. Either renderer must fill PrintPicture through the
            // ref argument with the path it wrote, since PrintPicture starts as null and goes
            // straight into the Image constructor.
            if (SouthIndianCharts)
            {
                NewD1SouthKundali.SaveImageFile(filePath, ref PrintPicture);
            }
            else
            {
                D1NorthKundali.SaveImageFile(filePath, ref PrintPicture);
            }


            
             // The image element is built from the path that SaveImageFile returned and is the
             // first item in column A, above the ruling-planet tables.
             IImage rasiChartImage= grColumnA.AddImage(new Siberix.Graphics.Image(PrintPicture));

            //Note: It is not the width but the column width that matters
            rasiChartImage.Width = new RelativeWidth(100);
            rasiChartImage.Height = new FixedHeight(200);
            rasiChartImage.Spacings.Top = 1;
            rasiChartImage.Spacings.Bottom = 0;
            rasiChartImage.KeepRatio = true;
                      
            // The temporary image file is removed here, after the Image object has been created
            // and before any table is added; Publish at the end of the method runs only after this
            // deletion.
            File.Delete(PrintPicture);

            //Column A - Start of Bhavas Details
            Siberix.Report.Table.ITable tblBhavaStarDetails;
            // First ruling-planets table: a shaded header, a title row, then rows for Lagna, Moon,
            // the day lord and the two retrograde lists, all stacked in column A under the image.
            tblBhavaStarDetails = grColumnA.AddTable();
            tblBhavaStarDetails.Spacings.Top = 1;
            tblBhavaStarDetails.Spacings.Bottom = 1;
            tblBhavaStarDetails.Spacings.Left = 0;
            
            tblBhavaStarDetails.Width = new RelativeWidth(100);
        
            //1st Row - Table Header 
            Siberix.Report.Table.IHeader tblBhavaStarDetailsH;
            tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
            tblBhavaStarDetailsH.Height = new FixedHeight(15);
            // Header height is 15 for both ruling-planet tables; the dasha, planet, cusp and
            // significator tables below use 10.
            tblBhavaStarDetailsH.Repeat = true;

            Siberix.Report.Table.ICell tblBhavaStarDetailsHC1;
            tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
            tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
            // Every table header in this method gets the same (240,240,220) background and a black
            // border, so all section titles share one shade.
            tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
            tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            text = tblBhavaStarDetailsHC1.AddText();
            // Header text is centered with TextAlignment.Center, while the data cells below set
            // only Alignment.Horizontal on their text.
            text.Style = importantTextStyle;

            text.Alignment = TextAlignment.Center;
            text.AddContent("Ruling Planets");


            //2nd Row - Table Data - Column titles

            Siberix.Report.Table.IRow tblBhavaStarDetailsR1;
            // The title row has four cells of RelativeWidth(5) each; the Lagna and Moon rows below
            // use the same four widths so their values sit under Name, SgL, StL and SL.
            tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();
            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C1;
            tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C1.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

            // Vertical Middle alignment is set on every table cell in the method, keeping text
            // vertically centred within each cell.
            tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Name");

            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C2;
            tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C2.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;


            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C2.AddText();
            text.Style = smallesttextStyle;
            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("SgL");

            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C3;
            tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR1.AddCell();

            tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsR1C3.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C3.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("StL");

            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C4;
            tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C4.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;


            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C4.Paddings.All = 1;

            text = tblBhavaStarDetailsR1C4.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("SL");


            // The row and cell variable names do not follow position: tblBhavaStarDetailsR2 is the
            // Lagna row, and its cells reuse names ending R1C5 to R1C8. A cell belongs to
            // whichever row AddCell was called on, not to the row its name suggests.
            Siberix.Report.Table.IRow tblBhavaStarDetailsR2;
            tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();

            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C5;
            tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C5.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C5.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C5.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Lagna");

            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C6;
            tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C6.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C6.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C6.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            // The three cells after "Lagna" take the lagna cusp's RasiLord, NakshatraLord and
            // CuspSubLordName, in the same order as the SgL, StL and SL titles; GetPlanetAlias
            // turns each into the short form that is printed.
            text.AddContent(GetPlanetAlias(givenChart.currentLagnaCusp.CuspRasiD1.RasiLord));


            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C7;
            tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C7.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C7.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C7.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord));


            Siberix.Report.Table.ICell tblBhavaStarDetailsR1C8;
            tblBhavaStarDetailsR1C8 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C8.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C8.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C8.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C8.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C8.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.currentLagnaCusp.CuspSubLordName));

            //3rd Row - Table Data - Moon

            Siberix.Report.Table.IRow tblBhavaStarDetailsR4;
            // The Moon row keeps the same column order as the Lagna row but reads its three values
            // from the chart's currentMoonPlanet instead of the lagna cusp.
            tblBhavaStarDetailsR4 = tblBhavaStarDetails.AddRow();

            Siberix.Report.Table.ICell tblBhavaStarDetailsR2C1;
            tblBhavaStarDetailsR2C1 = tblBhavaStarDetailsR4.AddCell();
            tblBhavaStarDetailsR2C1.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Moon");

            Siberix.Report.Table.ICell tblBhavaStarDetailsR2C2;
            tblBhavaStarDetailsR2C2 = tblBhavaStarDetailsR4.AddCell();
            tblBhavaStarDetailsR2C2.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C2.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord));

            Siberix.Report.Table.ICell tblBhavaStarDetailsR2C3;
            tblBhavaStarDetailsR2C3 = tblBhavaStarDetailsR4.AddCell();
            tblBhavaStarDetailsR2C3.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C3.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C3.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord));


            Siberix.Report.Table.ICell tblBhavaStarDetailsR2C4;
            tblBhavaStarDetailsR2C4 = tblBhavaStarDetailsR4.AddCell();
            tblBhavaStarDetailsR2C4.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C4.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C4.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.currentMoonPlanet.PlanetSubLordName));

            //4th Row - Table Data- Day Lord

            Siberix.Report.Table.IRow tblBhavaStarDetailsR5;
            tblBhavaStarDetailsR5 = tblBhavaStarDetails.AddRow();

            Siberix.Report.Table.ICell tblBhavaStarDetailsR3C1;
            tblBhavaStarDetailsR3C1 = tblBhavaStarDetailsR5.AddCell();
            // The day lord row has a single cell of width 25 instead of four cells of width 5, so
            // the whole "DayLord:" line sits in one cell instead of being split across the columns
            // above.
            tblBhavaStarDetailsR3C1.Width = new RelativeWidth(25);

            tblBhavaStarDetailsR3C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR3C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR3C1.Paddings.All = 1;

            text = tblBhavaStarDetailsR3C1.AddText();
            text.Style = smallesttextStyle;

            // Near alignment starts the text at the cell's near edge instead of centering it,
            // which suits a sentence-length line; the two retrograde rows use the same setting.
            text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
            // dayLord is printed with its own ToString, not through GetPlanetAlias, so it does not
            // use the short form shown in the Lagna and Moon cells.
            text.AddContent("DayLord: " + givenChart.dayLord.ToString());

            //5th Row - Table Data planets in star of retrograde planets
            string Line="Planets in star of retrograde planets: ";

            // With at least one entry, each alias is appended followed by a comma, so the line
            // keeps its prefix and ends with a comma: two entries give the prefix, the first
            // alias, a comma, the second alias and a comma. With no entries, the whole line,
            // prefix included, is replaced by the "No planets" sentence.
            if (givenChart.planetsInStarOfRetro.Count > 0)
            {
                foreach (PlanetNames pln in givenChart.planetsInStarOfRetro)
                {
                    Line = Line + GetPlanetAlias(pln) + ",";
                }
            }
            else
            {
                Line = "No planets in star/s of retrograde planets";
            }
           
            Siberix.Report.Table.IRow tblBhavaStarDetailsR6;
            tblBhavaStarDetailsR6 = tblBhavaStarDetails.AddRow();

            Siberix.Report.Table.ICell tblBhavaStarDetailsR4C1;
            tblBhavaStarDetailsR4C1 = tblBhavaStarDetailsR6.AddCell();
            tblBhavaStarDetailsR4C1.Width = new RelativeWidth(25);

            tblBhavaStarDetailsR4C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR4C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR4C1.Paddings.All = 1;

            text = tblBhavaStarDetailsR4C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
            text.AddContent(Line);


            //6th Row - Table Data planets in sub of retrograde planets
            string Line2 = "Planets in sub of retrograde planets: ";

            // Built the same way as Line: each alias followed by a comma after the prefix, or the
            // whole string replaced by a fixed sentence when planetsInSubOfRetro is empty.
            if (givenChart.planetsInSubOfRetro.Count > 0)
            {
                foreach (PlanetNames pln in givenChart.planetsInSubOfRetro)
                {
                    Line2 = Line2 + GetPlanetAlias(pln) + ",";
                }
            }
            else
            {
                Line2 = "No planets in sub of retrograde planets";
            }


            Siberix.Report.Table.IRow tblBhavaStarDetailsR7;
            tblBhavaStarDetailsR7 = tblBhavaStarDetails.AddRow();

            Siberix.Report.Table.ICell tblBhavaStarDetailsR7C1;
            tblBhavaStarDetailsR7C1 = tblBhavaStarDetailsR7.AddCell();
            tblBhavaStarDetailsR7C1.Width = new RelativeWidth(25);

            tblBhavaStarDetailsR7C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR7C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR7C1.Paddings.All = 1;

            text = tblBhavaStarDetailsR7C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
            text.AddContent(Line2);

            //-------------------------------CASTING TIME RULING PLANETS ------------------------------------

            // Start of Castingtime Bhavas Details
            tblBhavaStarDetails = grColumnA.AddTable();
            // A second table is created and assigned to the same variable; the first table is
            // already attached to column A, so reusing the variable only redirects the setup calls
            // that follow. The same reuse of table, header, row and cell variables happens for
            // every table in the rest of the method.
            tblBhavaStarDetails.Spacings.Top = 1;
            tblBhavaStarDetails.Spacings.Bottom = 1;
            tblBhavaStarDetails.Spacings.Left = 0;

            tblBhavaStarDetails.Width = new RelativeWidth(100);

            //1st Row - Table Header 
            tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
            tblBhavaStarDetailsH.Height = new FixedHeight(15);
            tblBhavaStarDetailsH.Repeat = true;

            tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
            tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
            tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            text = tblBhavaStarDetailsHC1.AddText();
            text.Style = importantTextStyle;

            text.Alignment = TextAlignment.Center;
            // This table repeats the layout of the first ruling-planets table but reads from
            // CastingTimeRPs on the chart, not from the chart's lagna cusp and Moon planet.
            text.AddContent("Casting Time Ruling Planets");


            //2nd Row - Table Data - Column titles

            tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();


            tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C1.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Name");

            tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C2.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C2.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("SgL");


            tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR1.AddCell();

            tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsR1C3.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C3.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("StL");


            tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C4.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C4.Paddings.All = 1;

            text = tblBhavaStarDetailsR1C4.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("SL");


            //3rd Row - Table Data - Lagna

            tblBhavaStarDetailsR5 = tblBhavaStarDetails.AddRow();

            tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR5.AddCell();
            tblBhavaStarDetailsR1C5.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C5.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C5.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Lagna");


            tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR5.AddCell();
            tblBhavaStarDetailsR1C6.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C6.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C6.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            // lagnaSignLord, lagnaStarLord and lagnaSubLord fill the SgL, StL and SL columns in
            // that order, each through GetPlanetAlias.
            text.AddContent(GetPlanetAlias(givenChart.CastingTimeRPs.lagnaSignLord));


            tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR5.AddCell();
            tblBhavaStarDetailsR1C7.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C7.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C7.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.CastingTimeRPs.lagnaStarLord));


            tblBhavaStarDetailsR1C8 = tblBhavaStarDetailsR5.AddCell();
            tblBhavaStarDetailsR1C8.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR1C8.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C8.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C8.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C8.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.CastingTimeRPs.lagnaSubLord));

            //4th Row - Table Data - Moon 

            tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();

            tblBhavaStarDetailsR2C1 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR2C1.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Moon");


            tblBhavaStarDetailsR2C2 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR2C2.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C2.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            // Moon row from CastingTimeRPs: moonSignLord, moonStarLord and moonSubLord, again in
            // SgL, StL and SL order.
            text.AddContent(GetPlanetAlias(givenChart.CastingTimeRPs.moonSignLord));


            tblBhavaStarDetailsR2C3 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR2C3.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C3.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C3.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.CastingTimeRPs.moonStarLord));

            tblBhavaStarDetailsR2C4 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR2C4.Width = new RelativeWidth(5);

            tblBhavaStarDetailsR2C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR2C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR2C4.Paddings.All = 1;
            text = tblBhavaStarDetailsR2C4.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.CastingTimeRPs.moonSubLord));

            //5th Row - Table Data - Day Lord

            Siberix.Report.Table.IRow tblBhavaStarDetailsR3 = tblBhavaStarDetails.AddRow();

            // The day lord row here gets a new local, tblBhavaStarDetailsR3, while the Lagna and
            // Moon rows of this table reused the R5 and R2 variables from the first table.
            tblBhavaStarDetailsR3C1 = tblBhavaStarDetailsR3.AddCell();
            tblBhavaStarDetailsR3C1.Width = new RelativeWidth(25);

            tblBhavaStarDetailsR3C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR3C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR3C1.Paddings.All = 1;

            text = tblBhavaStarDetailsR3C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
            // Unlike the first table, this one has no retrograde rows; it ends with the
            // casting-time day lord, again printed with ToString.
            text.AddContent("DayLord: " + givenChart.CastingTimeRPs.dayLord.ToString());

            //------------------------------------------------------End of RP-------------------------------------------

            //Column A - VimDasha - Title
            text = grColumnA.AddText();
            // The dasha title block begins with a line break, then the text that
            // SetVimdashaDisplayString builds from the chart, in the brown 7-point italic style.
            text.Style = smallesttrailsImportantintextStyle;


            text.AddLineBreak();
            text.AddContent(SetVimdashaDisplayString(givenChart));

            // Spacings.Left of 5 indents the dasha title relative to the tables above and below it
            // in column A.
            text.Spacings.Left = 5;

            //column A - VimDasha Part one in columns
            IGroup grColumnA1 = grColumnA.AddGroup();
            // Three horizontal groups, A1, A2 and A3, each receive three tables of
            // RelativeWidth(33), so the nine Mahadasha periods form a three-by-three grid under
            // the title.
            grColumnA1.Layout = Siberix.Report.Layout.HorizontalFields;
            grColumnA1.Spacings.Vertical = 0;
            grColumnA1.Paddings.All = 0;
            grColumnA1.Width = new RelativeWidth(100);

            // The list fixes the display order: first, second and third Mahadasha from left to
            // right in the first group.
            List<Mahadasha> mdLists = new List<Mahadasha>();
            mdLists.Add(givenChart.ChartVimDasha.FirstMD);
            mdLists.Add(givenChart.ChartVimDasha.SecondMD);
            mdLists.Add(givenChart.ChartVimDasha.ThirdMD);
          
            //**************  Adding current tables - for md first to thrid  ******
            foreach (Mahadasha md in mdLists)
            {
                // Each pass of the loop creates a new table inside grColumnA1; the tables for
                // later periods go to grColumnA2 and grColumnA3 further down.
                tblBhavaStarDetails = grColumnA1.AddTable();

                tblBhavaStarDetails.Borders = new Borders(Pens.Black);

                tblBhavaStarDetails.Spacings.All = 1;
                tblBhavaStarDetails.Width = new RelativeWidth(33);

                //Table Header 

                tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
                // These dasha tables set a black border on the table as a whole as well as on each
                // cell.
                tblBhavaStarDetailsH.Height = new FixedHeight(10);
                tblBhavaStarDetailsH.Repeat = true;

                tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
                tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
                tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
                tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                text = tblBhavaStarDetailsHC1.AddText();
                text.Style = smallesttrailstextStyle;

                text.Alignment = TextAlignment.Center;
                // The header shows DashaLord.ToString() followed by " Dasha"; unlike the
                // ruling-planet cells, no GetPlanetAlias conversion is applied.
                text.AddContent(md.DashaLord.ToString() + " Dasha");


                //Table Data 
                //First Sub Header

                tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();

                // Only the tables in this first group get an "Antara"/"From" title row; the loops
                // for groups A2 and A3 go straight from the header to the antara rows.
                tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
                tblBhavaStarDetailsR1C1.Width = new RelativeWidth(5);

                tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C1.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C1.AddText();
                text.Style = smallesttrailstextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                text.AddContent("Antara");


                tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
                tblBhavaStarDetailsR1C2.Width = new RelativeWidth(5);

                tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

               tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C2.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C2.AddText();
                text.Style = smallesttrailstextStyle;
                text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                text.AddContent("From");

                // Nine antaras, IAnt through IXAnt, are listed in order, so every dasha table has
                // nine data rows after its header and, in the first group, its title row.
                List<Antara> antLists = new List<Antara>();
                antLists.Add(md.IAnt);
                antLists.Add(md.IIAnt);
                antLists.Add(md.IIIAnt);
                antLists.Add(md.IVAnt);
                antLists.Add(md.VAnt);
                antLists.Add(md.VIAnt);
                antLists.Add(md.VIIAnt);
                antLists.Add(md.VIIIAnt);
                antLists.Add(md.IXAnt);


                foreach (Antara ant in antLists)
                {
                    // One row per antara: the lord name in the first cell and the start date in
                    // the second.
                    tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();


                    tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR2.AddCell();
                    tblBhavaStarDetailsR1C1.Width = new RelativeWidth(5);

                    tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                    tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                    //To introduce a gap between the table cell and the cell data
                    tblBhavaStarDetailsR1C1.Paddings.All = 1;
                    text = tblBhavaStarDetailsR1C1.AddText();
                    text.Style = smallesttrailsimprtantStyle;

                    text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                    // ant.Lord is printed with ToString, matching how DashaLord appears in the
                    // header.
                    text.AddContent(ant.Lord.ToString());




                    tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR2.AddCell();
                    tblBhavaStarDetailsR1C2.Width = new RelativeWidth(5);

                    tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

                    tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                    //To introduce a gap between the table cell and the cell data
                    tblBhavaStarDetailsR1C2.Paddings.All = 1;
                    text = tblBhavaStarDetailsR1C2.AddText();
                    text.Style = smallesttrailsimprtantStyle;
                    text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                    // ToShortDateString follows the current culture's short date pattern, so the
                    // same start date can print day-first or month-first depending on the
                    // machine's settings.
                    text.AddContent(ant.Begins.ToShortDateString());
                   
                }
            }


            //column A - VimDasha Part two in columns
            IGroup grColumnA2 = grColumnA.AddGroup();
            grColumnA2.Layout = Siberix.Report.Layout.HorizontalFields;
            grColumnA2.Spacings.Vertical = 0;
            grColumnA2.Paddings.All = 0;
            grColumnA2.Width = new RelativeWidth(100);

            //**************  Adding current tables -for md 4 to 6 ******
            List<Mahadasha> mdLists2 = new List<Mahadasha>();

            // Second group: the fourth to sixth Mahadasha, with the same table shape as the first
            // group but no Antara/From title row.
            mdLists2.Add(givenChart.ChartVimDasha.FourthMD);
            mdLists2.Add(givenChart.ChartVimDasha.FifthMD);
            mdLists2.Add(givenChart.ChartVimDasha.SixthMD);

            foreach (Mahadasha md in mdLists2)
            {
                tblBhavaStarDetails = grColumnA2.AddTable();

                tblBhavaStarDetails.Borders = new Borders(Pens.Black);

                tblBhavaStarDetails.Spacings.All = 1;
                tblBhavaStarDetails.Width = new RelativeWidth(33);

                //Table Header 

                tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
                tblBhavaStarDetailsH.Height = new FixedHeight(10);
                tblBhavaStarDetailsH.Repeat = true;

                tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
                tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
                tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
                tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                text = tblBhavaStarDetailsHC1.AddText();
                text.Style = smallesttrailstextStyle;

                text.Alignment = TextAlignment.Center;
                text.AddContent(md.DashaLord.ToString() + " Dasha");

                // The same nine antaras as in the first loop, listed in the same order, so all
                // nine tables have the same row count.
                List<Antara> antLists = new List<Antara>();
                antLists.Add(md.IAnt);
                antLists.Add(md.IIAnt);
                antLists.Add(md.IIIAnt);
                antLists.Add(md.IVAnt);
                antLists.Add(md.VAnt);
                antLists.Add(md.VIAnt);
                antLists.Add(md.VIIAnt);
                antLists.Add(md.VIIIAnt);
                antLists.Add(md.IXAnt);


                foreach (Antara ant in antLists)
                {
                    tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();


                    tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
                    tblBhavaStarDetailsR1C1.Width = new RelativeWidth(5);

                    tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                    tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                    //To introduce a gap between the table cell and the cell data
                    tblBhavaStarDetailsR1C1.Paddings.All = 1;
                    text = tblBhavaStarDetailsR1C1.AddText();
                    text.Style = smallesttrailsimprtantStyle;
                    
                    text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                    text.AddContent(ant.Lord.ToString());




                    tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
                    tblBhavaStarDetailsR1C2.Width = new RelativeWidth(5);

                    tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

                    tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                    //To introduce a gap between the table cell and the cell data
                    tblBhavaStarDetailsR1C2.Paddings.All = 1;
                    text = tblBhavaStarDetailsR1C2.AddText();
                    text.Style = smallesttrailsimprtantStyle;
                    text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                    text.AddContent(ant.Begins.ToShortDateString());

                }
            }
            //column A - VimDasha Part 3 in columns
            IGroup grColumnA3 = grColumnA.AddGroup();
            grColumnA3.Layout = Siberix.Report.Layout.HorizontalFields;
            grColumnA3.Spacings.Vertical = 0;
            grColumnA3.Paddings.All = 0;
            grColumnA3.Width = new RelativeWidth(100);

            //**************  Adding current tables -for md 7 to 9 ******
            List<Mahadasha> mdLists3 = new List<Mahadasha>();

            // Last group of three tables, for the seventh to ninth periods, built exactly like the
            // second group.
            mdLists3.Add(givenChart.ChartVimDasha.SeventhMD);
            mdLists3.Add(givenChart.ChartVimDasha.EigthMD);
            mdLists3.Add(givenChart.ChartVimDasha.NinthMD);

            foreach (Mahadasha md in mdLists3)
            {
                tblBhavaStarDetails = grColumnA3.AddTable();

                tblBhavaStarDetails.Borders = new Borders(Pens.Black);

                tblBhavaStarDetails.Spacings.All = 1;
                tblBhavaStarDetails.Width = new RelativeWidth(33);

                //Table Header 

                tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
                tblBhavaStarDetailsH.Height = new FixedHeight(10);
                tblBhavaStarDetailsH.Repeat = true;

                tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
                tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
                tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
                tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                text = tblBhavaStarDetailsHC1.AddText();
                text.Style = smallesttrailstextStyle;

                text.Alignment = TextAlignment.Center;
                text.AddContent(md.DashaLord.ToString() + " Dasha");

                List<Antara> antLists = new List<Antara>();
                antLists.Add(md.IAnt);
                antLists.Add(md.IIAnt);
                antLists.Add(md.IIIAnt);
                antLists.Add(md.IVAnt);
                antLists.Add(md.VAnt);
                antLists.Add(md.VIAnt);
                antLists.Add(md.VIIAnt);
                antLists.Add(md.VIIIAnt);
                antLists.Add(md.IXAnt);


                foreach (Antara ant in antLists)
                {
                    tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();


                    tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
                    tblBhavaStarDetailsR1C1.Width = new RelativeWidth(5);

                    tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                    tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                    //To introduce a gap between the table cell and the cell data
                    tblBhavaStarDetailsR1C1.Paddings.All = 1;
                    text = tblBhavaStarDetailsR1C1.AddText();
                    text.Style = smallesttrailsimprtantStyle;

                    text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                    text.AddContent(ant.Lord.ToString());




                    tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
                    tblBhavaStarDetailsR1C2.Width = new RelativeWidth(5);

                    tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

                    tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                    //To introduce a gap between the table cell and the cell data
                    tblBhavaStarDetailsR1C2.Paddings.All = 1;
                    text = tblBhavaStarDetailsR1C2.AddText();
                    text.Style = smallesttrailsimprtantStyle;
                    text.Alignment.Horizontal = Siberix.Report.Alignment.Near;
                    text.AddContent(ant.Begins.ToShortDateString());

                }
            }
            // End of Column A .... 
            
            //Column B - Planet Details
            tblBhavaStarDetails = grColumnB.AddTable();
            tblBhavaStarDetails.Borders = new Borders(Pens.Black);

            tblBhavaStarDetails.Spacings.Top = 1;
            tblBhavaStarDetails.Spacings.Bottom = 1;
            tblBhavaStarDetails.Spacings.Left = 0;
            tblBhavaStarDetails.Width = new RelativeWidth(100);

            //1st Row - Table Header 
            tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
            tblBhavaStarDetailsH.Height = new FixedHeight(10);
            tblBhavaStarDetailsH.Repeat = true;

            tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
            tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
            tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            text = tblBhavaStarDetailsHC1.AddText();
            text.Style = importantTextStyle;

            text.Alignment = TextAlignment.Center;
            text.AddContent("Planet Details");


            //2nd Row - Table Data

            tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();

            // Title row widths are 15, 25, 15, 35, 10, 10, 10 and 10, eight columns totalling 130;
            // the planet rows and the Fortuna row repeat exactly these values so the cells line up
            // under the titles.
            tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C1.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Name");


            tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C2.Width = new RelativeWidth(25);

            tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C2.AddText();
            text.Style = smallesttextStyle;
            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Pos.");


            tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR1.AddCell();

            tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsR1C3.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C3.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Cusp");


            tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C4.Width = new RelativeWidth(35);

            tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C4.Paddings.All = 1;

            text = tblBhavaStarDetailsR1C4.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Nak.");


            tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C5.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C5.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C5.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Sgl");


            tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C6.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C6.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C6.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Stl");



            tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C7.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C7.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C7.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Sl");

            tblBhavaStarDetailsR1C8 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C8.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C8.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C8.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C8.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C8.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("SSl");
           
            //Data

            foreach (Planet planet in givenChart.allNinePlanets)
            {
                // One row per entry in allNinePlanets, in the list's own order; the Fortuna row is
                // appended after the loop as the last row of this same table.
                tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();

                tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C1.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C1.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C1.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
                // PlanetAlias is read directly from the Planet, while the lord columns further
                // along convert names through GetPlanetAlias.
                text.AddContent(planet.PlanetAlias);


                tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C2.Width = new RelativeWidth(25);

                tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C2.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C2.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;


                // The position is RasiAlias followed by the three parts of
                // PlanetRasiD1LongitudeDMS, all separated by colons with no padding, so parts 12,
                // 5 and 30 print as the alias then ":12:5:30".
                text.AddContent(planet.PlanetRasiD1.RasiAlias + ":" + planet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" + planet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" + planet.PlanetRasiD1LongitudeDMS[2].ToString());

                tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C3.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C3.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C3.AddText();
                text.Style = smallesttextStyle;
                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
                // PlanetHouseCuspalPosition is printed with ToString, unchanged, under the Cusp
                // title.
                text.AddContent(planet.PlanetHouseCuspalPosition.ToString());


                tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C4.Width = new RelativeWidth(35);

                tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C4.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C4.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // The nakshatra cell combines the Sanskrit name with the pada in parentheses, so
                // pada 3 prints as the name followed by "(3)".
                string nakshtraSanskritName = planet.PlanetNakshatra.NakshatraSanskritName.ToString() + "(" + planet.PlanetNakshatraPada.ToString() + ")";
                text.AddContent(nakshtraSanskritName);

                tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C5.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C5.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C5.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
                // The last four cells go through GetPlanetAlias: RasiLord under Sgl, NakshatraLord
                // under Stl, PlanetSubLordName under Sl and PlanetSSLord under SSl.
                text.AddContent(GetPlanetAlias(planet.PlanetRasiD1.RasiLord));

                tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C6.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C6.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C6.AddText();
                text.Style = smallesttextStyle;
                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
                text.AddContent(GetPlanetAlias(planet.PlanetNakshatra.NakshatraLord));



                tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C7.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C7.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C7.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                text.AddContent(GetPlanetAlias(planet.PlanetSubLordName));

                tblBhavaStarDetailsR1C8 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C8.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C8.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C8.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C8.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C8.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                text.AddContent(GetPlanetAlias(planet.PlanetSSLord));

            }


            //Row for Fortuna 
            tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();

            // The Fortuna row reuses the eight-column shape of the planet rows but reads every
            // value from givenChart.currentFortuna.
            tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C1.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            // currentFortuna.Name is printed as it is; the planet rows use PlanetAlias in this
            // column instead.
            text.AddContent(givenChart.currentFortuna.Name);


            tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C2.Width = new RelativeWidth(25);

            tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C2.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            // Same position format as the planet rows, taken from RasiInD1 and RasiLongitudeDMSD1.
            text.AddContent(givenChart.currentFortuna.RasiInD1.RasiAlias + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[0].ToString() + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[1].ToString() + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[2].ToString());


            tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C3.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C3.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            // BhavaPosFortuna fills the Cusp column for Fortuna, printed with ToString.
            text.AddContent(givenChart.currentFortuna.BhavaPosFortuna.ToString());


            tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C4.Width = new RelativeWidth(35);

            tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C4.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C4.AddText();
            text.Style = smallesttextStyle;
            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            // Fortuna's nakshatra is formatted like the planets': Sanskrit name, then the pada in
            // parentheses.
            string nakshtraSanskritName2 = givenChart.currentFortuna.FortunaNakshatra.NakshatraSanskritName.ToString() + "(" + givenChart.currentFortuna.FortunaNakshatraPada.ToString() + ")";
            text.AddContent(nakshtraSanskritName2);


            tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C5.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C5.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C5.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            // The lords follow the planet column order: RasiInD1.RasiLord,
            // FortunaNakshatra.NakshatraLord, FortunaSubLordName and FortunaSSLord, each through
            // GetPlanetAlias.
            text.AddContent(GetPlanetAlias(givenChart.currentFortuna.RasiInD1.RasiLord));


            tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C6.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C6.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C6.AddText();
            text.Style = smallesttextStyle;
            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent(GetPlanetAlias(givenChart.currentFortuna.FortunaNakshatra.NakshatraLord));

            tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C7.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C7.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C7.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent(GetPlanetAlias(givenChart.currentFortuna.FortunaSubLordName));

            tblBhavaStarDetailsR1C8 = tblBhavaStarDetailsR2.AddCell();
            tblBhavaStarDetailsR1C8.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C8.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C8.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C8.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C8.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent(GetPlanetAlias(givenChart.currentFortuna.FortunaSSLord));

            //Column B - Cusp Details
            tblBhavaStarDetails = grColumnB.AddTable();
            // Cusp details table, placed directly under the planet table in column B; its
            // Spacings.Top is 0 where the planet table uses 1.
            tblBhavaStarDetails.Borders = new Borders(Pens.Black);

            tblBhavaStarDetails.Spacings.Top = 0;
            tblBhavaStarDetails.Spacings.Bottom = 1;
            tblBhavaStarDetails.Spacings.Left = 0;
            tblBhavaStarDetails.Width = new RelativeWidth(100);

            //1st Row - Table Header 
            tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
            tblBhavaStarDetailsH.Height = new FixedHeight(10);
            tblBhavaStarDetailsH.Repeat = true;

            tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
            tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
            tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            text = tblBhavaStarDetailsHC1.AddText();
            text.Style = importantTextStyle;
            text.Alignment = TextAlignment.Center;
            text.AddContent("Cusp Details");


            //2nd Row - Table Data

            tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();

            // Seven columns with widths 20, 20, 35, 10, 10, 10 and 10, totalling 125; each cusp
            // row below repeats these widths.
            tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C1.Width = new RelativeWidth(20);

            tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C1.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Cusp");


            tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C2.Width = new RelativeWidth(20);

            tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C2.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
            text.AddContent("Pos.");


            tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C3.Width = new RelativeWidth(35);

            tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C3.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Nak.");


            tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C4.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C4.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C4.AddText();
            text.Style = smallesttextStyle;


            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Sgl");


            tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C5.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C5.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C5.AddText();
            text.Style = smallesttextStyle;


            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Stl");


            tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C6.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C6.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C6.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Sl");

            tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C7.Width = new RelativeWidth(10);

            tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;
            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C7.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C7.AddText();
            text.Style = smallesttextStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("SSl");

            //Data

            foreach (HouseCusp cusp in givenChart.allCusps)
            {

                // One row per entry of allCusps, in list order, with no extra row after the loop.
                tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();

                tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C1.Width = new RelativeWidth(20);

                tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C1.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C1.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // CuspAlias is printed with ToString; the remaining cells follow the same formats
                // as the planet rows.
                text.AddContent(cusp.CuspAlias.ToString());


                tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C2.Width = new RelativeWidth(20);

                tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C2.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C2.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // The cusp's sign alias and the three parts of CuspRasiLongitudeDMS,
                // colon-separated without padding, in the same form as planet positions.
                text.AddContent(cusp.CuspRasiD1.RasiAlias + ":" + cusp.CuspRasiLongitudeDMS[0].ToString() + ":" + cusp.CuspRasiLongitudeDMS[1].ToString() + ":" + cusp.CuspRasiLongitudeDMS[2].ToString());


                tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C3.Width = new RelativeWidth(35);

                tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C3.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C3.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // Cusp nakshatra in the same name(pada) form as the planets and Fortuna.
                string nakshtraSanskritName = cusp.CuspNakshatra.NakshatraSanskritName.ToString() + "(" + cusp.CuspNakshatraPada.ToString() + ")";
                text.AddContent(nakshtraSanskritName);


                tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C4.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C4.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C4.AddText();
                text.Style = smallesttextStyle;
                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
                // RasiLord, NakshatraLord, CuspSubLordName and CuspSSLord, each through
                // GetPlanetAlias, fill the Sgl, Stl, Sl and SSl columns in that order.
                text.AddContent(GetPlanetAlias(cusp.CuspRasiD1.RasiLord));



                tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C5.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C5.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C5.AddText();
                text.Style = smallesttextStyle;
                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;
                text.AddContent(GetPlanetAlias(cusp.CuspNakshatra.NakshatraLord));


                tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C6.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C6.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C6.AddText();
                text.Style = smallesttextStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                text.AddContent(GetPlanetAlias(cusp.CuspSubLordName));

                tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C7.Width = new RelativeWidth(10);

                tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C7.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C7.AddText();
                text.Style = smallesttextStyle;
                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;


                text.AddContent(GetPlanetAlias(cusp.CuspSSLord));

            }

            /*********************************KP SIGNIFICATORS ********************************/

            //Column B - KP Significators - Planets
            tblBhavaStarDetails = grColumnB.AddTable();

           
            // Planet significator table with seven columns of width 15 each; no border is set on
            // the table as a whole here, only on each cell.
            tblBhavaStarDetails.Spacings.Top = 1;
            tblBhavaStarDetails.Spacings.Bottom = 1;
            tblBhavaStarDetails.Spacings.Left = 0;
            tblBhavaStarDetails.Spacings.Right = 0;
            tblBhavaStarDetails.Width = new RelativeWidth(100);

            //1st Row - Table Header 
            tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
            tblBhavaStarDetailsH.Height = new FixedHeight(10);
            tblBhavaStarDetailsH.Repeat = true;

            tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
            tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
            tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            text = tblBhavaStarDetailsHC1.AddText();
            text.Style = importantTextStyle;

            text.Alignment = TextAlignment.Center;
            text.AddContent("KP Significators - Planets");


            //2nd Row - Table Data

            tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();

            tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C1.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C1.AddText();
            text.Style = smallesttrailsimprtantStyle;


            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            // Titles run Planet, Type A to Type D, In Star of and In Sub of. The legend text added
            // at the end of column B is what spells out Type A to D for the reader.
            text.AddContent("Planet");


            tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C2.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C2.AddText();
            text.Style = smallesttrailsimprtantStyle;


            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Type A");


            tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR1.AddCell();

            tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsR1C3.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C3.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Type B");


            tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C4.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C4.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C4.AddText();
            text.Style = smallesttrailsimprtantStyle;


            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Type C");


            tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C5.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C5.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C5.AddText();
            text.Style = smallesttrailsimprtantStyle;
            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Type D");


            tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C6.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C6.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C6.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("In Star of");


            tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C7.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C7.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C7.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("In Sub of");

            // Same allNinePlanets list as the planet details table, so both tables list the
            // planets in the same order.
            foreach (Planet planet in givenChart.allNinePlanets)
            {
                tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();

                tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C1.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C1.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C1.AddText();
                text.Style = smallesttrailsimprtantStyle;

                // planetName is a suffix rather than a name: empty by default, "(*)" when
                // IsInOwnStar is true, and appended to PlanetAlias below.
                string planetName;
                planetName = "";

                //Check planets in own star
                if (planet.IsInOwnStar == true)
                {
                    planetName = "(*)";
                }

                //Highlight the planets in whose stars no planets are posited

                if (planet.NoPlanetsInOwnStar == true)
                {
                    // This check is independent of the own-star marker: NoPlanetsInOwnStar shades
                    // only this first cell with Gainsboro, so one planet can show both the (*)
                    // suffix and the shading. System.Drawing.Color is named in full because
                    // System.Drawing is not among the using directives.
                    tblBhavaStarDetailsR1C1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color(System.Drawing.Color.Gainsboro));
                }

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // The suffix is appended with no space, so a planet in its own star reads as its
                // alias immediately followed by (*).
                text.AddContent(planet.PlanetAlias + planetName);


                tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C2.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C2.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C2.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                string strLordShips;
                strLordShips = "";
                
                // Type A column: house numbers from VeryStrongSignificatorFor, each followed by a
                // space, so 1 and 7 give "1 7 " with a trailing space; an empty list prints a
                // single "-".
                if (planet.VeryStrongSignificatorFor.Count == 0)
                {
                    strLordShips = strLordShips + "-";
                }
                else
                {
                    foreach (int lordShip in planet.VeryStrongSignificatorFor)
                    {
                        strLordShips = strLordShips + lordShip.ToString() + " ";
                    }
                }

                text.AddContent(strLordShips);


                tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR2.AddCell();

                tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);
                tblBhavaStarDetailsR1C3.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C3.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C3.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;



                string strLordShips2;
                strLordShips2 = "";

                // Type B uses StrongSignificatorFor with the same space-separated join and the
                // same "-" for an empty list.
                if (planet.StrongSignificatorFor.Count == 0)
                {
                    strLordShips2 = strLordShips2 + "-";
                }
                else
                {
                    foreach (int lordShip in planet.StrongSignificatorFor)
                    {
                        strLordShips2 = strLordShips2 + lordShip.ToString() + " ";
                    }
                }

                text.AddContent(strLordShips2);


                tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C4.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C4.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C4.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;



                string strLordShips3;
                strLordShips3 = "";

                // Type C uses IntermediateSignificatorFor, with the same join and "-" rule.
                if (planet.IntermediateSignificatorFor.Count == 0)
                {
                    strLordShips3 = strLordShips3 + "-";
                }
                else
                {
                foreach (int lordShip in planet.IntermediateSignificatorFor)
                {
                   strLordShips3 = strLordShips3 + lordShip.ToString() + " ";
                }
                }

                text.AddContent(strLordShips3);


                tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C5.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C5.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C5.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                string strLordShips4;
                strLordShips4 = "";

                // Type D uses RegularSignificatorFor, with the same join and "-" rule.
                if (planet.RegularSignificatorFor.Count == 0)
                {
                    strLordShips4 = strLordShips4 + "-";
                }
                else
                {
                    foreach (int lordShip in planet.RegularSignificatorFor)
                    {
                        strLordShips4 = strLordShips4 + lordShip.ToString() + " ";
                    }
                }

                text.AddContent(strLordShips4);


                tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C6.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C6.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C6.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // The last two cells repeat the star lord and sub lord already shown in the planet
                // details table, through the same GetPlanetAlias calls.
                text.AddContent(GetPlanetAlias(planet.PlanetNakshatra.NakshatraLord));


                tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C7.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C7.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C7.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                text.AddContent(GetPlanetAlias(planet.PlanetSubLordName));

            }

            //Column B - KP Significators - Cusps

            // Start of significators for cusps

            tblBhavaStarDetails = grColumnB.AddTable();

            // Cusp significator table, seven columns of width 15, with borders set per cell as in
            // the planet significator table.
            tblBhavaStarDetails.Spacings.Top = 1;
            tblBhavaStarDetails.Spacings.Bottom = 1;
            tblBhavaStarDetails.Spacings.Left = 0;
            tblBhavaStarDetails.Spacings.Right = 0;

            //1st Row - Table Header 
            tblBhavaStarDetailsH = tblBhavaStarDetails.Header;
            tblBhavaStarDetailsH.Height = new FixedHeight(10);
            tblBhavaStarDetailsH.Repeat = true;

            tblBhavaStarDetailsHC1 = tblBhavaStarDetailsH.AddCell();
            tblBhavaStarDetailsHC1.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsHC1.Background = new Siberix.Report.Background(new Siberix.Graphics.Color((byte)240, (byte)240, (byte)220));
            tblBhavaStarDetailsHC1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            text = tblBhavaStarDetailsHC1.AddText();
            text.Style = importantTextStyle;

            text.Alignment = TextAlignment.Center;
            text.AddContent("KP Significators - Cusps");


            //2nd Row - Table Data - Column titles

            tblBhavaStarDetailsR1 = tblBhavaStarDetails.AddRow();


            tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C1.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C1.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C1.AddText();
            text.Style = smallesttrailsimprtantStyle;


            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Cusp");


            tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C2.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C2.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C2.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;


            text.AddContent("Type A");


            tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR1.AddCell();

            tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);
            tblBhavaStarDetailsR1C3.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C3.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C3.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Type B");



            tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C4.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C4.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C4.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Type C");


            tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C5.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C5.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C5.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Type D");


            tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C6.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C6.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C6.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Aspected by Sig.");


            tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR1.AddCell();
            tblBhavaStarDetailsR1C7.Width = new RelativeWidth(15);

            tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

            tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;

            //To introduce a gap between the table cell and the cell data
            tblBhavaStarDetailsR1C7.Paddings.All = 1;
            text = tblBhavaStarDetailsR1C7.AddText();
            text.Style = smallesttrailsimprtantStyle;

            text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

            text.AddContent("Aspecting Cusp");

            // One row per cusp, in allCusps order, matching the order of the cusp details table
            // above.
            foreach (HouseCusp hCusp in givenChart.allCusps)
            {
                tblBhavaStarDetailsR2 = tblBhavaStarDetails.AddRow();


                tblBhavaStarDetailsR1C1 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C1.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C1.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C1.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C1.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C1.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // CuspAlias is passed to AddContent directly here, while the cusp details table
                // calls ToString on it first.
                text.AddContent(hCusp.CuspAlias);


                tblBhavaStarDetailsR1C2 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C2.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C2.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C2.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C2.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C2.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                string strLordShips;
                strLordShips = "";

                // Here the lists hold Planet objects rather than house numbers, so each entry
                // becomes GetPlanetAlias of its PlanetEnglishName followed by a space; an empty
                // list prints "-".
                if (hCusp.VeryStrongSignificators.Count == 0)
                {
                    strLordShips = strLordShips + "-";
                }
                else
                {
                    foreach (Planet plntLordShip in hCusp.VeryStrongSignificators)
                    {
                        strLordShips = strLordShips + GetPlanetAlias(plntLordShip.PlanetEnglishName) + " ";
                    }
                }

                text.AddContent(strLordShips);


                tblBhavaStarDetailsR1C3 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C3.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C3.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C3.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C3.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C3.AddText();
                text.Style = smallesttrailsimprtantStyle;



                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                string strLordShips2;
                strLordShips2 = "";

                // Type B from StrongSignificators, with the same join and "-" rule.
                if (hCusp.StrongSignificators.Count == 0)
                {
                    strLordShips2 = strLordShips2 + "-";
                }
                else
                {
                    foreach (Planet plntLordShip in hCusp.StrongSignificators)
                    {
                       strLordShips2 = strLordShips2 + GetPlanetAlias(plntLordShip.PlanetEnglishName) + " ";
                    }
                }

                text.AddContent(strLordShips2);


                tblBhavaStarDetailsR1C4 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C4.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C4.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C4.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C4.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C4.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                string strLordShips3;
                strLordShips3 = "";

                // Type C from IntermediateSignificators, with the same format.
                if (hCusp.IntermediateSignificators.Count == 0)
                {
                    strLordShips3 = strLordShips3 + "-";
                }
                else
                {
                foreach (Planet plntLordShip in hCusp.IntermediateSignificators)
                {
                    strLordShips3 = strLordShips3 + GetPlanetAlias(plntLordShip.PlanetEnglishName) + " ";
                }
                }


                text.AddContent(strLordShips3);


                tblBhavaStarDetailsR1C5 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C5.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C5.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C5.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C5.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C5.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // Type D works differently: RegularSignificator is a single value, not a list, so
                // there is no "-" fallback and no trailing space; starting from an empty string,
                // the cell holds exactly what GetPlanetAlias returns.
                string regularSig = "";
                regularSig = regularSig + GetPlanetAlias(hCusp.RegularSignificator);
                
                text.AddContent(regularSig);


                tblBhavaStarDetailsR1C6 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C6.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C6.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C6.Alignment.Vertical = Siberix.Report.Alignment.Middle;
                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C6.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C6.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // PlanetsAspectedBySignificators fills the "Aspected by Sig." column, joined the
                // same way, with "-" when the list is empty.
                string asPlanets = "";

                if (hCusp.PlanetsAspectedBySignificators.Count == 0)
                {
                    asPlanets = asPlanets + "-";
                }
                else
                {
                    foreach (Planet plntLrdShip in hCusp.PlanetsAspectedBySignificators)
                    {
                        asPlanets = asPlanets + GetPlanetAlias(plntLrdShip.PlanetEnglishName) + " ";
                    }
                }

                text.AddContent(asPlanets);


                tblBhavaStarDetailsR1C7 = tblBhavaStarDetailsR2.AddCell();
                tblBhavaStarDetailsR1C7.Width = new RelativeWidth(15);

                tblBhavaStarDetailsR1C7.Borders = new Borders(Pens.Black);

                tblBhavaStarDetailsR1C7.Alignment.Vertical = Siberix.Report.Alignment.Middle;

                //To introduce a gap between the table cell and the cell data
                tblBhavaStarDetailsR1C7.Paddings.All = 1;
                text = tblBhavaStarDetailsR1C7.AddText();
                text.Style = smallesttrailsimprtantStyle;

                text.Alignment.Horizontal = Siberix.Report.Alignment.Center;

                // PlanetsAspectingTheCusp fills the "Aspecting Cusp" column, with the same format.
                string apPlanets = "";

                if (hCusp.PlanetsAspectingTheCusp.Count == 0)
                {
                    apPlanets = apPlanets + "-";
                }
                else
                {
                    foreach (Planet plntLrdShip in hCusp.PlanetsAspectingTheCusp)
                    {
                        apPlanets = apPlanets + GetPlanetAlias(plntLrdShip.PlanetEnglishName) + " ";
                    }
                }

                text.AddContent(apPlanets);


            }

            //Draw the Rahu / Ketu Remarks

            //Line 1;

            // KP SIGINIFICATORS - Remarks.
            text = grColumnB.AddText();
            // One text block under the last table carries the legend, the Rahu and Ketu agent
            // lines and the NOTE lines, separated only by AddLineBreak calls, in the brown 7-point
            // italic style.
            text.Style = smallesttrailsImportantintextStyle;

            // This legend is the only place the report explains the Type A to D titles used in
            // both significator tables, so the titles and these lines must be changed together.
            text.AddContent("Type A: In Star of Occupants  Type B: Occupants  ");

            text.AddLineBreak();
            text.AddContent("Type C: In Star of Owners  Type D: Owner");

            // Both agent strings start empty and are either filled by the loops below or set to
            // "-"; they are added to the text only after both have been built.
            string strln;
            strln = "";
            string strln2;
            strln2 = "";

            //Line 2
            text.AddLineBreak();
            // Each planet for which Rahu is an agent adds its alias and two spaces; an empty list
            // leaves strln as "-".
            if (givenChart.PlanetsForWhomRahuIsAgent.Count > 0)
            {
                foreach (Planet plnt in givenChart.PlanetsForWhomRahuIsAgent)
                {
                    strln = strln + GetPlanetAlias(plnt.PlanetEnglishName) + "  ";
                }
            }
            else
            {
                strln = "-";
            }

            // Same for Ketu: each alias is followed by two spaces, and an empty list gives "-".
            if (givenChart.PlanetsForWhomKetuIsAgent.Count > 0)
            {
                foreach (Planet plnt in givenChart.PlanetsForWhomKetuIsAgent)
                {
                    strln2 = strln2 + GetPlanetAlias(plnt.PlanetEnglishName) + "  ";
                }
            }
            else
            {
                strln2 = "-";
            }
      
            //Line 3
            text.AddContent("Rahu acts as an agent for: " + strln);

            //Line 4
            text.AddLineBreak();
            text.AddContent("Ketu acts as an agent for: " + strln2);

           //Line 5, 6,7
            text.AddLineBreak();
            // The NOTE lines describe the "(*)" suffix and the Gainsboro shading set in the planet
            // significator table; they are fixed text and print even when no planet carries either
            // mark.
            text.AddContent("NOTE:");
            text.AddLineBreak();
            text.AddContent("Planets posited in their own star are marked with (*)");
            text.AddLineBreak();
            text.AddContent("Planets which have no planets posited in their stars are highlighted with a different color");

            // End of significators for cusps
            // end of column B

            //Footer
            Siberix.Report.Section.IFooter reportFooter;
            // The footer belongs to the section and is set to repeat; its height of 25 holds the
            // astrologer line, the rule and the credit line.
            reportFooter = reportSection.AddFooter();
            reportFooter.Height = 25;
            reportFooter.Repeat = true;

            //Footer astrologer name
            Siberix.Report.Text.IText textFooter;
            // The three footer items are placed at (10,1), (10,10) and (10,15); only the second
            // value changes, and it increases in the order name line, rule, credit line, all
            // within the footer height of 25.
            textFooter = reportFooter.AddText(10, 1);
            textFooter.Style = smallimprtantellipsistextStyle;
            textFooter.AddContent("Astrologer: " + AstrologerName);
            //Draw a line
            IRule ruleFooter;

            ruleFooter = reportFooter.AddRule(10, 10);
            // A brown pen of width 1 draws the rule between the two footer lines.
            ruleFooter.Pen = new Pen(Colors.Brown, 1);
            //Without any space between rule and the footer end
            ruleFooter.Spacings = new VerticalSpacings(1, 1);

            //Software footer text
            textFooter = reportFooter.AddText(10, 15);
            textFooter.Style = smallimprtantellipsistextStyle;
            // The second footer line is fixed credit text, the same on every report and
            // independent of the method's arguments.
            textFooter.AddContent("Jyotishya Deepika,(C)Dr. Sample Author, 1 Example Street, Sample City 000000, India; +00-00-00000000; www.astrology-software.example");

            try
            {
                // saveAs is matched exactly and case-sensitively against "PDF", "XPS" and "TEXT";
                // any other value, including "pdf" or null, reaches default, writes nothing and
                // shows no message.
                switch (saveAs)
                {
                    // FilePath is passed as given for each format; this single Publish call writes
                    // the whole report built above.
                    case "PDF": reportToFile.Publish(FilePath, FileFormat.PDF); break;
                    case "XPS": reportToFile.Publish(FilePath, FileFormat.XPS); break;
                    case "TEXT": reportToFile.Publish(FilePath, FileFormat.UnlimitedText); break;
                    default: break;
                }
            }
            catch (Exception)
            {
                // Only exceptions thrown by Publish are caught here; an exception while building
                // the report above reaches the caller instead. On a caught failure the user sees
                // this message box and the method then returns normally.
                MessageBox.Show("The Chart could not be saved due to problem, try again", "Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }




    }
}
