#region Using Directives
using System.Drawing;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// One line of text, with its brush, shown in a cell of the <see cref="New_South_Kundali"/>.
    /// </summary>
    public class SouthKundaliString
    {
        #region Properties
        /// <summary>
        /// The text of the line.
        /// </summary>
        public string TextContent { get; set; } = "";

        /// <summary>
        /// The brush the line is drawn with.
        /// </summary>
        public Brush brushColor { get; set; } = Brushes.Black;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an empty line drawn in black.
        /// </summary>
        public SouthKundaliString()
        {
        }
        #endregion
    }
}
