#region Using Directives
using System.Drawing;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// North Indian chart: the square with its diagonals and the inner diamond joining the mid-sides,
    /// house 1 the top central diamond, houses counted anticlockwise; each house shows its rasi number and its text.
    /// </summary>
    public class NorthIndianKundali : KundaliBase
    {
        #region Fields
        private readonly string[] houseNumbers = new string[12];
        private readonly string[] houseTexts = new string[12];

        /// <summary>
        /// Text area of each house as fractions (x, y, width, height) of the chart.
        /// </summary>
        private static readonly RectangleF[] textAreas =
        {
            new RectangleF(0.375f, 0.125f, 0.25f, 0.25f), new RectangleF(0.125f, 0.01f, 0.25f, 0.16f),
            new RectangleF(0.005f, 0.15f, 0.2f, 0.2f), new RectangleF(0.125f, 0.375f, 0.25f, 0.25f),
            new RectangleF(0.005f, 0.65f, 0.2f, 0.2f), new RectangleF(0.125f, 0.83f, 0.25f, 0.16f),
            new RectangleF(0.375f, 0.625f, 0.25f, 0.25f), new RectangleF(0.625f, 0.83f, 0.25f, 0.16f),
            new RectangleF(0.795f, 0.65f, 0.2f, 0.2f), new RectangleF(0.625f, 0.375f, 0.25f, 0.25f),
            new RectangleF(0.795f, 0.15f, 0.2f, 0.2f), new RectangleF(0.625f, 0.01f, 0.25f, 0.16f)
        };

        /// <summary>
        /// Inner corner of each house (fractions of the chart) near which its rasi number is drawn.
        /// </summary>
        private static readonly PointF[] numberCorners =
        {
            new PointF(0.5f, 0.5f), new PointF(0.25f, 0.25f), new PointF(0.25f, 0.25f), new PointF(0.5f, 0.5f),
            new PointF(0.25f, 0.75f), new PointF(0.25f, 0.75f), new PointF(0.5f, 0.5f), new PointF(0.75f, 0.75f),
            new PointF(0.75f, 0.75f), new PointF(0.5f, 0.5f), new PointF(0.75f, 0.25f), new PointF(0.75f, 0.25f)
        };

        /// <summary>
        /// Direction (in font heights) from the inner corner into the house for the rasi number.
        /// </summary>
        private static readonly Point[] numberOffsets =
        {
            new Point(0, -1), new Point(0, -1), new Point(-1, 0), new Point(-1, 0),
            new Point(-1, 0), new Point(0, 1), new Point(0, 1), new Point(0, 1),
            new Point(1, 0), new Point(1, 0), new Point(1, 0), new Point(0, -1)
        };
        #endregion

        #region Properties
        /// <summary>
        /// Rasi number shown in house 1.
        /// </summary>
        public string FirstHouseNumber
        {
            get { return houseNumbers[0]; }
            set { houseNumbers[0] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 1.
        /// </summary>
        public string FirstHouseText
        {
            get { return houseTexts[0]; }
            set { houseTexts[0] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 2.
        /// </summary>
        public string SecondHouseNumber
        {
            get { return houseNumbers[1]; }
            set { houseNumbers[1] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 2.
        /// </summary>
        public string SecondHouseText
        {
            get { return houseTexts[1]; }
            set { houseTexts[1] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 3.
        /// </summary>
        public string ThirdHouseNumber
        {
            get { return houseNumbers[2]; }
            set { houseNumbers[2] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 3.
        /// </summary>
        public string ThirdHouseText
        {
            get { return houseTexts[2]; }
            set { houseTexts[2] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 4.
        /// </summary>
        public string FourthHouseNumber
        {
            get { return houseNumbers[3]; }
            set { houseNumbers[3] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 4.
        /// </summary>
        public string FourthHouseText
        {
            get { return houseTexts[3]; }
            set { houseTexts[3] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 5.
        /// </summary>
        public string FifthHouseNumber
        {
            get { return houseNumbers[4]; }
            set { houseNumbers[4] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 5.
        /// </summary>
        public string FifthHouseText
        {
            get { return houseTexts[4]; }
            set { houseTexts[4] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 6.
        /// </summary>
        public string SixthHouseNumber
        {
            get { return houseNumbers[5]; }
            set { houseNumbers[5] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 6.
        /// </summary>
        public string SixthHouseText
        {
            get { return houseTexts[5]; }
            set { houseTexts[5] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 7.
        /// </summary>
        public string SeventhHouseNumber
        {
            get { return houseNumbers[6]; }
            set { houseNumbers[6] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 7.
        /// </summary>
        public string SeventhHouseText
        {
            get { return houseTexts[6]; }
            set { houseTexts[6] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 8.
        /// </summary>
        public string EigthHouseNumber
        {
            get { return houseNumbers[7]; }
            set { houseNumbers[7] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 8.
        /// </summary>
        public string EigthHouseText
        {
            get { return houseTexts[7]; }
            set { houseTexts[7] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 9.
        /// </summary>
        public string NinthHouseNumber
        {
            get { return houseNumbers[8]; }
            set { houseNumbers[8] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 9.
        /// </summary>
        public string NinthHouseText
        {
            get { return houseTexts[8]; }
            set { houseTexts[8] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 10.
        /// </summary>
        public string TenthHouseNumber
        {
            get { return houseNumbers[9]; }
            set { houseNumbers[9] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 10.
        /// </summary>
        public string TenthHouseText
        {
            get { return houseTexts[9]; }
            set { houseTexts[9] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 11.
        /// </summary>
        public string EleventhHouseNumber
        {
            get { return houseNumbers[10]; }
            set { houseNumbers[10] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 11.
        /// </summary>
        public string EleventhHouseText
        {
            get { return houseTexts[10]; }
            set { houseTexts[10] = value; Invalidate(); }
        }

        /// <summary>
        /// Rasi number shown in house 12.
        /// </summary>
        public string TwelfthHouseNumber
        {
            get { return houseNumbers[11]; }
            set { houseNumbers[11] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in house 12.
        /// </summary>
        public string TwelfthHouseText
        {
            get { return houseTexts[11]; }
            set { houseTexts[11] = value; Invalidate(); }
        }
        #endregion

        #region Painting
        /// <summary>
        /// Paints the square, its diagonals, the inner diamond, and each house's number and text.
        /// </summary>
        protected override void PaintChart(Graphics g, Rectangle bounds)
        {
            Font font;
            RectangleF a = PrepareChart(g, bounds, out font);
            using (font)
            using (Pen pen = CreateChartPen(a))
            using (Brush brush = new SolidBrush(ForeColor))
            using (Font numberFont = new Font(font, FontStyle.Bold))
            {
                g.DrawRectangle(pen, a.X, a.Y, a.Width, a.Height);
                g.DrawLine(pen, a.Left, a.Top, a.Right, a.Bottom);
                g.DrawLine(pen, a.Right, a.Top, a.Left, a.Bottom);
                PointF[] diamond =
                {
                    new PointF(a.X + a.Width / 2f, a.Top), new PointF(a.Right, a.Y + a.Height / 2f),
                    new PointF(a.X + a.Width / 2f, a.Bottom), new PointF(a.Left, a.Y + a.Height / 2f)
                };
                g.DrawPolygon(pen, diamond);

                float fh = font.GetHeight(g);
                for (int i = 0; i < 12; i++)
                {
                    RectangleF t = textAreas[i];
                    DrawCellText(g, houseTexts[i], font, brush,
                        new RectangleF(a.X + t.X * a.Width, a.Y + t.Y * a.Height, t.Width * a.Width, t.Height * a.Height));
                    float cx = a.X + numberCorners[i].X * a.Width + numberOffsets[i].X * fh;
                    float cy = a.Y + numberCorners[i].Y * a.Height + numberOffsets[i].Y * fh;
                    DrawCellText(g, houseNumbers[i], numberFont, brush, new RectangleF(cx - fh, cy - fh / 2f, 2f * fh, fh));
                }
            }
        }
        #endregion
    }
}
