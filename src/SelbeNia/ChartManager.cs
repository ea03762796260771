/*
 * Holds the details of the birth chart (BC) and the horary chart (HC) being worked on, plus the
 * node setting, as public static fields that any code can read or change; nothing here validates
 * or resets them.
 */
using System;

namespace SelbeNia
{
    /// <summary>
    /// Holds the data of the birth chart (BC) and the horary chart (HC) in hand, and the default node position
    /// </summary>
    public static class ChartManager
    {
        #region Birth chart
        public static string BCName = "";
        public static string BCGender = "";
        public static string BCFatherName = "";
        public static string BCMotherName = "";
        public static string BCGFName = "";
        public static string BCFamilyName = "";
        public static string BCGothra = "";
        public static string BCKuladevata = "";
        public static string BCPlaceName = "";
        public static string BCRegionName = "";
        public static string BCCountryName = "";
        /// <summary>
        /// Offsets and coordinates start at 0.0, so a chart cast before they are filled in uses
        /// those values.
        /// </summary>
        public static double BCGMTOffSet = 0.0;
        public static double BCLongitude = 0.0;
        public static double BCLatitude = 0.0;
        /// <summary>
        /// Static initializers run once, when the class is first used, so this holds the time of
        /// that first use and not of each later read; the same holds for HCDateTime.
        /// </summary>
        public static DateTime BCDateTime = DateTime.Now;
        public static double BCDST = 0.0;
        public static double BCOtherCorrection = 0.0;
        public static string BCAddress = "";
        public static string BCTelephone = "";
        public static string BCEmail = "";
        #endregion

        #region Horary chart
        public static string HCName = "";
        public static string HCGender = "";
        /// <summary>
        /// Numeric fields default to 0 and text fields to empty, except this number, which starts
        /// at 1.
        /// </summary>
        public static int HCHoraryNumber = 1;
        public static string HCQuestion = "";
        public static string HCAddress = "";
        public static string HCTelephone = "";
        public static string HCEmail = "";
        public static string HCPlaceName = "";
        public static string HCRegionName = "";
        public static string HCCountryName = "";
        public static double HCGMTOffSet = 0.0;
        public static double HCLongitude = 0.0;
        public static double HCLatitude = 0.0;
        public static DateTime HCDateTime = DateTime.Now;
        public static double HCDST = 0.0;
        public static double HCOtherCorrection = 0.0;
        #endregion

        #region Settings
        /// <summary>
        /// True when the nodes (Rahu, Ketu) are taken at their true positions, false for the mean nodes
        /// </summary>
        public static bool DefaultNodePosition = false;
        #endregion
    }
}
