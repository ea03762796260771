// Stand-in for the Siberix report writer (which cannot be had here), written from the calls the program makes.
// PDF output: draws the laid-out pages with PDFsharp.
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Siberix.Graphics;

namespace Siberix.Report.Internal
{
    #region PDF

    /// <summary>
    /// Writes laid-out pages as a PDF file.
    /// </summary>
    internal static class PdfWriter
    {
        internal static void Write(Report report, List<LaidPage> pages, string path)
        {
            var images = new Dictionary<Image, XImage>();
            using (var document = new PdfDocument())
            {
                document.Info.Title = report.Info.Title ?? "";
                document.Info.Author = report.Info.Author ?? "";
                document.Info.Creator = report.Info.Creator ?? "";
                foreach (LaidPage laid in pages)
                {
                    PdfPage page = document.AddPage();
                    page.Width = XUnit.FromPoint(laid.Width);
                    page.Height = XUnit.FromPoint(laid.Height);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        foreach (object item in laid.Items)
                        {
                            Draw(g, item, images);
                        }
                    }
                }
                document.Save(path);
            }
        }

        private static void Draw(XGraphics g, object item, Dictionary<Image, XImage> images)
        {
            var run = item as TextRun;
            if (run != null)
            {
                g.DrawString(run.Text, Fonts.Get(run.Font), new XSolidBrush(ToX(run.Color)), run.X, run.Baseline);
                return;
            }
            var line = item as LineItem;
            if (line != null)
            {
                g.DrawLine(ToX(line.Pen), line.X1, line.Y1, line.X2, line.Y2);
                return;
            }
            var box = item as BoxItem;
            if (box != null)
            {
                XPen pen = box.Stroke != null ? ToX(box.Stroke) : null;
                XBrush brush = box.Fill != null ? new XSolidBrush(ToX(box.Fill)) : null;
                if (box.Radius > 0)
                {
                    g.DrawRoundedRectangle(pen, brush, box.X, box.Y, box.W, box.H, 2 * box.Radius, 2 * box.Radius);
                }
                else
                {
                    g.DrawRectangle(pen, brush, box.X, box.Y, box.W, box.H);
                }
                return;
            }
            var picture = (ImageItem)item;
            XImage image;
            if (!images.TryGetValue(picture.Image, out image))
            {
                image = XImage.FromStream(new MemoryStream(picture.Image.Png));
                images[picture.Image] = image;
            }
            g.DrawImage(image, picture.X, picture.Y, picture.W, picture.H);
        }

        private static XColor ToX(Color c)
        {
            return XColor.FromArgb(c.R, c.G, c.B);
        }

        private static XPen ToX(Pen p)
        {
            return new XPen(ToX(p.Color), p.Width);
        }
    }

    #endregion
}
