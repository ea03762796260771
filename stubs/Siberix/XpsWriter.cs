// Stand-in for the Siberix report writer (which cannot be had here), written from the calls the program makes.
// XPS output: writes the laid-out pages as an XPS package (a zip of FixedPage parts, the DejaVu fonts and PNGs).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Xml;
using Siberix.Graphics;

namespace Siberix.Report.Internal
{
    #region XPS

    /// <summary>
    /// Writes laid-out pages as an XPS document. XPS units are 1/96 inch, the layout's are points.
    /// </summary>
    internal static class XpsWriter
    {
        private const string XpsNs = "http://schemas.microsoft.com/xps/2005/06";
        private const string RelNs = "http://schemas.openxmlformats.org/package/2006/relationships";
        private const float K = 96f / 72f;

        internal static void Write(Report report, List<LaidPage> pages, string path)
        {
            var fonts = new Dictionary<string, string>();
            var images = new Dictionary<Image, string>();
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                WritePart(zip, "[Content_Types].xml", w =>
                {
                    w.WriteStartElement("Types", "http://schemas.openxmlformats.org/package/2006/content-types");
                    Default(w, "rels", "application/vnd.openxmlformats-package.relationships+xml");
                    Default(w, "fdseq", "application/vnd.ms-package.xps-fixeddocumentsequence+xml");
                    Default(w, "fdoc", "application/vnd.ms-package.xps-fixeddocument+xml");
                    Default(w, "fpage", "application/vnd.ms-package.xps-fixedpage+xml");
                    Default(w, "ttf", "application/vnd.ms-opentype");
                    Default(w, "png", "image/png");
                    Default(w, "xml", "application/vnd.openxmlformats-package.core-properties+xml");
                    w.WriteEndElement();
                });
                WritePart(zip, "_rels/.rels", w =>
                {
                    w.WriteStartElement("Relationships", RelNs);
                    Relationship(w, "R0", "http://schemas.microsoft.com/xps/2005/06/fixedrepresentation", "/FixedDocumentSequence.fdseq");
                    Relationship(w, "R1", "http://schemas.openxmlformats.org/package/2006/relationships/metadata/core-properties", "/docProps/core.xml");
                    w.WriteEndElement();
                });
                WritePart(zip, "docProps/core.xml", w =>
                {
                    const string cp = "http://schemas.openxmlformats.org/package/2006/metadata/core-properties";
                    const string dc = "http://purl.org/dc/elements/1.1/";
                    w.WriteStartElement("cp", "coreProperties", cp);
                    w.WriteElementString("dc", "title", dc, report.Info.Title ?? "");
                    w.WriteElementString("dc", "creator", dc, report.Info.Author ?? report.Info.Creator ?? "");
                    w.WriteEndElement();
                });
                WritePart(zip, "FixedDocumentSequence.fdseq", w =>
                {
                    w.WriteStartElement("FixedDocumentSequence", XpsNs);
                    w.WriteStartElement("DocumentReference", XpsNs);
                    w.WriteAttributeString("Source", "/Documents/1/FixedDocument.fdoc");
                    w.WriteEndElement();
                    w.WriteEndElement();
                });
                WritePart(zip, "Documents/1/FixedDocument.fdoc", w =>
                {
                    w.WriteStartElement("FixedDocument", XpsNs);
                    for (int i = 0; i < pages.Count; i++)
                    {
                        w.WriteStartElement("PageContent", XpsNs);
                        w.WriteAttributeString("Source", "/Documents/1/Pages/" + (i + 1) + ".fpage");
                        w.WriteAttributeString("Width", N(pages[i].Width));
                        w.WriteAttributeString("Height", N(pages[i].Height));
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                });
                for (int i = 0; i < pages.Count; i++)
                {
                    var used = new List<string>();
                    WritePart(zip, "Documents/1/Pages/" + (i + 1) + ".fpage", w => WritePage(w, pages[i], zip, fonts, images, used));
                    WritePart(zip, "Documents/1/Pages/_rels/" + (i + 1) + ".fpage.rels", w =>
                    {
                        w.WriteStartElement("Relationships", RelNs);
                        for (int r = 0; r < used.Count; r++)
                        {
                            Relationship(w, "R" + r, "http://schemas.microsoft.com/xps/2005/06/required-resource", used[r]);
                        }
                        w.WriteEndElement();
                    });
                }
            }
        }

        private static void WritePage(XmlWriter w, LaidPage page, ZipArchive zip, Dictionary<string, string> fonts,
                                      Dictionary<Image, string> images, List<string> used)
        {
            w.WriteStartElement("FixedPage", XpsNs);
            w.WriteAttributeString("Width", N(page.Width));
            w.WriteAttributeString("Height", N(page.Height));
            w.WriteAttributeString("xml", "lang", null, "en-US");
            foreach (object item in page.Items)
            {
                var run = item as TextRun;
                var line = item as LineItem;
                var box = item as BoxItem;
                var picture = item as ImageItem;
                if (run != null)
                {
                    string face = Fonts.FaceName(run.Font.Bold, run.Font.Italic);
                    string uri;
                    if (!fonts.TryGetValue(face, out uri))
                    {
                        uri = "/Resources/Fonts/" + face + ".ttf";
                        WriteBytes(zip, uri, File.ReadAllBytes(Fonts.FilePath(face)));
                        fonts[face] = uri;
                    }
                    Use(used, uri);
                    w.WriteStartElement("Glyphs", XpsNs);
                    w.WriteAttributeString("Fill", Argb(run.Color));
                    w.WriteAttributeString("FontUri", uri);
                    w.WriteAttributeString("FontRenderingEmSize", N(run.Font.Size));
                    w.WriteAttributeString("OriginX", N(run.X));
                    w.WriteAttributeString("OriginY", N(run.Baseline));
                    w.WriteAttributeString("UnicodeString", (run.Text.StartsWith("{") ? "{}" : "") + run.Text);
                    w.WriteEndElement();
                }
                else if (line != null)
                {
                    w.WriteStartElement("Path", XpsNs);
                    w.WriteAttributeString("Data", "M " + P(line.X1, line.Y1) + " L " + P(line.X2, line.Y2));
                    Stroke(w, line.Pen);
                    w.WriteEndElement();
                }
                else if (box != null)
                {
                    w.WriteStartElement("Path", XpsNs);
                    w.WriteAttributeString("Data", Rectangle(box.X, box.Y, box.W, box.H, box.Radius));
                    if (box.Fill != null)
                    {
                        w.WriteAttributeString("Fill", Argb(box.Fill));
                    }
                    if (box.Stroke != null)
                    {
                        Stroke(w, box.Stroke);
                    }
                    w.WriteEndElement();
                }
                else
                {
                    string uri;
                    if (!images.TryGetValue(picture.Image, out uri))
                    {
                        uri = "/Resources/Images/" + (images.Count + 1) + ".png";
                        WriteBytes(zip, uri, picture.Image.Png);
                        images[picture.Image] = uri;
                    }
                    Use(used, uri);
                    w.WriteStartElement("Path", XpsNs);
                    w.WriteAttributeString("Data", Rectangle(picture.X, picture.Y, picture.W, picture.H, 0));
                    w.WriteStartElement("Path.Fill", XpsNs);
                    w.WriteStartElement("ImageBrush", XpsNs);
                    w.WriteAttributeString("ImageSource", uri);
                    w.WriteAttributeString("Viewbox", "0,0," + picture.Image.PixelWidth + "," + picture.Image.PixelHeight);
                    w.WriteAttributeString("ViewboxUnits", "Absolute");
                    w.WriteAttributeString("Viewport", N(picture.X) + "," + N(picture.Y) + "," + N(picture.W) + "," + N(picture.H));
                    w.WriteAttributeString("ViewportUnits", "Absolute");
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
            }
            w.WriteEndElement();
        }

        #region Helpers

        /// <summary>Writes an XML part; it is built in memory first, since the body may add other parts.</summary>
        private static void WritePart(ZipArchive zip, string name, System.Action<XmlWriter> body)
        {
            var buffer = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
            {
                body(w);
            }
            WriteBytes(zip, "/" + name, buffer.ToArray());
        }

        private static void WriteBytes(ZipArchive zip, string uri, byte[] bytes)
        {
            using (Stream s = zip.CreateEntry(uri.Substring(1)).Open())
            {
                s.Write(bytes, 0, bytes.Length);
            }
        }

        private static void Default(XmlWriter w, string extension, string contentType)
        {
            w.WriteStartElement("Default", "http://schemas.openxmlformats.org/package/2006/content-types");
            w.WriteAttributeString("Extension", extension);
            w.WriteAttributeString("ContentType", contentType);
            w.WriteEndElement();
        }

        private static void Relationship(XmlWriter w, string id, string type, string target)
        {
            w.WriteStartElement("Relationship", RelNs);
            w.WriteAttributeString("Id", id);
            w.WriteAttributeString("Type", type);
            w.WriteAttributeString("Target", target);
            w.WriteEndElement();
        }

        private static void Use(List<string> used, string uri)
        {
            if (!used.Contains(uri))
            {
                used.Add(uri);
            }
        }

        private static void Stroke(XmlWriter w, Pen pen)
        {
            w.WriteAttributeString("Stroke", Argb(pen.Color));
            w.WriteAttributeString("StrokeThickness", N(pen.Width));
        }

        /// <summary>Path data of a rectangle, with rounded corners (cubic curves) when r is above 0.</summary>
        private static string Rectangle(float x, float y, float w, float h, float r)
        {
            if (r <= 0)
            {
                return "M " + P(x, y) + " L " + P(x + w, y) + " " + P(x + w, y + h) + " " + P(x, y + h) + " Z";
            }
            float k = r * 0.4477f;
            return "M " + P(x + r, y) + " L " + P(x + w - r, y)
                 + " C " + P(x + w - k, y) + " " + P(x + w, y + k) + " " + P(x + w, y + r)
                 + " L " + P(x + w, y + h - r)
                 + " C " + P(x + w, y + h - k) + " " + P(x + w - k, y + h) + " " + P(x + w - r, y + h)
                 + " L " + P(x + r, y + h)
                 + " C " + P(x + k, y + h) + " " + P(x, y + h - k) + " " + P(x, y + h - r)
                 + " L " + P(x, y + r)
                 + " C " + P(x, y + k) + " " + P(x + k, y) + " " + P(x + r, y) + " Z";
        }

        private static string Argb(Color c)
        {
            return "#FF" + c.Hex.Substring(1);
        }

        /// <summary>A length in points as XPS units.</summary>
        private static string N(float points)
        {
            return (points * K).ToString("0.###", CultureInfo.InvariantCulture);
        }

        private static string P(float x, float y)
        {
            return N(x) + "," + N(y);
        }

        #endregion
    }

    #endregion
}
