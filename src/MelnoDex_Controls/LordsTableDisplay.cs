#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// Common base of the KP display controls: paints a table of rows with their sign, star, sub and
    /// sub-sub lords, followed by lines of notes, from the derived control's properties.
    /// </summary>
    public class LordsTableDisplay : UserControl
    {
        #region Constructor
        /// <summary>
        /// Creates the display with a white background.
        /// </summary>
        public LordsTableDisplay()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }
        #endregion

        #region Table Content
        /// <summary>
        /// Heading of the first column.
        /// </summary>
        protected virtual string FirstColumnHeader
        {
            get { return ""; }
        }

        /// <summary>
        /// Rows of the table: name, sign lord, star lord, sub lord, sub-sub lord.
        /// </summary>
        protected virtual List<string[]> GetRows()
        {
            return new List<string[]>();
        }

        /// <summary>
        /// Lines shown below the table.
        /// </summary>
        protected virtual List<string> GetNotes()
        {
            return new List<string>();
        }
        #endregion

        #region Painting
        /// <summary>
        /// Paints the table and the notes.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<string[]> rows = GetRows();
            rows.Insert(0, new[] { FirstColumnHeader, "Sign", "Star", "Sub", "Sub-Sub" });

            float margin = 4f;
            float width = ClientSize.Width - 2f * margin;
            float rowHeight = Font.GetHeight(g) + 6f;

            using (Font boldFont = new Font(Font, FontStyle.Bold))
            using (Brush brush = new SolidBrush(ForeColor))
            using (Pen pen = new Pen(Color.Gray))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                float firstWidth = 0f;
                foreach (string[] row in rows)
                {
                    firstWidth = Math.Max(firstWidth, g.MeasureString(row[0] ?? "", boldFont).Width + 12f);
                }
                float lordWidth = (width - firstWidth) / 4f;
                float y = margin;
                for (int r = 0; r < rows.Count; r++)
                {
                    float x = margin;
                    for (int c = 0; c < 5; c++)
                    {
                        RectangleF cell = new RectangleF(x, y, c == 0 ? firstWidth : lordWidth, rowHeight);
                        format.Alignment = c == 0 ? StringAlignment.Near : StringAlignment.Center;
                        g.DrawString(rows[r][c] ?? "", r == 0 || c == 0 ? boldFont : Font, brush,
                            new RectangleF(cell.X + 3f, cell.Y, cell.Width - 6f, cell.Height), format);
                        g.DrawRectangle(pen, cell.X, cell.Y, cell.Width, cell.Height);
                        x += cell.Width;
                    }
                    y += rowHeight;
                }

                y += margin;
                foreach (string note in GetNotes())
                {
                    if (string.IsNullOrEmpty(note))
                    {
                        continue;
                    }
                    SizeF size = g.MeasureString(note, Font, (int)width);
                    g.DrawString(note, Font, brush, new RectangleF(margin, y, width, size.Height + 1f));
                    y += size.Height + 2f;
                }
            }
        }
        #endregion
    }
}
