// Stand-in for the Siberix report writer (which cannot be had here), written from the calls the program makes.
// Siberix.Report: the report itself and the small value types its elements are set up with. Sizes are in points.
using System;
using System.Collections.Generic;
using System.Xml;
using Siberix.Graphics;
using Siberix.Report.Internal;

namespace Siberix.Report
{
    #region Report

    /// <summary>
    /// A report: sections of texts, tables, groups and pictures, published as PDF, XPS or plain text.
    /// </summary>
    public class Report
    {
        internal readonly List<SectionElement> Sections = new List<SectionElement>();

        /// <summary>
        /// Document information handed to the file formats that keep it.
        /// </summary>
        public ReportInfo Info { get; } = new ReportInfo();

        /// <summary>
        /// Adds a section (a run of pages sharing size, margins, footer and numbering).
        /// </summary>
        public Section.ISection AddSection()
        {
            var section = new SectionElement();
            Sections.Add(section);
            return section;
        }

        /// <summary>
        /// Lays the report out and writes it to filePath in the given format.
        /// </summary>
        public void Publish(string filePath, FileFormat format)
        {
            switch (format)
            {
                case FileFormat.PDF:
                    PdfWriter.Write(this, PageLayout.Run(this), filePath);
                    break;
                case FileFormat.XPS:
                    XpsWriter.Write(this, PageLayout.Run(this), filePath);
                    break;
                case FileFormat.Text:
                    PlainTextWriter.WritePaged(PageLayout.Run(this), filePath);
                    break;
                case FileFormat.UnlimitedText:
                    PlainTextWriter.WriteUnlimited(this, filePath);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(format));
            }
        }

        /// <summary>
        /// Writes the report model (not its layout) as XML.
        /// </summary>
        public void Save(string filePath)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = new System.Text.UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(filePath, settings))
            {
                w.WriteStartElement("Report");
                w.WriteAttributeString("Title", Info.Title ?? "");
                w.WriteAttributeString("Author", Info.Author ?? "");
                w.WriteAttributeString("Creator", Info.Creator ?? "");
                foreach (SectionElement section in Sections)
                {
                    section.WriteXml(w);
                }
                w.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Document information (title, author, creator).
    /// </summary>
    public class ReportInfo
    {
        /// <summary>Document title.</summary>
        public string Title { get; set; }
        /// <summary>Document author.</summary>
        public string Author { get; set; }
        /// <summary>Program or person that made the document.</summary>
        public string Creator { get; set; }
    }

    /// <summary>
    /// Output formats of Report.Publish (both spellings the program uses).
    /// </summary>
    public enum FileFormat
    {
        /// <summary>PDF.</summary>
        PDF,
        /// <summary>Same as PDF.</summary>
        Pdf = PDF,
        /// <summary>XPS.</summary>
        XPS,
        /// <summary>Same as XPS.</summary>
        Xps = XPS,
        /// <summary>Plain UTF-8 text, page by page (pages separated by form feeds).</summary>
        Text,
        /// <summary>Plain UTF-8 text without pages: one line per text line or table row.</summary>
        UnlimitedText
    }

    #endregion

    #region Alignment

    /// <summary>
    /// Alignment flags; Near/Left, Far/Right are the same values, Middle is the vertical centre.
    /// </summary>
    [Flags]
    public enum Alignment
    {
        /// <summary>Left or top.</summary>
        Near = 1,
        /// <summary>Same as Near.</summary>
        Left = Near,
        /// <summary>Centre.</summary>
        Center = 2,
        /// <summary>Right or bottom.</summary>
        Far = 4,
        /// <summary>Same as Far.</summary>
        Right = Far,
        /// <summary>Vertical centre.</summary>
        Middle = 8
    }

    /// <summary>
    /// Alignment of a cell's (or a page's) content.
    /// </summary>
    public class ContentAlignment
    {
        /// <summary>
        /// Makes a content alignment from alignment flags.
        /// </summary>
        public ContentAlignment(Alignment a)
        {
            Vertical = a;
        }

        /// <summary>
        /// Vertical alignment: Near (top), Middle or Center, Far (bottom).
        /// </summary>
        public Alignment Vertical { get; set; }
    }

    /// <summary>
    /// Horizontal alignment of a text's lines.
    /// </summary>
    public class TextAlignment
    {
        internal TextAlignment()
        {
            Horizontal = Alignment.Near;
        }

        /// <summary>
        /// Centred lines (a new object each time, so changing it changes one text only).
        /// </summary>
        public static TextAlignment Center => new TextAlignment { Horizontal = Alignment.Center };

        /// <summary>
        /// Near/Left, Center, Far/Right.
        /// </summary>
        public Alignment Horizontal { get; set; }
    }

    #endregion

    #region Boxes

    /// <summary>
    /// A fill behind an element.
    /// </summary>
    public class Background
    {
        internal Background()
        {
        }

        /// <summary>
        /// A fill of one colour.
        /// </summary>
        public Background(Color c)
        {
            Brush = new SolidColorBrush(c);
        }

        /// <summary>
        /// The brush filling the element's box (null: none).
        /// </summary>
        public Brush Brush { get; set; }
    }

    /// <summary>
    /// A frame around an element, optionally with rounded corners.
    /// </summary>
    public class Borders
    {
        /// <summary>
        /// A square frame.
        /// </summary>
        public Borders(Pen pen) : this(pen, 0)
        {
        }

        /// <summary>
        /// A frame whose corners are rounded with the given radius.
        /// </summary>
        public Borders(Pen pen, float radius)
        {
            Pen = pen;
            Radius = radius;
        }

        internal Pen Pen { get; }
        internal float Radius { get; }
    }

    /// <summary>
    /// Room between an element's frame and its content.
    /// </summary>
    public class Paddings
    {
        internal Paddings()
        {
        }

        /// <summary>
        /// Paddings on each side.
        /// </summary>
        public Paddings(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        /// <summary>
        /// The same padding on all sides (reads the top one).
        /// </summary>
        public float All
        {
            get { return Top; }
            set { Left = Top = Right = Bottom = value; }
        }

        internal float Left { get; set; }
        internal float Top { get; set; }
        internal float Right { get; set; }
        internal float Bottom { get; set; }
    }

    /// <summary>
    /// Room around an element (outside its frame).
    /// </summary>
    public class Spacings
    {
        internal Spacings()
        {
        }

        /// <summary>The same spacing on all sides (reads the top one).</summary>
        public float All
        {
            get { return Top; }
            set { Left = Top = Right = Bottom = value; }
        }

        /// <summary>Top and bottom spacing together (reads the top one).</summary>
        public float Vertical
        {
            get { return Top; }
            set { Top = Bottom = value; }
        }

        /// <summary>Left spacing.</summary>
        public float Left { get; set; }
        /// <summary>Top spacing.</summary>
        public float Top { get; set; }
        /// <summary>Right spacing.</summary>
        public float Right { get; set; }
        /// <summary>Bottom spacing.</summary>
        public float Bottom { get; set; }
    }

    /// <summary>
    /// Room above and below a rule.
    /// </summary>
    public class VerticalSpacings
    {
        /// <summary>
        /// Makes top and bottom spacings.
        /// </summary>
        public VerticalSpacings(float top, float bottom)
        {
            Top = top;
            Bottom = bottom;
        }

        internal float Top { get; }
        internal float Bottom { get; }
    }

    /// <summary>
    /// A width in percent of the room the container gives (cells and group fields share it in proportion).
    /// </summary>
    public class RelativeWidth
    {
        /// <summary>
        /// Makes a relative width.
        /// </summary>
        public RelativeWidth(float percent)
        {
            Percent = percent;
        }

        internal float Percent { get; }
    }

    /// <summary>
    /// A height in points (a minimum for header rows).
    /// </summary>
    public class FixedHeight
    {
        /// <summary>
        /// Makes a fixed height.
        /// </summary>
        public FixedHeight(float height)
        {
            Value = height;
        }

        internal float Value { get; }
    }

    #endregion

    #region Pages

    /// <summary>
    /// How the fields of a group are placed.
    /// </summary>
    public enum Layout
    {
        /// <summary>Side by side, sharing the width by their relative widths.</summary>
        HorizontalFields,
        /// <summary>One below the other.</summary>
        VerticalFields
    }

    /// <summary>
    /// Page orientation.
    /// </summary>
    public enum PageOrientation
    {
        /// <summary>Upright.</summary>
        Portrait,
        /// <summary>On its side.</summary>
        Landscape
    }

    /// <summary>
    /// Where the page number stands on the page's bottom line.
    /// </summary>
    public enum PageNumberAlignment
    {
        /// <summary>Left.</summary>
        Left,
        /// <summary>Centre.</summary>
        Center,
        /// <summary>Right.</summary>
        Right
    }

    /// <summary>
    /// A paper size (portrait), in points.
    /// </summary>
    public class PageSize
    {
        internal PageSize(string name, float width, float height)
        {
            Name = name;
            Width = width;
            Height = height;
        }

        internal string Name { get; }
        internal float Width { get; }
        internal float Height { get; }
    }

    /// <summary>
    /// Paper sizes.
    /// </summary>
    public static class PageSizes
    {
        /// <summary>A4, 210 x 297 mm.</summary>
        public static readonly PageSize A4 = new PageSize("A4", 595.28f, 841.89f);
    }

    #endregion
}
