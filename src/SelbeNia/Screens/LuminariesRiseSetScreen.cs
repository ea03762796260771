using System;
using System.Windows.Forms;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// PLACEHOLDER (being written)
    /// </summary>
    public partial class LuminariesRiseSetScreen : ToolWindow
    {
        public LuminariesRiseSetScreen(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet, bool discCenterSunRise, double conjunctionOrb, double yearConstant)
        {
        }
    }
}
