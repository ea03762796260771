#region Using Directives
using System.Collections.Generic;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// Shows the bhava spasta: the twelve cusps with their sign, star, sub and sub-sub lords,
    /// followed by the empty house cusps.
    /// </summary>
    public class BhavaSpastaDisplay : LordsTableDisplay
    {
        #region Properties
        /// <summary>
        /// Sign lord of the Lagna.
        /// </summary>
        public string LagnaSignLord { get; set; }

        /// <summary>
        /// Star lord of the Lagna.
        /// </summary>
        public string LagnaStarLord { get; set; }

        /// <summary>
        /// Sub lord of the Lagna.
        /// </summary>
        public string LagnaSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of the Lagna.
        /// </summary>
        public string LagnaSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 2.
        /// </summary>
        public string SecondCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 2.
        /// </summary>
        public string SecondCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 2.
        /// </summary>
        public string SecondCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 2.
        /// </summary>
        public string SecondCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 3.
        /// </summary>
        public string ThirdCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 3.
        /// </summary>
        public string ThirdCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 3.
        /// </summary>
        public string ThirdCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 3.
        /// </summary>
        public string ThirdCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 4.
        /// </summary>
        public string FourthCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 4.
        /// </summary>
        public string FourthCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 4.
        /// </summary>
        public string FourthCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 4.
        /// </summary>
        public string FourthCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 5.
        /// </summary>
        public string FifthCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 5.
        /// </summary>
        public string FifthCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 5.
        /// </summary>
        public string FifthCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 5.
        /// </summary>
        public string FifthCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 6.
        /// </summary>
        public string SixthCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 6.
        /// </summary>
        public string SixthCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 6.
        /// </summary>
        public string SixthCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 6.
        /// </summary>
        public string SixthCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 7.
        /// </summary>
        public string SeventhCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 7.
        /// </summary>
        public string SeventhCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 7.
        /// </summary>
        public string SeventhCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 7.
        /// </summary>
        public string SeventhCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 8.
        /// </summary>
        public string EigthCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 8.
        /// </summary>
        public string EigthCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 8.
        /// </summary>
        public string EigthCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 8.
        /// </summary>
        public string EigthCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 9.
        /// </summary>
        public string NinthCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 9.
        /// </summary>
        public string NinthCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 9.
        /// </summary>
        public string NinthCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 9.
        /// </summary>
        public string NinthCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 10.
        /// </summary>
        public string TenthCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 10.
        /// </summary>
        public string TenthCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 10.
        /// </summary>
        public string TenthCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 10.
        /// </summary>
        public string TenthCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 11.
        /// </summary>
        public string EleventhCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 11.
        /// </summary>
        public string EleventhCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 11.
        /// </summary>
        public string EleventhCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 11.
        /// </summary>
        public string EleventhCuspSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of cusp 12.
        /// </summary>
        public string TwelfthCuspSignLord { get; set; }

        /// <summary>
        /// Star lord of cusp 12.
        /// </summary>
        public string TwelfthCuspStarLord { get; set; }

        /// <summary>
        /// Sub lord of cusp 12.
        /// </summary>
        public string TwelfthCuspSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of cusp 12.
        /// </summary>
        public string TwelfthCuspSubSubLord { get; set; }

        /// <summary>
        /// Line listing the empty house cusps.
        /// </summary>
        public string EmptyHouseCusps { get; set; }
        #endregion

        #region Table Content
        /// <summary>
        /// Heading of the cusp column.
        /// </summary>
        protected override string FirstColumnHeader
        {
            get { return "Cusp"; }
        }

        /// <summary>
        /// One row per cusp.
        /// </summary>
        protected override List<string[]> GetRows()
        {
            return new List<string[]>
            {
                new[] { "Lagna (1)", LagnaSignLord, LagnaStarLord, LagnaSubLord, LagnaSubSubLord },
                new[] { "2", SecondCuspSignLord, SecondCuspStarLord, SecondCuspSubLord, SecondCuspSubSubLord },
                new[] { "3", ThirdCuspSignLord, ThirdCuspStarLord, ThirdCuspSubLord, ThirdCuspSubSubLord },
                new[] { "4", FourthCuspSignLord, FourthCuspStarLord, FourthCuspSubLord, FourthCuspSubSubLord },
                new[] { "5", FifthCuspSignLord, FifthCuspStarLord, FifthCuspSubLord, FifthCuspSubSubLord },
                new[] { "6", SixthCuspSignLord, SixthCuspStarLord, SixthCuspSubLord, SixthCuspSubSubLord },
                new[] { "7", SeventhCuspSignLord, SeventhCuspStarLord, SeventhCuspSubLord, SeventhCuspSubSubLord },
                new[] { "8", EigthCuspSignLord, EigthCuspStarLord, EigthCuspSubLord, EigthCuspSubSubLord },
                new[] { "9", NinthCuspSignLord, NinthCuspStarLord, NinthCuspSubLord, NinthCuspSubSubLord },
                new[] { "10", TenthCuspSignLord, TenthCuspStarLord, TenthCuspSubLord, TenthCuspSubSubLord },
                new[] { "11", EleventhCuspSignLord, EleventhCuspStarLord, EleventhCuspSubLord, EleventhCuspSubSubLord },
                new[] { "12", TwelfthCuspSignLord, TwelfthCuspStarLord, TwelfthCuspSubLord, TwelfthCuspSubSubLord }
            };
        }

        /// <summary>
        /// The empty house cusps.
        /// </summary>
        protected override List<string> GetNotes()
        {
            return new List<string> { EmptyHouseCusps };
        }
        #endregion
    }
}
