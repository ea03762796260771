#region Using Directives
using System.Windows.Forms;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// List view carrying the title and page-fitting setting used when its contents are printed.
    /// </summary>
    public class PrintableListView : ListView
    {
        #region Properties
        /// <summary>
        /// Title printed above the list.
        /// </summary>
        public string Title { get; set; } = "";

        /// <summary>
        /// Whether the list is scaled to fit the page width when printed.
        /// </summary>
        public bool FitToPage { get; set; }
        #endregion
    }
}
