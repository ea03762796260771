#region Using Directives
using System.Collections.Generic;
using System.ComponentModel;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// Shows the KP ruling planets: the lords of the Lagna and of the Moon, the day lord,
    /// and the planets in the star and in the sub of retrograde planets.
    /// </summary>
    public class RulingPlanetsDisplay : LordsTableDisplay
    {
        #region Properties
        /// <summary>
        /// Lord of the weekday.
        /// </summary>
        public string DayLord { get; set; }

        /// <summary>
        /// Sign lord of the Lagna.
        /// </summary>
        public string LagSignLord { get; set; }

        /// <summary>
        /// Star lord of the Lagna.
        /// </summary>
        public string LagStarLord { get; set; }

        /// <summary>
        /// Sub lord of the Lagna.
        /// </summary>
        public string LagSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of the Lagna.
        /// </summary>
        public string LagSubSubLord { get; set; }

        /// <summary>
        /// Sign lord of the Moon.
        /// </summary>
        public string MoonSignLord { get; set; }

        /// <summary>
        /// Star lord of the Moon.
        /// </summary>
        public string MoonStarLord { get; set; }

        /// <summary>
        /// Sub lord of the Moon.
        /// </summary>
        public string MoonSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of the Moon.
        /// </summary>
        public string MoonSubSubLord { get; set; }

        /// <summary>
        /// Planets posited in the star of retrograde planets.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> PlanetsInStarOfRetro { get; set; } = new List<string>();

        /// <summary>
        /// Planets posited in the sub of retrograde planets.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> PlanetsInSubOfRetro { get; set; } = new List<string>();
        #endregion

        #region Table Content
        /// <summary>
        /// Rows for the Lagna and the Moon.
        /// </summary>
        protected override List<string[]> GetRows()
        {
            return new List<string[]>
            {
                new[] { "Lagna", LagSignLord, LagStarLord, LagSubLord, LagSubSubLord },
                new[] { "Moon", MoonSignLord, MoonStarLord, MoonSubLord, MoonSubSubLord }
            };
        }

        /// <summary>
        /// Day lord and the planets in the star and sub of retrograde planets.
        /// </summary>
        protected override List<string> GetNotes()
        {
            return new List<string>
            {
                "Day lord: " + DayLord,
                "Planets in star of retrograde planets: " + string.Join(", ", PlanetsInStarOfRetro),
                "Planets in sub of retrograde planets: " + string.Join(", ", PlanetsInSubOfRetro)
            };
        }
        #endregion
    }
}
