#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// Rich text box that can print its text, line by line over as many pages as needed.
    /// </summary>
    public class PrintableRichTextBox : RichTextBox
    {
        #region Public Methods
        /// <summary>
        /// Prints the text with the control's font, in a print preview dialog or straight to the default printer.
        /// </summary>
        /// <param name="showPreview">True to show a print preview dialog, false to print directly.</param>
        public void Print(bool showPreview)
        {
            string[] lines = Lines;
            int lineIndex = 0;
            using (PrintDocument document = new PrintDocument())
            using (Brush brush = new SolidBrush(Color.Black))
            {
                document.DocumentName = string.IsNullOrEmpty(Name) ? "Text" : Name;
                document.BeginPrint += (sender, e) => lineIndex = 0;
                document.PrintPage += (sender, e) =>
                {
                    RectangleF page = e.MarginBounds;
                    float lineHeight = Font.GetHeight(e.Graphics);
                    float y = page.Top;
                    while (lineIndex < lines.Length)
                    {
                        float height = Math.Max(lineHeight, e.Graphics.MeasureString(lines[lineIndex], Font, (int)page.Width).Height);
                        if (y + height > page.Bottom && y > page.Top)
                        {
                            break;
                        }
                        e.Graphics.DrawString(lines[lineIndex], Font, brush, new RectangleF(page.Left, y, page.Width, page.Bottom - y));
                        y += height;
                        lineIndex++;
                    }
                    e.HasMorePages = lineIndex < lines.Length;
                };

                if (showPreview)
                {
                    using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                    {
                        dialog.Document = document;
                        dialog.ShowDialog();
                    }
                }
                else
                {
                    document.Print();
                }
            }
        }
        #endregion
    }
}
