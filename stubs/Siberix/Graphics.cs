// Stand-in for the Siberix report writer (which cannot be had here), written from the calls the program makes.
// Siberix.Graphics: colours, brushes, pens, fonts and pictures used by the report model.
using System.IO;

namespace Siberix.Graphics
{
    #region Colours

    /// <summary>
    /// An opaque RGB colour.
    /// </summary>
    public class Color
    {
        /// <summary>
        /// Makes a colour from a System.Drawing colour (its alpha is dropped).
        /// </summary>
        public Color(System.Drawing.Color c) : this(c.R, c.G, c.B)
        {
        }

        /// <summary>
        /// Makes a colour from its red, green and blue parts.
        /// </summary>
        public Color(byte r, byte g, byte b)
        {
            R = r;
            G = g;
            B = b;
        }

        internal byte R { get; }
        internal byte G { get; }
        internal byte B { get; }

        /// <summary>"#RRGGBB" form, used by the XPS and XML writers.</summary>
        internal string Hex => "#" + R.ToString("X2") + G.ToString("X2") + B.ToString("X2");
    }

    /// <summary>
    /// Named colours.
    /// </summary>
    public static class Colors
    {
        /// <summary>Black.</summary>
        public static readonly Color Black = new Color(0, 0, 0);
        /// <summary>Blue.</summary>
        public static readonly Color Blue = new Color(0, 0, 255);
        /// <summary>Brown (as System.Drawing's Brown).</summary>
        public static readonly Color Brown = new Color(165, 42, 42);
        /// <summary>Dark blue.</summary>
        public static readonly Color DarkBlue = new Color(0, 0, 139);
    }

    #endregion

    #region Brushes and pens

    /// <summary>
    /// Something that fills: text and backgrounds.
    /// </summary>
    public abstract class Brush
    {
        /// <summary>The colour the writers fill with.</summary>
        internal abstract Color Color { get; }
    }

    /// <summary>
    /// A brush of one colour.
    /// </summary>
    public class SolidColorBrush : Brush
    {
        private readonly Color color;

        /// <summary>
        /// Makes a brush of the given colour.
        /// </summary>
        public SolidColorBrush(Color c)
        {
            color = c;
        }

        internal override Color Color => color;
    }

    /// <summary>
    /// Named brushes.
    /// </summary>
    public static class Brushes
    {
        /// <summary>Black.</summary>
        public static readonly Brush Black = new SolidColorBrush(Colors.Black);
        /// <summary>Blue.</summary>
        public static readonly Brush Blue = new SolidColorBrush(Colors.Blue);
        /// <summary>Brown.</summary>
        public static readonly Brush Brown = new SolidColorBrush(Colors.Brown);
    }

    /// <summary>
    /// A line colour and width (in points).
    /// </summary>
    public class Pen
    {
        /// <summary>
        /// Makes a pen.
        /// </summary>
        public Pen(Color c, float width)
        {
            Color = c;
            Width = width;
        }

        internal Color Color { get; }
        internal float Width { get; }
    }

    /// <summary>
    /// Named pens.
    /// </summary>
    public static class Pens
    {
        /// <summary>Black, half a point wide.</summary>
        public static readonly Pen Black = new Pen(Colors.Black, 0.5f);
    }

    #endregion

    #region Fonts

    /// <summary>
    /// Font styles; combined with |.
    /// </summary>
    [System.Flags]
    public enum FontStyle
    {
        /// <summary>Upright, normal weight.</summary>
        Regular = 0,
        /// <summary>Bold.</summary>
        Bold = 1,
        /// <summary>Italic.</summary>
        Italic = 2
    }

    /// <summary>
    /// A font family, size (points) and style. Every family is drawn with DejaVu Sans here.
    /// </summary>
    public class Font
    {
        /// <summary>
        /// Makes a regular font.
        /// </summary>
        public Font(string family, float size) : this(family, size, FontStyle.Regular)
        {
        }

        /// <summary>
        /// Makes a font of the given style.
        /// </summary>
        public Font(string family, float size, FontStyle style)
        {
            Family = family;
            Size = size;
            Style = style;
        }

        internal string Family { get; }
        internal float Size { get; }
        internal FontStyle Style { get; }
        internal bool Bold => (Style & FontStyle.Bold) != 0;
        internal bool Italic => (Style & FontStyle.Italic) != 0;
    }

    #endregion

    #region Images

    /// <summary>
    /// A picture, read from its file at once (callers delete the file right after adding it).
    /// </summary>
    public class Image
    {
        /// <summary>
        /// Loads a picture file (any format System.Drawing reads); it is kept as a 96 dpi PNG.
        /// </summary>
        public Image(string fileName)
        {
            FileName = fileName;
            using (var bitmap = new System.Drawing.Bitmap(new MemoryStream(File.ReadAllBytes(fileName))))
            using (var png = new MemoryStream())
            {
                bitmap.SetResolution(96, 96);
                bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                Png = png.ToArray();
                PixelWidth = bitmap.Width;
                PixelHeight = bitmap.Height;
            }
        }

        internal string FileName { get; }
        internal byte[] Png { get; }
        internal int PixelWidth { get; }
        internal int PixelHeight { get; }
    }

    #endregion
}
