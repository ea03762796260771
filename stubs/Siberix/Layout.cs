// Stand-in for the Siberix report writer (which cannot be had here), written from the calls the program makes.
// The one layout pass shared by the PDF, XPS and paged text writers: it turns the model into pages of positioned
// text runs, lines, boxes and pictures (points, y downwards), breaking pages when content passes the page bottom.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Siberix.Graphics;
using Siberix.Report.Section;
using Siberix.Report.Text;

namespace Siberix.Report.Internal
{
    #region Laid-out pages

    /// <summary>
    /// One page of positioned items.
    /// </summary>
    internal sealed class LaidPage
    {
        internal LaidPage(float width, float height)
        {
            Width = width;
            Height = height;
        }

        internal float Width { get; }
        internal float Height { get; }
        internal List<object> Items { get; } = new List<object>();
    }

    /// <summary>A single line of text; Baseline is the y of its base line.</summary>
    internal sealed class TextRun
    {
        internal float X, Baseline;
        internal string Text;
        internal Font Font;
        internal Color Color;
    }

    /// <summary>A straight line.</summary>
    internal sealed class LineItem
    {
        internal float X1, Y1, X2, Y2;
        internal Pen Pen;
    }

    /// <summary>A rectangle, filled (Fill) and/or framed (Stroke), with optional rounded corners.</summary>
    internal sealed class BoxItem
    {
        internal float X, Y, W, H, Radius;
        internal Color Fill;
        internal Pen Stroke;
    }

    /// <summary>A picture stretched over a rectangle.</summary>
    internal sealed class ImageItem
    {
        internal float X, Y, W, H;
        internal Image Image;
    }

    #endregion

    #region Fonts

    /// <summary>
    /// Maps every font family to DejaVu Sans (Debian's fonts-dejavu-core) for PDFsharp, measuring and XPS.
    /// </summary>
    internal sealed class Fonts : IFontResolver
    {
        private const string Folder = "/usr/share/fonts/truetype/dejavu/";
        private static readonly object Gate = new object();
        private static readonly Dictionary<string, XFont> Cache = new Dictionary<string, XFont>();
        private static XGraphics measure;

        /// <summary>Face name (also the TTF file name without extension) for a style.</summary>
        internal static string FaceName(bool bold, bool italic)
        {
            return "DejaVuSans" + (bold ? (italic ? "-BoldOblique" : "-Bold") : (italic ? "-Oblique" : ""));
        }

        /// <summary>Path of the TTF for a face name.</summary>
        internal static string FilePath(string faceName)
        {
            return Folder + faceName + ".ttf";
        }

        /// <summary>The PDFsharp font for a Siberix font (the resolver is set on first use).</summary>
        internal static XFont Get(Font font)
        {
            lock (Gate)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new Fonts();
                }
                string key = FaceName(font.Bold, font.Italic) + "/" + font.Size;
                XFont x;
                if (!Cache.TryGetValue(key, out x))
                {
                    var style = font.Bold ? (font.Italic ? XFontStyleEx.BoldItalic : XFontStyleEx.Bold)
                                          : (font.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular);
                    x = new XFont(font.Family, font.Size, style, new XPdfFontOptions(PdfFontEncoding.Unicode));
                    Cache[key] = x;
                }
                return x;
            }
        }

        /// <summary>Width of a string in points.</summary>
        internal static float Width(string s, Font font)
        {
            XFont x = Get(font);
            lock (Gate)
            {
                if (measure == null)
                {
                    measure = XGraphics.CreateMeasureContext(new XSize(1000, 1000), XGraphicsUnit.Point, XPageDirection.Downwards);
                }
                return (float)measure.MeasureString(s, x).Width;
            }
        }

        /// <summary>Line height in points.</summary>
        internal static float LineHeight(Font font)
        {
            return (float)Get(font).GetHeight();
        }

        /// <summary>Distance from a line's top to its base line, in points.</summary>
        internal static float Ascent(Font font)
        {
            XFont x = Get(font);
            return (float)(font.Size * x.Metrics.Ascent / x.Metrics.UnitsPerEm);
        }

        #region IFontResolver

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(FaceName(isBold, isItalic));
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FilePath(faceName));
        }

        #endregion
    }

    #endregion

    #region Layout

    /// <summary>
    /// Lays the report's sections out on pages.
    /// </summary>
    internal sealed class PageLayout
    {
        private struct Cursor
        {
            internal Cursor(int page, float y)
            {
                Page = page;
                Y = y;
            }

            internal int Page;
            internal float Y;
        }

        private readonly List<LaidPage> pages = new List<LaidPage>();
        private float pageWidth, pageHeight, left, top, width, bottom;

        /// <summary>
        /// Lays out every section; footers and page numbers are added once the page count is known.
        /// </summary>
        internal static List<LaidPage> Run(Report report)
        {
            var layout = new PageLayout();
            var firstPages = new List<int>();
            foreach (SectionElement section in report.Sections)
            {
                firstPages.Add(layout.pages.Count);
                layout.LayOutSection(section);
            }
            for (int s = 0; s < report.Sections.Count; s++)
            {
                int end = s + 1 < firstPages.Count ? firstPages[s + 1] : layout.pages.Count;
                layout.AddPageFurniture(report.Sections[s], firstPages[s], end);
            }
            return layout.pages;
        }

        #region Sections, footers and page numbers

        private void LayOutSection(SectionElement section)
        {
            SetPageFrame(section);
            var c = new Cursor(pages.Count, top);
            Page(c.Page);
            foreach (Element e in section.Children)
            {
                c = Place(e, left, width, c);
            }
        }

        /// <summary>Sets the page size and the content frame of a section (footer and number line kept free).</summary>
        private void SetPageFrame(SectionElement section)
        {
            bool landscape = section.PageOrientation == PageOrientation.Landscape;
            pageWidth = landscape ? section.PageSize.Height : section.PageSize.Width;
            pageHeight = landscape ? section.PageSize.Width : section.PageSize.Height;
            Spacings sp = section.PageSpacings;
            Paddings pd = section.PagePaddings;
            left = sp.Left + pd.Left;
            top = sp.Top + pd.Top;
            width = pageWidth - left - sp.Right - pd.Right;
            bottom = pageHeight - sp.Bottom - pd.Bottom - NumberLineHeight(section) - FooterHeight(section);
        }

        private static float NumberLineHeight(SectionElement section)
        {
            return section.PageNumbering == null ? 0 : Fonts.LineHeight(NumberStyle(section.PageNumbering).Font);
        }

        private static Style NumberStyle(PageNumbering numbering)
        {
            return numbering.Style ?? TextElement.DefaultStyle;
        }

        private float FooterHeight(SectionElement section)
        {
            FooterElement footer = section.Footer;
            if (footer == null)
            {
                return 0;
            }
            float h = footer.Height;
            foreach (KeyValuePair<PointF, object> item in footer.Items)
            {
                var text = item.Value as TextElement;
                var rule = item.Value as RuleElement;
                float itemHeight = text != null ? TextBlock(text, null, 0, 0, width - item.Key.X)
                                                : rule.Spacings.Top + rule.Spacings.Bottom;
                h = Math.Max(h, item.Key.Y + itemHeight);
            }
            return h;
        }

        /// <summary>Draws the footer and page number on pages [first, end) of a section.</summary>
        private void AddPageFurniture(SectionElement section, int first, int end)
        {
            SetPageFrame(section);
            float numberHeight = NumberLineHeight(section);
            float pageBottom = bottom + FooterHeight(section) + numberHeight;
            for (int i = first; i < end; i++)
            {
                LaidPage page = pages[i];
                FooterElement footer = section.Footer;
                if (footer != null && (footer.Repeat || i == first))
                {
                    foreach (KeyValuePair<PointF, object> item in footer.Items)
                    {
                        float x = left + item.Key.X;
                        float y = bottom + item.Key.Y;
                        var text = item.Value as TextElement;
                        if (text != null)
                        {
                            TextBlock(text, page, x, y, width - item.Key.X);
                        }
                        else
                        {
                            var rule = (RuleElement)item.Value;
                            y += rule.Spacings.Top;
                            page.Items.Add(new LineItem { X1 = x, Y1 = y, X2 = left + width - item.Key.X, Y2 = y, Pen = rule.Pen });
                        }
                    }
                }
                PageNumbering numbering = section.PageNumbering;
                if (numbering != null && !(numbering.SkipFirst && i == first))
                {
                    int number = numbering.Continue ? i + 1 : i - first + 1;
                    string s = string.Format(numbering.Template ?? "{0}", number, end - first, pages.Count);
                    Style style = NumberStyle(numbering);
                    float free = width - Fonts.Width(s, style.Font);
                    float x = left + numbering.OffsetX + (numbering.Alignment == PageNumberAlignment.Left ? 0
                        : numbering.Alignment == PageNumberAlignment.Center ? free / 2 : free);
                    float baseline = pageBottom - numberHeight + Fonts.Ascent(style.Font);
                    page.Items.Add(new TextRun { X = x, Baseline = baseline, Text = s, Font = style.Font, Color = style.Brush.Color });
                }
            }
        }

        #endregion

        #region Flow

        private LaidPage Page(int index)
        {
            while (pages.Count <= index)
            {
                pages.Add(new LaidPage(pageWidth, pageHeight));
            }
            return pages[index];
        }

        /// <summary>The cursor itself, or the top of the next page when height h does not fit below it.</summary>
        private Cursor Fit(Cursor c, float h)
        {
            return c.Y + h > bottom && c.Y > top + 0.01f ? new Cursor(c.Page + 1, top) : c;
        }

        private static Cursor Later(Cursor a, Cursor b)
        {
            if (a.Page != b.Page)
            {
                return a.Page > b.Page ? a : b;
            }
            return a.Y >= b.Y ? a : b;
        }

        /// <summary>Places an element in the column [x, x + w) from cursor c on; returns the cursor below it.</summary>
        private Cursor Place(Element e, float x, float w, Cursor c)
        {
            var text = e as TextElement;
            if (text != null)
            {
                float h = TextBlock(text, null, 0, 0, w);
                c = Fit(c, h);
                TextBlock(text, Page(c.Page), x, c.Y, w);
                return new Cursor(c.Page, c.Y + h);
            }
            var image = e as ImageElement;
            if (image != null)
            {
                return PlaceImage(image, x, w, c);
            }
            var group = e as GroupElement;
            if (group != null)
            {
                return PlaceGroup(group, x, w, c);
            }
            return PlaceTable((TableElement)e, x, w, c);
        }

        /// <summary>Shares (summing to 1) of relative widths; unset ones get the average of the set ones.</summary>
        private static float[] Shares(IList<RelativeWidth> widths)
        {
            float sum = 0;
            int set = 0;
            foreach (RelativeWidth r in widths)
            {
                if (r != null)
                {
                    sum += r.Percent;
                    set++;
                }
            }
            float fallback = set > 0 ? sum / set : 1;
            var shares = new float[widths.Count];
            float total = 0;
            for (int i = 0; i < shares.Length; i++)
            {
                shares[i] = widths[i] != null ? widths[i].Percent : fallback;
                total += shares[i];
            }
            for (int i = 0; i < shares.Length; i++)
            {
                shares[i] = total > 0 ? shares[i] / total : 1f / shares.Length;
            }
            return shares;
        }

        private Cursor PlaceGroup(GroupElement g, float x, float w, Cursor c)
        {
            Spacings sp = g.Spacings;
            Paddings pd = g.Paddings;
            x += sp.Left + pd.Left;
            w -= sp.Left + sp.Right + pd.Left + pd.Right;
            c.Y += sp.Top + pd.Top;
            if (g.Layout == Layout.HorizontalFields)
            {
                float[] shares = Shares(g.Children.ConvertAll(child => child.RelWidth));
                Cursor end = c;
                float cx = x;
                for (int i = 0; i < g.Children.Count; i++)
                {
                    end = Later(end, Place(g.Children[i], cx, w * shares[i], c));
                    cx += w * shares[i];
                }
                c = end;
            }
            else
            {
                foreach (Element child in g.Children)
                {
                    float cw = child is GroupElement && child.RelWidth != null ? w * child.RelWidth.Percent / 100 : w;
                    c = Place(child, x, cw, c);
                }
            }
            c.Y += pd.Bottom + sp.Bottom;
            return c;
        }

        private Cursor PlaceImage(ImageElement image, float x, float w, Cursor c)
        {
            Spacings sp = image.Spacings;
            float boxW = (w - sp.Left - sp.Right) * (image.Width != null ? image.Width.Percent : 100) / 100;
            float pw = image.Image.PixelWidth;
            float ph = image.Image.PixelHeight;
            float boxH = image.Height != null ? image.Height.Value : boxW * ph / pw;
            float dw = boxW;
            float dh = boxH;
            if (image.KeepRatio)
            {
                float scale = Math.Min(boxW / pw, boxH / ph);
                dw = pw * scale;
                dh = ph * scale;
            }
            c = Fit(c, sp.Top + dh + sp.Bottom);
            Page(c.Page).Items.Add(new ImageItem { X = x + sp.Left + (boxW - dw) / 2, Y = c.Y + sp.Top, W = dw, H = dh, Image = image.Image });
            c.Y += sp.Top + dh + sp.Bottom;
            return c;
        }

        #endregion

        #region Tables

        private Cursor PlaceTable(TableElement table, float x, float w, Cursor c)
        {
            Spacings sp = table.Spacings;
            float tx = x + sp.Left;
            float tw = (w - sp.Left - sp.Right) * (table.Width != null ? table.Width.Percent : 100) / 100;
            HeaderElement header = table.HeaderRow;
            bool hasHeader = header.Cells.Count > 0;
            float hh = hasHeader ? RowHeight(header, tw, header.Height != null ? header.Height.Value : 0) : 0;
            c.Y += sp.Top;
            c = Fit(c, hh + (table.Rows.Count > 0 ? RowHeight(table.Rows[0], tw, 0) : 0));
            float fragmentTop = c.Y;
            int rowsOnPage = 0;
            if (hasHeader)
            {
                DrawRow(header, Page(c.Page), tx, c.Y, tw, hh);
                c.Y += hh;
            }
            foreach (RowElement row in table.Rows)
            {
                float rh = RowHeight(row, tw, 0);
                if (c.Y + rh > bottom && rowsOnPage > 0)
                {
                    FrameTable(table, Page(c.Page), tx, fragmentTop, tw, c.Y - fragmentTop);
                    c = new Cursor(c.Page + 1, top);
                    fragmentTop = c.Y;
                    rowsOnPage = 0;
                    if (hasHeader && header.Repeat)
                    {
                        DrawRow(header, Page(c.Page), tx, c.Y, tw, hh);
                        c.Y += hh;
                    }
                }
                DrawRow(row, Page(c.Page), tx, c.Y, tw, rh);
                c.Y += rh;
                rowsOnPage++;
            }
            FrameTable(table, Page(c.Page), tx, fragmentTop, tw, c.Y - fragmentTop);
            c.Y += sp.Bottom;
            return c;
        }

        private static void FrameTable(TableElement table, LaidPage page, float x, float y, float w, float h)
        {
            if (table.Borders != null && h > 0)
            {
                page.Items.Add(new BoxItem { X = x, Y = y, W = w, H = h, Radius = table.Borders.Radius, Stroke = table.Borders.Pen });
            }
        }

        private float CellContentHeight(CellElement cell, float cw)
        {
            float h = 0;
            foreach (TextElement text in cell.Texts)
            {
                h += TextBlock(text, null, 0, 0, cw - cell.Paddings.Left - cell.Paddings.Right);
            }
            return h;
        }

        private float RowHeight(RowElement row, float tw, float least)
        {
            float[] shares = Shares(row.Cells.ConvertAll(cell => cell.Width));
            float h = least;
            for (int i = 0; i < row.Cells.Count; i++)
            {
                CellElement cell = row.Cells[i];
                h = Math.Max(h, cell.Paddings.Top + CellContentHeight(cell, tw * shares[i]) + cell.Paddings.Bottom);
            }
            return h;
        }

        /// <summary>Draws a row: all backgrounds first, then the texts, then the frames.</summary>
        private void DrawRow(RowElement row, LaidPage page, float x, float y, float tw, float rh)
        {
            float[] shares = Shares(row.Cells.ConvertAll(cell => cell.Width));
            for (int pass = 0; pass < 3; pass++)
            {
                float cx = x;
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    CellElement cell = row.Cells[i];
                    float cw = tw * shares[i];
                    if (pass == 0 && cell.Background != null && cell.Background.Brush != null)
                    {
                        page.Items.Add(new BoxItem { X = cx, Y = y, W = cw, H = rh, Fill = cell.Background.Brush.Color });
                    }
                    else if (pass == 1)
                    {
                        Paddings pd = cell.Paddings;
                        float free = rh - pd.Top - pd.Bottom - CellContentHeight(cell, cw);
                        float ty = y + pd.Top + Offset(cell.Alignment.Vertical, free);
                        foreach (TextElement text in cell.Texts)
                        {
                            ty += TextBlock(text, page, cx + pd.Left, ty, cw - pd.Left - pd.Right);
                        }
                    }
                    else if (pass == 2 && cell.Borders != null)
                    {
                        page.Items.Add(new BoxItem { X = cx, Y = y, W = cw, H = rh, Radius = cell.Borders.Radius, Stroke = cell.Borders.Pen });
                    }
                    cx += cw;
                }
            }
        }

        #endregion

        #region Texts

        /// <summary>Part of the free room that goes before the content for an alignment.</summary>
        private static float Offset(Alignment a, float free)
        {
            if ((a & (Alignment.Center | Alignment.Middle)) != 0)
            {
                return free / 2;
            }
            return (a & Alignment.Far) != 0 ? free : 0;
        }

        /// <summary>
        /// Measures a text box of outer width w (spacings included) and, when page is not null, draws it at (x, y).
        /// Returns its outer height.
        /// </summary>
        private static float TextBlock(TextElement text, LaidPage page, float x, float y, float w)
        {
            Spacings sp = text.Spacings;
            Paddings pd = text.Paddings;
            Font font = text.UsedStyle.Font;
            float boxX = x + sp.Left;
            float boxW = w - sp.Left - sp.Right;
            float innerW = boxW - pd.Left - pd.Right;
            List<string> lines = Wrap(text, font, innerW);
            float lineHeight = Fonts.LineHeight(font);
            float boxH = pd.Top + lines.Count * lineHeight + pd.Bottom;
            if (page != null)
            {
                float boxY = y + sp.Top;
                Brush fill = text.Background != null ? text.Background.Brush : null;
                if (fill != null || text.Borders != null)
                {
                    page.Items.Add(new BoxItem
                    {
                        X = boxX, Y = boxY, W = boxW, H = boxH,
                        Radius = text.Borders != null ? text.Borders.Radius : 0,
                        Fill = fill != null ? fill.Color : null,
                        Stroke = text.Borders != null ? text.Borders.Pen : null
                    });
                }
                float ascent = Fonts.Ascent(font);
                float ly = boxY + pd.Top;
                foreach (string line in lines)
                {
                    if (line.Length > 0)
                    {
                        float lx = boxX + pd.Left + Offset(text.Alignment.Horizontal, innerW - Fonts.Width(line, font));
                        page.Items.Add(new TextRun { X = lx, Baseline = ly + ascent, Text = line, Font = font, Color = text.UsedStyle.Brush.Color });
                    }
                    ly += lineHeight;
                }
            }
            return sp.Top + boxH + sp.Bottom;
        }

        /// <summary>Wraps the text's lines at spaces (and inside words longer than the width).</summary>
        private static List<string> Wrap(TextElement text, Font font, float w)
        {
            var result = new List<string>();
            foreach (StringBuilder source in text.Lines)
            {
                string current = "";
                foreach (string word in source.ToString().Split(' '))
                {
                    string candidate = current.Length == 0 ? word : current + " " + word;
                    if (Fonts.Width(candidate, font) <= w)
                    {
                        current = candidate;
                        continue;
                    }
                    if (current.Length > 0)
                    {
                        result.Add(current);
                    }
                    current = word;
                    while (current.Length > 1 && Fonts.Width(current, font) > w)
                    {
                        int n = current.Length - 1;
                        while (n > 1 && Fonts.Width(current.Substring(0, n), font) > w)
                        {
                            n--;
                        }
                        result.Add(current.Substring(0, n));
                        current = current.Substring(n);
                    }
                }
                result.Add(current);
            }
            return result;
        }

        #endregion
    }

    #endregion
}
