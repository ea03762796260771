using System;

namespace SelbeNia
{
    /// <summary>
    /// The lagna at one moment, with its sidereal time and lords
    /// </summary>
    public struct LagnaTransitStructure
    {
        /// <summary>
        /// The moment
        /// </summary>
        public DateTime LagnaTransitDT;
        /// <summary>
        /// The nirayana longitude of the lagna
        /// </summary>
        public double LagnaLongitude;
        /// <summary>
        /// The sidereal time (RAMC)
        /// </summary>
        public double LagnaRAMC;
        /// <summary>
        /// Sign lord
        /// </summary>
        public string LagnaSGL;
        /// <summary>
        /// Star lord
        /// </summary>
        public string LagnaSTL;
        /// <summary>
        /// Sub lord
        /// </summary>
        public string LagnaSL;
        /// <summary>
        /// Sub-sub lord
        /// </summary>
        public string LagnaSSL;

        /// <summary>
        /// Constructor
        /// </summary>
        public LagnaTransitStructure(DateTime transitDT, double lagnaLongitude, double ramc, string sgl, string stl, string sl, string ssl)
        {
            // A struct constructor must set every field before it returns (a compile error before
            // C# 11), so no line here can be dropped. A default instance instead has
            // DateTime.MinValue, zero longitude and RAMC, and null lords.
            LagnaTransitDT = transitDT;
            LagnaLongitude = lagnaLongitude;
            LagnaRAMC = ramc;
            LagnaSGL = sgl;
            LagnaSTL = stl;
            LagnaSL = sl;
            LagnaSSL = ssl;
        }
    }
}
