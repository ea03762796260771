/*
 * Holds the shared static state and the chart-display helpers of GUIManager. A set of public
 * static flags and single references to tool screens starts as false or null, and a nine-slot
 * colour array starts with every slot at the default Color value; none of them is assigned here.
 * DrawBhavaSpasta copies four lords for each of the twelve house cusps of a Chart onto a
 * BhavaSpastaDisplay, writes a text summary of the empty cusps and then refreshes the display. Two
 * small helpers follow: one makes the values of a double array non-negative in place, and one
 * turns the signs of a longitude and latitude into compass letters.
 */
#region Using Directives
using System.Collections.Generic;
using MelnoDex_Controls;
#endregion
namespace SelbeNia
{
    public static partial class GUIManager
    {
        #region common variable List
        /// <summary>
        /// Four public mutable flags shared by every caller of this static class. Any code can read
        /// or change them at any time, and their value persists for the life of the process.
        /// </summary>
        public static bool NewBCDBSearched = false;
        public static bool NewHCDBSearched = false;
        public static bool NewBCDBPlaceCreated = false;
        public static bool NewHCDBPlaceCreated = false;
        /// <summary>
        /// Each screen reference starts null and holds at most one instance of its screen type,
        /// because the field is static.
        /// </summary>
        public static BhavaKundali instanceBhavaKundaliScreen = null;
        public static EphemerisGeneratorScreen ephemerisCalcScreen = null;
        public static PanchangaGeneratorScreen panchangaCalcScreen = null;
        public static LagnaTransitCalc lagnaCalcScreen = null;
        public static LuminariesRiseSetScreen luminariesCalcScreen = null;
        public static PlanetTransitFinder transitFinder = null;
        public static SensitivePoint sensitivePointOfZodiac = null;
        public static ZodiacPoints zodiacPointFinder = null;
        public static GhatiConverter gvConverter = null;
        public static TimesConverter timeConvertingTool = null;
        public static PlanetaryRetroFinder retrogressionCalculatorEngine = null;
        public static LagnaRiseTimeCalculator lagnaRisingSignCalculator = null;
        /// <summary>
        /// Nine slots, all starting as the default Color (Color.Empty), until some caller fills
        /// them.
        /// </summary>
        public static System.Drawing.Color[] allToolPlanetColors = new System.Drawing.Color[9];
        #endregion
        #region Draw Bhava Spasta
        /// <summary>
        /// Fills every lord property for cusps one to twelve plus the empty-cusp text, then redraws
        /// the display once at the end. Each cusp reads CuspRasiD1.RasiLord,
        /// CuspNakshatra.NakshatraLord, CuspSubLordName and CuspSSLord.
        /// </summary>
        public static void DrawBhavaSpasta(BhavaSpastaDisplay rpDisplay,Chart givenChart)
        {
            // All 48 lord properties and EmptyHouseCusps are blanked before any value is read from
            // the chart. If a later read throws, for example on a null cusp, the display is left
            // partly blank and no longer shows values from an earlier chart.
            rpDisplay.LagnaSignLord = "";
            rpDisplay.LagnaStarLord = "";
            rpDisplay.LagnaSubLord  = "";
            rpDisplay.LagnaSubSubLord = "";

            rpDisplay.SecondCuspSignLord = "";
            rpDisplay.SecondCuspStarLord = "";
            rpDisplay.SecondCuspSubLord = "";
            rpDisplay.SecondCuspSubSubLord = "";

            rpDisplay.ThirdCuspSignLord = "";
            rpDisplay.ThirdCuspStarLord = "";
            rpDisplay.ThirdCuspSubLord = "";
            rpDisplay.ThirdCuspSubSubLord = "";

            rpDisplay.FourthCuspSignLord = "";
            rpDisplay.FourthCuspStarLord = "";
            rpDisplay.FourthCuspSubLord = "";
            rpDisplay.FourthCuspSubSubLord = "";

            rpDisplay.FifthCuspSignLord = "";
            rpDisplay.FifthCuspStarLord = "";
            rpDisplay.FifthCuspSubLord = "";
            rpDisplay.FifthCuspSubSubLord = "";

            rpDisplay.SixthCuspSignLord = "";
            rpDisplay.SixthCuspStarLord = "";
            rpDisplay.SixthCuspSubLord = "";
            rpDisplay.SixthCuspSubSubLord = "";

            rpDisplay.SeventhCuspSignLord = "";
            rpDisplay.SeventhCuspStarLord = "";
            rpDisplay.SeventhCuspSubLord = "";
            rpDisplay.SeventhCuspSubSubLord = "";

            rpDisplay.EigthCuspSignLord = "";
            rpDisplay.EigthCuspStarLord = "";
            rpDisplay.EigthCuspSubLord = "";
            rpDisplay.EigthCuspSubSubLord = "";

            rpDisplay.NinthCuspSignLord = "";
            rpDisplay.NinthCuspStarLord = "";
            rpDisplay.NinthCuspSubLord = "";
            rpDisplay.NinthCuspSubSubLord = "";

            rpDisplay.TenthCuspSignLord = "";
            rpDisplay.TenthCuspStarLord = "";
            rpDisplay.TenthCuspSubLord = "";
            rpDisplay.TenthCuspSubSubLord = "";

            rpDisplay.EleventhCuspSignLord = "";
            rpDisplay.EleventhCuspStarLord = "";
            rpDisplay.EleventhCuspSubLord = "";
            rpDisplay.EleventhCuspSubSubLord = "";

            rpDisplay.TwelfthCuspSignLord = "";
            rpDisplay.TwelfthCuspStarLord = "";
            rpDisplay.TwelfthCuspSubLord = "";
            rpDisplay.TwelfthCuspSubSubLord = "";

            rpDisplay.EmptyHouseCusps = "";
            
            // Each lord value is passed through GetPlanetAlias before display. The first cusp is
            // read from currentLagnaCusp, while the rest use currentSecondCusp to
            // currentTwelfthCusp.
            rpDisplay.LagnaSignLord = GetPlanetAlias(givenChart.currentLagnaCusp.CuspRasiD1.RasiLord);
            rpDisplay.LagnaStarLord = GetPlanetAlias(givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.LagnaSubLord = GetPlanetAlias(givenChart.currentLagnaCusp.CuspSubLordName);
            rpDisplay.LagnaSubSubLord = GetPlanetAlias(givenChart.currentLagnaCusp.CuspSSLord);

            rpDisplay.SecondCuspSignLord = GetPlanetAlias(givenChart.currentSecondCusp.CuspRasiD1.RasiLord);
            rpDisplay.SecondCuspStarLord = GetPlanetAlias(givenChart.currentSecondCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.SecondCuspSubLord = GetPlanetAlias(givenChart.currentSecondCusp.CuspSubLordName);
            rpDisplay.SecondCuspSubSubLord = GetPlanetAlias(givenChart.currentSecondCusp.CuspSSLord);

            rpDisplay.ThirdCuspSignLord = GetPlanetAlias(givenChart.currentThirdCusp.CuspRasiD1.RasiLord);
            rpDisplay.ThirdCuspStarLord = GetPlanetAlias(givenChart.currentThirdCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.ThirdCuspSubLord = GetPlanetAlias(givenChart.currentThirdCusp.CuspSubLordName);
            rpDisplay.ThirdCuspSubSubLord = GetPlanetAlias(givenChart.currentThirdCusp.CuspSSLord);

            rpDisplay.FourthCuspSignLord = GetPlanetAlias(givenChart.currentFourthCusp.CuspRasiD1.RasiLord);
            rpDisplay.FourthCuspStarLord = GetPlanetAlias(givenChart.currentFourthCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.FourthCuspSubLord = GetPlanetAlias(givenChart.currentFourthCusp.CuspSubLordName);
            rpDisplay.FourthCuspSubSubLord = GetPlanetAlias(givenChart.currentFourthCusp.CuspSSLord);

            rpDisplay.FifthCuspSignLord  = GetPlanetAlias(givenChart.currentFifthCusp.CuspRasiD1.RasiLord);
            rpDisplay.FifthCuspStarLord  = GetPlanetAlias(givenChart.currentFifthCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.FifthCuspSubLord   = GetPlanetAlias(givenChart.currentFifthCusp.CuspSubLordName);
            rpDisplay.FifthCuspSubSubLord  = GetPlanetAlias(givenChart.currentFifthCusp.CuspSSLord);

            rpDisplay.SixthCuspSignLord =  GetPlanetAlias(givenChart.currentSixthCusp.CuspRasiD1.RasiLord);
            rpDisplay.SixthCuspStarLord = GetPlanetAlias(givenChart.currentSixthCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.SixthCuspSubLord = GetPlanetAlias(givenChart.currentSixthCusp.CuspSubLordName);
            rpDisplay.SixthCuspSubSubLord = GetPlanetAlias(givenChart.currentSixthCusp.CuspSSLord);

            rpDisplay.SeventhCuspSignLord = GetPlanetAlias(givenChart.currentSeventhCusp.CuspRasiD1.RasiLord);
            rpDisplay.SeventhCuspStarLord = GetPlanetAlias(givenChart.currentSeventhCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.SeventhCuspSubLord = GetPlanetAlias(givenChart.currentSeventhCusp.CuspSubLordName);
            rpDisplay.SeventhCuspSubSubLord = GetPlanetAlias(givenChart.currentSeventhCusp.CuspSSLord);

            rpDisplay.EigthCuspSignLord = GetPlanetAlias(givenChart.currentEigthCusp.CuspRasiD1.RasiLord);
            rpDisplay.EigthCuspStarLord = GetPlanetAlias(givenChart.currentEigthCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.EigthCuspSubLord = GetPlanetAlias(givenChart.currentEigthCusp.CuspSubLordName);
            rpDisplay.EigthCuspSubSubLord = GetPlanetAlias(givenChart.currentEigthCusp.CuspSSLord);

            rpDisplay.NinthCuspSignLord =GetPlanetAlias( givenChart.currentNinthCusp.CuspRasiD1.RasiLord);
            rpDisplay.NinthCuspStarLord = GetPlanetAlias(givenChart.currentNinthCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.NinthCuspSubLord = GetPlanetAlias(givenChart.currentNinthCusp.CuspSubLordName);
            rpDisplay.NinthCuspSubSubLord = GetPlanetAlias(givenChart.currentNinthCusp.CuspSSLord);

            rpDisplay.TenthCuspSignLord = GetPlanetAlias(givenChart.currentTenthCusp.CuspRasiD1.RasiLord);
            rpDisplay.TenthCuspStarLord = GetPlanetAlias(givenChart.currentTenthCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.TenthCuspSubLord = GetPlanetAlias(givenChart.currentTenthCusp.CuspSubLordName);
            rpDisplay.TenthCuspSubSubLord = GetPlanetAlias(givenChart.currentTenthCusp.CuspSSLord);

            rpDisplay.EleventhCuspSignLord =GetPlanetAlias( givenChart.currentEleventhCusp.CuspRasiD1.RasiLord);
            rpDisplay.EleventhCuspStarLord = GetPlanetAlias(givenChart.currentEleventhCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.EleventhCuspSubLord = GetPlanetAlias(givenChart.currentEleventhCusp.CuspSubLordName);
            rpDisplay.EleventhCuspSubSubLord = GetPlanetAlias(givenChart.currentEleventhCusp.CuspSSLord);

            rpDisplay.TwelfthCuspSignLord = GetPlanetAlias(givenChart.currentTwelfthCusp.CuspRasiD1.RasiLord);
            rpDisplay.TwelfthCuspStarLord = GetPlanetAlias(givenChart.currentTwelfthCusp.CuspNakshatra.NakshatraLord);
            rpDisplay.TwelfthCuspSubLord = GetPlanetAlias(givenChart.currentTwelfthCusp.CuspSubLordName);
            rpDisplay.TwelfthCuspSubSubLord = GetPlanetAlias(givenChart.currentTwelfthCusp.CuspSSLord);

            // Empty cusps are collected in the order that allCusps enumerates them, and that same
            // order appears in the final text.
            List<HouseCusp> emptyCusps = new List<HouseCusp>();
            string emt = "Cusps which are empty are: ";
            foreach (HouseCusp cuspIt in givenChart.allCusps)
            {
                if (cuspIt.IsEmptyHouse)
                {
                    emptyCusps.Add(cuspIt);
                }
            }
            // When no cusp is flagged, the prefix text is replaced entirely. It does not end up as
            // a prefix with an empty list.
            if (emptyCusps.Count == 0)
            {
                emt = "No Cusps are Empty";
            }
            else
            {
                foreach (HouseCusp ecit in emptyCusps)
                {
                    // Each number is followed by two spaces, so cusps 3 and 9 give "Cusps which
                    // are empty are: 3  9  ", with trailing spaces.
                    emt = emt + ecit.CuspNumber.ToString()+"  ";
                }
            }
            rpDisplay.EmptyHouseCusps = emt;
            // Refresh is called once, only after every property has been set, so the display
            // redraws with the complete set of values.
            rpDisplay.Refresh();
        }
        #endregion
        #region Other Methods
        /// <summary>
        /// Changes the caller's array in place and returns the same reference, so the input and the
        /// result are one array. A null array throws at GetUpperBound, and an empty array gives an
        /// upper bound of -1, so the loop never runs.
        /// </summary>
        public static double[] RemoveNegativeSign(double[] valArray)
        {
            for (int arrI=0;arrI<=valArray.GetUpperBound(0);arrI++)
            {
                if (valArray[arrI] < 0.0)
                {
                    // Only values strictly below 0.0 are flipped, so -0.0 and NaN are left as they
                    // are. For example {-12.5, 3, -0.0} becomes {12.5, 3, -0.0}.
                    valArray[arrI] = valArray[arrI] * -1;
                }
            }
            return valArray;
        }
        /// <summary>
        /// Returns a two-element array: index 0 holds the longitude letter (E or W) and index 1
        /// holds the latitude letter (N or S).
        /// </summary>
        public static string[] GetLongLatDir(double Longitude, double Latitude)
        {
            string[] latLongDir = new string[2];
            // Zero counts as non-negative and gives E here and N below. NaN fails every >=
            // comparison, so it gives W and S.
            if (Longitude >= 0)
            {
                latLongDir[0] = "E";
            }
            else
            {
                latLongDir[0] = "W";
            }
            if (Latitude >= 0)
            {
                latLongDir[1] = "N";
            }
            else
            {
                latLongDir[1] = "S";
            }
            return latLongDir;
        }
        #endregion
    }
}
