#region Using Directives
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// South Indian rasi chart whose cells show lists of coloured strings, one item per line.
    /// </summary>
    public class New_South_Kundali : KundaliBase
    {
        #region Fields
        private readonly List<SouthKundaliString>[] rasiLists = new List<SouthKundaliString>[12];
        private string innerText = "";
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the chart with twelve empty lists.
        /// </summary>
        public New_South_Kundali()
        {
            for (int i = 0; i < 12; i++)
            {
                rasiLists[i] = new List<SouthKundaliString>();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Items shown in the Mesha cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> MeshaStringList
        {
            get { return rasiLists[0]; }
            set { rasiLists[0] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Vrishabha cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> VrishabhaStringList
        {
            get { return rasiLists[1]; }
            set { rasiLists[1] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Mithuna cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> MithunaStringList
        {
            get { return rasiLists[2]; }
            set { rasiLists[2] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Kataka cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> KatakaStringList
        {
            get { return rasiLists[3]; }
            set { rasiLists[3] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Simha cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> SimhaStringList
        {
            get { return rasiLists[4]; }
            set { rasiLists[4] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Kanya cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> KanyaStringList
        {
            get { return rasiLists[5]; }
            set { rasiLists[5] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Tula cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> TulaStringList
        {
            get { return rasiLists[6]; }
            set { rasiLists[6] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Vrischika cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> VrischikaStringList
        {
            get { return rasiLists[7]; }
            set { rasiLists[7] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Dhanus cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> DhanusStringList
        {
            get { return rasiLists[8]; }
            set { rasiLists[8] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Makara cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> MakaraStringList
        {
            get { return rasiLists[9]; }
            set { rasiLists[9] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Kumbha cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> KumbhaStringList
        {
            get { return rasiLists[10]; }
            set { rasiLists[10] = value; Invalidate(); }
        }

        /// <summary>
        /// Items shown in the Meena cell, one per line.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SouthKundaliString> MeenaStringList
        {
            get { return rasiLists[11]; }
            set { rasiLists[11] = value; Invalidate(); }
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
        /// Paints the grid with each rasi's items centred in its cell, each in its own brush.
        /// </summary>
        protected override void PaintChart(Graphics g, Rectangle bounds)
        {
            Font font;
            RectangleF area = PrepareChart(g, bounds, out font);
            using (font)
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Alignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                DrawSouthGrid(g, area, font, innerText);
                float lineHeight = font.GetHeight(g);
                for (int i = 0; i < 12; i++)
                {
                    RectangleF cell = GetSouthCell(area, i);
                    float y = cell.Y + System.Math.Max(0f, (cell.Height - rasiLists[i].Count * lineHeight) / 2f);
                    foreach (SouthKundaliString item in rasiLists[i])
                    {
                        if (y + lineHeight > cell.Bottom)
                        {
                            break;
                        }
                        g.DrawString(item.TextContent, font, item.brushColor, new RectangleF(cell.X, y, cell.Width, lineHeight), format);
                        y += lineHeight;
                    }
                }
            }
        }
        #endregion
    }
}
