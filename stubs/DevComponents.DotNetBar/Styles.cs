// Stand-in for DevComponents DotNetBar (a commercial library that cannot be had here), written from the calls the program makes.
// Style objects: their properties are stored; only PanelEx's border is drawn (as a plain single line).
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour that may be taken from a colour-scheme part.</summary>
    public class ColorEx
    {
        /// <summary>The colour scheme part (stored, not applied).</summary>
        public eColorSchemePart ColorSchemePart { get; set; }

        /// <summary>An explicit colour (stored, not applied).</summary>
        public Color Color { get; set; }
    }

    /// <summary>Background style of ribbon bars and item containers (stored, not drawn).</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Image BackgroundImage { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
    }

    /// <summary>Style of a PanelEx. Only Border has an effect (a single-line border).</summary>
    public class ItemStyle
    {
        private eBorderType border;

        internal event EventHandler Changed;

        public ItemStyle()
        {
            BackColor1 = new ColorEx();
            BackColor2 = new ColorEx();
            BorderColor = new ColorEx();
            ForeColor = new ColorEx();
        }

        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; private set; }
        public ColorEx BackColor2 { get; private set; }
        public ColorEx BorderColor { get; private set; }
        public ColorEx ForeColor { get; private set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int GradientAngle { get; set; }

        public eBorderType Border
        {
            get { return border; }
            set
            {
                border = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
