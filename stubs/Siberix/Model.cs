// Stand-in for the Siberix report writer (which cannot be had here), written from the calls the program makes.
// The element interfaces the program builds a report with, and the internal classes holding the model.
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Siberix.Graphics;
using Siberix.Report.Internal;
using Siberix.Report.Section;
using Siberix.Report.Table;
using Siberix.Report.Text;

namespace Siberix.Report
{
    #region Report-level element interfaces

    /// <summary>
    /// A box of fields placed side by side or one below the other.
    /// </summary>
    public interface IGroup
    {
        /// <summary>Adds a group inside this one.</summary>
        IGroup AddGroup();
        /// <summary>Adds a picture.</summary>
        IImage AddImage(Image image);
        /// <summary>Adds a table.</summary>
        ITable AddTable();
        /// <summary>Adds a text.</summary>
        IText AddText();
        /// <summary>How the fields are placed.</summary>
        Layout Layout { get; set; }
        /// <summary>Room inside the group.</summary>
        Paddings Paddings { get; }
        /// <summary>Room around the group.</summary>
        Spacings Spacings { get; }
        /// <summary>Share of the parent's width.</summary>
        RelativeWidth Width { get; set; }
    }

    /// <summary>
    /// A picture in the flow.
    /// </summary>
    public interface IImage
    {
        /// <summary>Height of the picture's box.</summary>
        FixedHeight Height { get; set; }
        /// <summary>Keep the picture's proportions inside its box.</summary>
        bool KeepRatio { get; set; }
        /// <summary>Room around the picture.</summary>
        Spacings Spacings { get; }
        /// <summary>Width of the picture's box, in percent of the room given.</summary>
        RelativeWidth Width { get; set; }
    }

    /// <summary>
    /// A horizontal line in a footer.
    /// </summary>
    public interface IRule
    {
        /// <summary>Line colour and width.</summary>
        Pen Pen { get; set; }
        /// <summary>Room above and below the line.</summary>
        VerticalSpacings Spacings { get; set; }
    }

    #endregion
}

namespace Siberix.Report.Section
{
    #region Section interfaces

    /// <summary>
    /// A run of pages sharing size, margins, footer and page numbering.
    /// </summary>
    public interface ISection
    {
        /// <summary>Adds the section's footer.</summary>
        IFooter AddFooter();
        /// <summary>Adds a group.</summary>
        IGroup AddGroup();
        /// <summary>Adds a table.</summary>
        ITable AddTable();
        /// <summary>Adds a text.</summary>
        IText AddText();
        /// <summary>Alignment of the content on the page (kept in the model; content flows from the top).</summary>
        ContentAlignment PageAlignment { get; set; }
        /// <summary>Page numbering (null: none).</summary>
        PageNumbering PageNumbering { get; set; }
        /// <summary>Page orientation.</summary>
        PageOrientation PageOrientation { get; set; }
        /// <summary>Room inside the page margins.</summary>
        Paddings PagePaddings { get; }
        /// <summary>Paper size.</summary>
        PageSize PageSize { get; set; }
        /// <summary>Page margins.</summary>
        Spacings PageSpacings { get; }
    }

    /// <summary>
    /// Texts and rules placed at fixed positions at the bottom of the pages.
    /// </summary>
    public interface IFooter
    {
        /// <summary>Adds a rule at (x, y) from the footer's top left; it runs to x from the right.</summary>
        IRule AddRule(float x, float y);
        /// <summary>Adds a text at (x, y) from the footer's top left.</summary>
        IText AddText(float x, float y);
        /// <summary>Height kept free for the footer.</summary>
        float Height { get; set; }
        /// <summary>On every page (true) or on the first only.</summary>
        bool Repeat { get; set; }
    }

    /// <summary>
    /// Page numbers on the bottom line of each page.
    /// </summary>
    public class PageNumbering
    {
        /// <summary>
        /// Makes default numbering: "{0}", centred.
        /// </summary>
        public PageNumbering()
        {
            Template = "{0}";
            Alignment = PageNumberAlignment.Center;
        }

        /// <summary>Where the number stands.</summary>
        public PageNumberAlignment Alignment { get; set; }
        /// <summary>Go on counting from the previous sections.</summary>
        public bool Continue { get; set; }
        /// <summary>No number on the section's first page.</summary>
        public bool SkipFirst { get; set; }
        /// <summary>Horizontal shift of the number, in points.</summary>
        public float OffsetX { get; set; }
        /// <summary>Style of the number text.</summary>
        public Style Style { get; set; }
        /// <summary>string.Format template: {0} page number, {1} pages in the section, {2} pages in all.</summary>
        public string Template { get; set; }
    }

    #endregion
}

namespace Siberix.Report.Table
{
    #region Table interfaces

    /// <summary>
    /// A table of rows of cells, with an optional header row.
    /// </summary>
    public interface ITable
    {
        /// <summary>Adds a row.</summary>
        IRow AddRow();
        /// <summary>Frame around the table.</summary>
        Borders Borders { get; set; }
        /// <summary>The header row.</summary>
        IHeader Header { get; }
        /// <summary>Room around the table.</summary>
        Spacings Spacings { get; }
        /// <summary>Width in percent of the room given.</summary>
        RelativeWidth Width { get; set; }
    }

    /// <summary>
    /// A table row.
    /// </summary>
    public interface IRow
    {
        /// <summary>Adds a cell.</summary>
        ICell AddCell();
    }

    /// <summary>
    /// The header row of a table.
    /// </summary>
    public interface IHeader
    {
        /// <summary>Adds a cell.</summary>
        ICell AddCell();
        /// <summary>Least height of the header row.</summary>
        FixedHeight Height { get; set; }
        /// <summary>Repeat the header on every page the table runs onto.</summary>
        bool Repeat { get; set; }
    }

    /// <summary>
    /// A table cell holding texts.
    /// </summary>
    public interface ICell
    {
        /// <summary>Adds a text.</summary>
        IText AddText();
        /// <summary>Vertical alignment of the texts.</summary>
        ContentAlignment Alignment { get; set; }
        /// <summary>Fill of the cell.</summary>
        Background Background { get; set; }
        /// <summary>Frame of the cell.</summary>
        Borders Borders { get; set; }
        /// <summary>Room inside the cell.</summary>
        Paddings Paddings { get; set; }
        /// <summary>Share of the row's width (in proportion to the other cells).</summary>
        RelativeWidth Width { get; set; }
    }

    #endregion
}

namespace Siberix.Report.Text
{
    #region Text interface and style

    /// <summary>
    /// A paragraph of text lines, wrapped to the room given.
    /// </summary>
    public interface IText
    {
        /// <summary>Appends text to the current line.</summary>
        void AddContent(string text);
        /// <summary>Starts a new line.</summary>
        void AddLineBreak();
        /// <summary>Horizontal alignment of the lines.</summary>
        TextAlignment Alignment { get; set; }
        /// <summary>Fill behind the text box.</summary>
        Background Background { get; set; }
        /// <summary>Frame of the text box.</summary>
        Borders Borders { get; set; }
        /// <summary>Room inside the text box.</summary>
        Paddings Paddings { get; set; }
        /// <summary>Room around the text box.</summary>
        Spacings Spacings { get; }
        /// <summary>Font and colour.</summary>
        Style Style { get; set; }
    }

    /// <summary>
    /// A font and a brush for text.
    /// </summary>
    public class Style
    {
        /// <summary>
        /// Makes a text style.
        /// </summary>
        public Style(Font font, Brush brush)
        {
            Font = font;
            Brush = brush;
        }

        internal Font Font { get; }
        internal Brush Brush { get; }
    }

    #endregion
}

namespace Siberix.Report.Internal
{
    #region Model

    /// <summary>
    /// Any element of the flow.
    /// </summary>
    internal abstract class Element
    {
        /// <summary>Relative width the element asks of its container (null: an equal share).</summary>
        internal virtual RelativeWidth RelWidth => null;

        internal abstract void WriteXml(XmlWriter w);

        internal static void WriteBox(XmlWriter w, Spacings s, Paddings p, Borders b, Background bg)
        {
            if (s != null)
            {
                w.WriteAttributeString("Spacings", F(s.Left) + "," + F(s.Top) + "," + F(s.Right) + "," + F(s.Bottom));
            }
            if (p != null)
            {
                w.WriteAttributeString("Paddings", F(p.Left) + "," + F(p.Top) + "," + F(p.Right) + "," + F(p.Bottom));
            }
            if (b != null)
            {
                w.WriteAttributeString("Border", b.Pen.Color.Hex + " " + F(b.Pen.Width) + (b.Radius > 0 ? " r" + F(b.Radius) : ""));
            }
            if (bg != null && bg.Brush != null)
            {
                w.WriteAttributeString("Background", bg.Brush.Color.Hex);
            }
        }

        internal static string F(float v) => v.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Sections and groups: elements holding a flow of other elements.
    /// </summary>
    internal abstract class Container : Element
    {
        internal readonly List<Element> Children = new List<Element>();

        public IText AddText()
        {
            return Add(new TextElement());
        }

        public ITable AddTable()
        {
            return Add(new TableElement());
        }

        public IGroup AddGroup()
        {
            return Add(new GroupElement());
        }

        public IImage AddImage(Image image)
        {
            return Add(new ImageElement(image));
        }

        private T Add<T>(T e) where T : Element
        {
            Children.Add(e);
            return e;
        }

        protected void WriteChildren(XmlWriter w)
        {
            foreach (Element e in Children)
            {
                e.WriteXml(w);
            }
        }
    }

    internal sealed class SectionElement : Container, ISection
    {
        internal FooterElement Footer;

        public ContentAlignment PageAlignment { get; set; } = new ContentAlignment(Alignment.Near);
        public PageNumbering PageNumbering { get; set; }
        public PageOrientation PageOrientation { get; set; }
        public Paddings PagePaddings { get; } = new Paddings();
        public PageSize PageSize { get; set; } = PageSizes.A4;
        public Spacings PageSpacings { get; } = new Spacings();

        public IFooter AddFooter()
        {
            Footer = new FooterElement();
            return Footer;
        }

        internal override void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("Section");
            w.WriteAttributeString("PageSize", PageSize.Name);
            w.WriteAttributeString("Orientation", PageOrientation.ToString());
            WriteBox(w, PageSpacings, PagePaddings, null, null);
            if (PageNumbering != null)
            {
                w.WriteStartElement("PageNumbering");
                w.WriteAttributeString("Template", PageNumbering.Template);
                w.WriteAttributeString("Alignment", PageNumbering.Alignment.ToString());
                w.WriteEndElement();
            }
            WriteChildren(w);
            if (Footer != null)
            {
                Footer.WriteXml(w);
            }
            w.WriteEndElement();
        }
    }

    internal sealed class GroupElement : Container, IGroup
    {
        public Layout Layout { get; set; } = Layout.VerticalFields;
        public Paddings Paddings { get; } = new Paddings();
        public Spacings Spacings { get; } = new Spacings();
        public RelativeWidth Width { get; set; }

        internal override RelativeWidth RelWidth => Width;

        internal override void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("Group");
            w.WriteAttributeString("Layout", Layout.ToString());
            if (Width != null)
            {
                w.WriteAttributeString("Width", F(Width.Percent));
            }
            WriteBox(w, Spacings, Paddings, null, null);
            WriteChildren(w);
            w.WriteEndElement();
        }
    }

    internal sealed class TextElement : Element, IText
    {
        internal static readonly Style DefaultStyle = new Style(new Font("Arial", 10), Brushes.Black);

        /// <summary>The lines as given by AddContent / AddLineBreak (before wrapping).</summary>
        internal readonly List<StringBuilder> Lines = new List<StringBuilder>();

        public TextAlignment Alignment { get; set; } = new TextAlignment();
        public Background Background { get; set; } = new Background();
        public Borders Borders { get; set; }
        public Paddings Paddings { get; set; } = new Paddings();
        public Spacings Spacings { get; } = new Spacings();
        public Style Style { get; set; }

        internal Style UsedStyle => Style ?? DefaultStyle;

        public void AddContent(string text)
        {
            if (Lines.Count == 0)
            {
                Lines.Add(new StringBuilder());
            }
            Lines[Lines.Count - 1].Append(text);
        }

        public void AddLineBreak()
        {
            if (Lines.Count == 0)
            {
                Lines.Add(new StringBuilder());
            }
            Lines.Add(new StringBuilder());
        }

        internal override void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("Text");
            Font f = UsedStyle.Font;
            w.WriteAttributeString("Font", f.Family + " " + F(f.Size) + (f.Style != FontStyle.Regular ? " " + f.Style : ""));
            w.WriteAttributeString("Color", UsedStyle.Brush.Color.Hex);
            w.WriteAttributeString("Alignment", Alignment.Horizontal.ToString());
            WriteBox(w, Spacings, Paddings, Borders, Background);
            foreach (StringBuilder line in Lines)
            {
                w.WriteElementString("Line", line.ToString());
            }
            w.WriteEndElement();
        }
    }

    internal sealed class ImageElement : Element, IImage
    {
        internal ImageElement(Image image)
        {
            Image = image;
        }

        internal Image Image { get; }

        public FixedHeight Height { get; set; }
        public bool KeepRatio { get; set; }
        public Spacings Spacings { get; } = new Spacings();
        public RelativeWidth Width { get; set; }

        internal override RelativeWidth RelWidth => Width;

        internal override void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("Image");
            w.WriteAttributeString("File", Image.FileName);
            w.WriteAttributeString("Pixels", Image.PixelWidth + "x" + Image.PixelHeight);
            if (Width != null)
            {
                w.WriteAttributeString("Width", F(Width.Percent));
            }
            if (Height != null)
            {
                w.WriteAttributeString("Height", F(Height.Value));
            }
            w.WriteAttributeString("KeepRatio", KeepRatio ? "true" : "false");
            WriteBox(w, Spacings, null, null, null);
            w.WriteEndElement();
        }
    }

    internal sealed class TableElement : Element, ITable
    {
        internal readonly List<RowElement> Rows = new List<RowElement>();
        internal readonly HeaderElement HeaderRow = new HeaderElement();

        public Borders Borders { get; set; }
        public IHeader Header => HeaderRow;
        public Spacings Spacings { get; } = new Spacings();
        public RelativeWidth Width { get; set; }

        internal override RelativeWidth RelWidth => Width;

        public IRow AddRow()
        {
            var row = new RowElement();
            Rows.Add(row);
            return row;
        }

        internal override void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("Table");
            if (Width != null)
            {
                w.WriteAttributeString("Width", F(Width.Percent));
            }
            WriteBox(w, Spacings, null, Borders, null);
            if (HeaderRow.Cells.Count > 0)
            {
                HeaderRow.WriteXml(w, "Header");
            }
            foreach (RowElement row in Rows)
            {
                row.WriteXml(w, "Row");
            }
            w.WriteEndElement();
        }
    }

    internal class RowElement : IRow
    {
        internal readonly List<CellElement> Cells = new List<CellElement>();

        public ICell AddCell()
        {
            var cell = new CellElement();
            Cells.Add(cell);
            return cell;
        }

        internal void WriteXml(XmlWriter w, string name)
        {
            w.WriteStartElement(name);
            foreach (CellElement cell in Cells)
            {
                cell.WriteXml(w);
            }
            w.WriteEndElement();
        }
    }

    internal sealed class HeaderElement : RowElement, IHeader
    {
        public FixedHeight Height { get; set; }
        public bool Repeat { get; set; }
    }

    internal sealed class CellElement : ICell
    {
        internal readonly List<TextElement> Texts = new List<TextElement>();

        public ContentAlignment Alignment { get; set; } = new ContentAlignment(Siberix.Report.Alignment.Near);
        public Background Background { get; set; }
        public Borders Borders { get; set; }
        public Paddings Paddings { get; set; } = new Paddings();
        public RelativeWidth Width { get; set; }

        public IText AddText()
        {
            var text = new TextElement();
            Texts.Add(text);
            return text;
        }

        internal void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("Cell");
            if (Width != null)
            {
                w.WriteAttributeString("Width", Element.F(Width.Percent));
            }
            w.WriteAttributeString("VerticalAlignment", Alignment.Vertical.ToString());
            Element.WriteBox(w, null, Paddings, Borders, Background);
            foreach (TextElement text in Texts)
            {
                text.WriteXml(w);
            }
            w.WriteEndElement();
        }
    }

    internal sealed class FooterElement : IFooter
    {
        /// <summary>Texts and rules with their (x, y) in the footer.</summary>
        internal readonly List<KeyValuePair<PointF, object>> Items = new List<KeyValuePair<PointF, object>>();

        public float Height { get; set; }
        public bool Repeat { get; set; }

        public IRule AddRule(float x, float y)
        {
            var rule = new RuleElement();
            Items.Add(new KeyValuePair<PointF, object>(new PointF(x, y), rule));
            return rule;
        }

        public IText AddText(float x, float y)
        {
            var text = new TextElement();
            Items.Add(new KeyValuePair<PointF, object>(new PointF(x, y), text));
            return text;
        }

        internal void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("Footer");
            w.WriteAttributeString("Height", Element.F(Height));
            w.WriteAttributeString("Repeat", Repeat ? "true" : "false");
            foreach (KeyValuePair<PointF, object> item in Items)
            {
                var rule = item.Value as RuleElement;
                if (rule != null)
                {
                    w.WriteStartElement("Rule");
                    w.WriteAttributeString("At", Element.F(item.Key.X) + "," + Element.F(item.Key.Y));
                    w.WriteAttributeString("Pen", rule.Pen.Color.Hex + " " + Element.F(rule.Pen.Width));
                    w.WriteEndElement();
                }
                else
                {
                    w.WriteStartElement("At");
                    w.WriteAttributeString("Position", Element.F(item.Key.X) + "," + Element.F(item.Key.Y));
                    ((TextElement)item.Value).WriteXml(w);
                    w.WriteEndElement();
                }
            }
            w.WriteEndElement();
        }
    }

    internal sealed class RuleElement : IRule
    {
        public Pen Pen { get; set; } = Pens.Black;
        public VerticalSpacings Spacings { get; set; } = new VerticalSpacings(0, 0);
    }

    /// <summary>
    /// A position in points.
    /// </summary>
    internal struct PointF
    {
        internal PointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        internal float X { get; }
        internal float Y { get; }
    }

    #endregion
}
