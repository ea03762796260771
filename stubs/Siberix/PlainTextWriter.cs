// Stand-in for the Siberix report writer (which cannot be had here), written from the calls the program makes.
// Plain text output: FileFormat.Text from the laid-out pages, FileFormat.UnlimitedText straight from the model.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Siberix.Report.Internal
{
    #region Plain text

    /// <summary>
    /// Writes a report as UTF-8 text; the pieces of one line (or table row) are separated by tabs.
    /// </summary>
    internal static class PlainTextWriter
    {
        /// <summary>
        /// Page by page: text runs on one base line make one line; pages are separated by a form feed.
        /// </summary>
        internal static void WritePaged(List<LaidPage> pages, string path)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append('\f');
                }
                List<TextRun> runs = pages[i].Items.OfType<TextRun>().OrderBy(r => r.Baseline).ToList();
                int start = 0;
                while (start < runs.Count)
                {
                    int end = start;
                    while (end < runs.Count && runs[end].Baseline - runs[start].Baseline < 1)
                    {
                        end++;
                    }
                    sb.AppendLine(string.Join("\t", runs.Skip(start).Take(end - start).OrderBy(r => r.X).Select(r => r.Text)));
                    start = end;
                }
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Without pages: one line per text line and per table row, in model order; footers at the end.
        /// </summary>
        internal static void WriteUnlimited(Report report, string path)
        {
            var sb = new StringBuilder();
            foreach (SectionElement section in report.Sections)
            {
                WriteChildren(sb, section);
                if (section.Footer != null)
                {
                    foreach (TextElement text in section.Footer.Items.Select(item => item.Value).OfType<TextElement>())
                    {
                        WriteText(sb, text);
                    }
                }
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        private static void WriteChildren(StringBuilder sb, Container container)
        {
            foreach (Element e in container.Children)
            {
                var text = e as TextElement;
                var table = e as TableElement;
                var group = e as GroupElement;
                if (text != null)
                {
                    WriteText(sb, text);
                }
                else if (group != null)
                {
                    WriteChildren(sb, group);
                }
                else if (table != null)
                {
                    if (table.HeaderRow.Cells.Count > 0)
                    {
                        WriteRow(sb, table.HeaderRow);
                    }
                    foreach (RowElement row in table.Rows)
                    {
                        WriteRow(sb, row);
                    }
                }
            }
        }

        private static void WriteText(StringBuilder sb, TextElement text)
        {
            foreach (StringBuilder line in text.Lines)
            {
                sb.AppendLine(line.ToString());
            }
        }

        private static void WriteRow(StringBuilder sb, RowElement row)
        {
            sb.AppendLine(string.Join("\t", row.Cells.Select(cell =>
                string.Join(" ", cell.Texts.SelectMany(t => t.Lines).Select(l => l.ToString())))));
        }
    }

    #endregion
}
