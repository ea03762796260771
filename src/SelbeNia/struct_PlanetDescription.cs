using System;
using System.Collections.Generic;

namespace SelbeNia
{
    /// <summary>
    /// Planet data in detail. Likely to affect performance of application if used more than once.
    /// </summary>
    public struct PlanetDescription
    {
        /// <summary>
        /// Planet name in Telugu
        /// </summary>
        public string PlanetShortName;
        /// <summary>
        /// List of cusps owned.
        /// </summary>
        public List<int> CuspsOwned;
        /// <summary>
        /// Cusp occupied.
        /// </summary>
        public int CuspOccupied;
        /// <summary>
        /// List of cusps aspected.
        /// </summary>
        public List<int> CuspsAspected;
        /// <summary>
        /// Cusp conjoined with.
        /// </summary>
        public int CuspConjoinedWith;
        /// <summary>
        /// List of Planets conjoined with
        /// </summary>
        public List<Planet> PlanetsConjoinedWith;
        /// <summary>
        /// List of Planets aspected
        /// </summary>
        public List<Planet> PlanetsAspected;
        /// <summary>
        /// List of Planets that aspect the planet
        /// </summary>
        public List<Planet> AspectedBy;
        /// <summary>
        /// Rasi Occupied (formal Rasi)
        /// </summary>
        public Rasi RasiOccupied;
        /// <summary>
        /// Nakshatra occupied (formal)
        /// </summary>
        public Nakshatra NakOccupied;
        /// <summary>
        /// The sub lord on which the planet is occupying
        /// </summary>
        public Planet SubLordIs;
        /// <summary>
        /// The sub sub lord on which the planet is occupying
        /// </summary>
        public Planet SubSubLordIs;
        /// <summary>
        /// Custom ToString method
        /// </summary>
        /// <returns>String containing description</returns>
        public override string ToString()
        {
            // Every List field must be non-null before this is called. A default PlanetDescription
            // has null lists, and the Count checks below would throw.
            string spc = " ";
            string spct = "  ";
            string res = PlanetShortName + spct;


            string strVar = "Owns: ";
            // When no cusps are owned the whole "Owns:" part is dropped. Empty aspected cusps
            // instead print "Aspects: -", so that label always appears.
            if (CuspsOwned.Count == 0)
            {
                strVar = "";
            }
            else
            {
                foreach (int ia in CuspsOwned)
                {
                    strVar = strVar + ia.ToString() + spc;
                }
            }
            string strOcc = "Occupies: " + CuspOccupied.ToString() + spc;
            string strAsp = "Aspects: ";
            if (CuspsAspected.Count == 0)
            {
                strAsp += "-";
            }
            else
            {
                foreach (int ia in CuspsAspected)
                {
                    strAsp = strAsp + ia.ToString() + spc;
                }
            }
            string strConjCusp = "Conj: ";
            // A cusp value of 0 is treated as no conjunction and its label is omitted.
            if (CuspConjoinedWith == 0)
            {
                strConjCusp = "";
            }
            else
            {
                strConjCusp = strConjCusp + CuspConjoinedWith.ToString() + spct; 
            }
            // The "Conj:" and "Aspects:" labels are used twice, first for cusps and then for
            // planets, so their position in the string tells the two apart.
            string strConj = "Conj: ";
            if (PlanetsConjoinedWith.Count == 0)
            {
                strConj = "";
            }
            else
            {
                foreach (Planet ia in PlanetsConjoinedWith)
                {
                    strConj = strConj + Chart.GetPlanetAlias(ia.PlanetEnglishName) + spct;
                }
            }
            string strAspTo = "Aspects: ";
            if (PlanetsAspected.Count == 0)
            {
                strAspTo  = "";
            }
            else
            {
                foreach (Planet ia in PlanetsAspected)
                {
                    strAspTo  = strAspTo  + Chart.GetPlanetAlias(ia.PlanetEnglishName) + spct;
                }
            }
            string strAspBy = "Aspected By: ";
            if (AspectedBy.Count == 0)
            {
                strAspBy  = "";
            }
            else
            {
                foreach (Planet ia in AspectedBy)
                {
                    strAspBy  = strAspBy  + Chart.GetPlanetAlias(ia.PlanetEnglishName) + spct;
                }
            }
            // These four lord entries are always printed, so RasiOccupied, NakOccupied and both
            // sub lords must be filled for the aliases to mean anything.
            string strRsLd = "SgL: " + Chart.GetPlanetAlias(RasiOccupied.RasiLord) + spct;
            string strNkLd = "StL: " + Chart.GetPlanetAlias(NakOccupied.NakshatraLord) + spct;
            string strSL = "SL: " + Chart.GetPlanetAlias(SubLordIs.planetEnglishName) + spct;
            string strSSL = "SSL: " + Chart.GetPlanetAlias(SubSubLordIs.PlanetEnglishName) + spct;
            // Example: owned cusps {2, 7}, occupied cusp 5, no aspects and nothing else set gives
            // "(Owns: 2 7  Occupies: 5 Aspects: -SgL: ..." followed by the four lord entries.
            res = "(" + strVar + spc + strOcc + strAsp + strConjCusp + strConj + strAspTo + strAspBy + strRsLd + strNkLd + strSL + strSSL + ")";
            return res;
        }
    }
}
