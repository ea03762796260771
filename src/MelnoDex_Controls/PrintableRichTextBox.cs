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
        /// Prints the text with the control's font, straight to the default printer or in a print preview dialog.
        /// </summary>
        /// <param name="printDirectly">True to print directly, false to show a print preview dialog.</param>
        public void Print(bool printDirectly)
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
                    // On the printer the page is laid out in points: there Mono draws text wider than MeasureString gives in the
                    // Display unit (its preview, a bitmap, draws text at unscaled places in any other unit)
                    float scale = 1f;
                    if (printDirectly)
                    {
                        e.Graphics.PageUnit = GraphicsUnit.Point;
                        scale = 0.72f;
                    }
                    RectangleF page = new RectangleF(e.MarginBounds.X * scale, e.MarginBounds.Y * scale, e.MarginBounds.Width * scale, e.MarginBounds.Height * scale);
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

                if (printDirectly)
                {
                    document.Print();
                }
                else
                {
                    using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                    {
                        dialog.Document = document;
                        dialog.ShowDialog();
                    }
                }
            }
        }
        #endregion
    }
}
