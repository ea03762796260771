#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// Common base of the kundali (chart) controls: painting that scales with the control size,
    /// the South Indian grid, and saving the chart as a PNG image.
    /// </summary>
    public class KundaliBase : UserControl
    {
        #region Fields
        /// <summary>
        /// Grid cell (column, row) of each rasi in the South Indian chart, Mesha first, Meena last.
        /// </summary>
        private static readonly Point[] southCells =
        {
            new Point(1, 0), new Point(2, 0), new Point(3, 0), new Point(3, 1),
            new Point(3, 2), new Point(3, 3), new Point(2, 3), new Point(1, 3),
            new Point(0, 3), new Point(0, 2), new Point(0, 1), new Point(0, 0)
        };
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the chart control with a white background.
        /// </summary>
        public KundaliBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Size = new Size(400, 400);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Draws the chart into a bitmap of the control's size and saves it as a PNG file with a
        /// unique name in the given folder.
        /// </summary>
        /// <param name="folderPath">Folder in which the image is saved.</param>
        /// <param name="savedFilePath">Receives the full path of the saved file.</param>
        public void SaveImageFile(string folderPath, ref string savedFilePath)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(BackColor);
                    PaintChart(g, new Rectangle(0, 0, Width, Height));
                }
                string fileName = GetType().Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" +
                                  Guid.NewGuid().ToString("N").Substring(0, 8) + ".png";
                savedFilePath = Path.Combine(folderPath, fileName);
                bitmap.Save(savedFilePath, ImageFormat.Png);
            }
        }
        #endregion

        #region Painting
        /// <summary>
        /// Paints the chart over the whole client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintChart(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Paints the chart into the given bounds; overridden by each chart.
        /// </summary>
        protected virtual void PaintChart(Graphics g, Rectangle bounds)
        {
        }

        /// <summary>
        /// Sets smooth lines and text, and returns the drawing area (bounds less one pixel for the border)
        /// and a font sized to it; the caller disposes the font.
        /// </summary>
        protected RectangleF PrepareChart(Graphics g, Rectangle bounds, out Font chartFont)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            RectangleF area = new RectangleF(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            chartFont = new Font(Font.FontFamily, Math.Max(6f, Math.Min(area.Width, area.Height) / 32f), GraphicsUnit.Pixel);
            return area;
        }

        /// <summary>
        /// Creates the pen for the chart lines, its width scaled with the chart.
        /// </summary>
        protected Pen CreateChartPen(RectangleF area)
        {
            return new Pen(ForeColor, Math.Max(1f, Math.Min(area.Width, area.Height) / 250f));
        }

        /// <summary>
        /// Draws multi-line text wrapped and centred in a rectangle.
        /// </summary>
        protected static void DrawCellText(Graphics g, string text, Font font, Brush brush, RectangleF rect)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text.TrimEnd('\r', '\n'), font, brush, rect, format);
            }
        }
        #endregion

        #region South Indian Grid
        /// <summary>
        /// Returns the cell of a rasi (0 = Mesha ... 11 = Meena) in the South Indian 4x4 grid.
        /// </summary>
        protected static RectangleF GetSouthCell(RectangleF area, int rasiIndex)
        {
            float w = area.Width / 4f;
            float h = area.Height / 4f;
            return new RectangleF(area.X + southCells[rasiIndex].X * w, area.Y + southCells[rasiIndex].Y * h, w, h);
        }

        /// <summary>
        /// Returns the inner 2x2 area of the South Indian grid.
        /// </summary>
        protected static RectangleF GetSouthInner(RectangleF area)
        {
            return new RectangleF(area.X + area.Width / 4f, area.Y + area.Height / 4f, area.Width / 2f, area.Height / 2f);
        }

        /// <summary>
        /// Draws the South Indian grid lines and the inner text.
        /// </summary>
        protected void DrawSouthGrid(Graphics g, RectangleF area, Font font, string innerText)
        {
            using (Pen pen = CreateChartPen(area))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < 12; i++)
                {
                    RectangleF cell = GetSouthCell(area, i);
                    g.DrawRectangle(pen, cell.X, cell.Y, cell.Width, cell.Height);
                }
                RectangleF inner = GetSouthInner(area);
                g.DrawRectangle(pen, inner.X, inner.Y, inner.Width, inner.Height);
                inner.Inflate(-font.Size / 2f, -font.Size / 2f);
                DrawCellText(g, innerText, font, brush, inner);
            }
        }
        #endregion
    }
}
