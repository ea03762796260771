using System;
using System.Windows.Forms;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// PLACEHOLDER (being written)
    /// </summary>
    public partial class LagnaRiseTimeCalculator : ToolWindow
    {
        public LagnaRiseTimeCalculator(string plName, string rgName, string cnName, double longi, double lati, double gmtOffSet, string ephePath, int ayanMode, bool discCenterSunRise, bool nodesTruePos, double conjunctionOrb, double yearConstant)
        {
        }
    }
}
