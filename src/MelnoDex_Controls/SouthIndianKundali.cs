#region Using Directives
using System.Drawing;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// South Indian rasi chart: a fixed 4x4 grid whose twelve outer cells are the rasis
    /// (Meena top-left, Mesha to Mithuna along the top, clockwise) with the chart details in the middle.
    /// </summary>
    public class SouthIndianKundali : KundaliBase
    {
        #region Fields
        private readonly string[] rasiTexts = new string[12];
        private string innerText = "";
        #endregion

        #region Properties
        /// <summary>
        /// Text shown in the Mesha cell.
        /// </summary>
        public string MeshaText
        {
            get { return rasiTexts[0]; }
            set { rasiTexts[0] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Vrishabha cell.
        /// </summary>
        public string VrishabhaText
        {
            get { return rasiTexts[1]; }
            set { rasiTexts[1] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Mithuna cell.
        /// </summary>
        public string MithunaText
        {
            get { return rasiTexts[2]; }
            set { rasiTexts[2] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Kataka cell.
        /// </summary>
        public string KatakaText
        {
            get { return rasiTexts[3]; }
            set { rasiTexts[3] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Simha cell.
        /// </summary>
        public string SimhaText
        {
            get { return rasiTexts[4]; }
            set { rasiTexts[4] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Kanya cell.
        /// </summary>
        public string KanyaText
        {
            get { return rasiTexts[5]; }
            set { rasiTexts[5] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Tula cell.
        /// </summary>
        public string TulaText
        {
            get { return rasiTexts[6]; }
            set { rasiTexts[6] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Vrischika cell.
        /// </summary>
        public string VrischikaText
        {
            get { return rasiTexts[7]; }
            set { rasiTexts[7] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Dhanus cell.
        /// </summary>
        public string DhanusText
        {
            get { return rasiTexts[8]; }
            set { rasiTexts[8] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Makara cell.
        /// </summary>
        public string MakaraText
        {
            get { return rasiTexts[9]; }
            set { rasiTexts[9] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Kumbha cell.
        /// </summary>
        public string KumbhaText
        {
            get { return rasiTexts[10]; }
            set { rasiTexts[10] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the Meena cell.
        /// </summary>
        public string MeenaText
        {
            get { return rasiTexts[11]; }
            set { rasiTexts[11] = value; Invalidate(); }
        }

        /// <summary>
        /// Text shown in the inner 2x2 area.
        /// </summary>
        public string InnerText
        {
            get { return innerText; }
            set { innerText = value; Invalidate(); }
        }
        #endregion

        #region Painting
        /// <summary>
        /// Paints the grid with each rasi's text wrapped in its cell.
        /// </summary>
        protected override void PaintChart(Graphics g, Rectangle bounds)
        {
            Font font;
            RectangleF area = PrepareChart(g, bounds, out font);
            using (font)
            using (Brush brush = new SolidBrush(ForeColor))
            {
                DrawSouthGrid(g, area, font, innerText);
                for (int i = 0; i < 12; i++)
                {
                    RectangleF cell = GetSouthCell(area, i);
                    cell.Inflate(-font.Size / 4f, -font.Size / 4f);
                    DrawCellText(g, rasiTexts[i], font, brush, cell);
                }
            }
        }
        #endregion
    }
}
