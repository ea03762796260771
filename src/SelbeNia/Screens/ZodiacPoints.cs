using System;
using System.Windows.Forms;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// PLACEHOLDER (being written)
    /// </summary>
    public partial class ZodiacPoints : ToolWindow
    {
        public ZodiacPoints()
        {
        }
    }
}
