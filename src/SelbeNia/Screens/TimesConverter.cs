using System;
using System.Windows.Forms;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// PLACEHOLDER (being written)
    /// </summary>
    public partial class TimesConverter : ToolWindow
    {
        public TimesConverter(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet)
        {
        }
    }
}
