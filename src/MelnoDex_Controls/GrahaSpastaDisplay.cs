#region Using Directives
using System.Collections.Generic;
#endregion

namespace MelnoDex_Controls
{
    /// <summary>
    /// Shows the graha spasta: the nine planets with their sign, star, sub and sub-sub lords,
    /// followed by the ruling planets and the other KP notes.
    /// </summary>
    public class GrahaSpastaDisplay : LordsTableDisplay
    {
        #region Properties
        /// <summary>
        /// Name shown for Sun.
        /// </summary>
        public string SunNameDisplay { get; set; } = "Sun";

        /// <summary>
        /// Sign lord of Sun.
        /// </summary>
        public string SunSignLord { get; set; }

        /// <summary>
        /// Star lord of Sun.
        /// </summary>
        public string SunStarLord { get; set; }

        /// <summary>
        /// Sub lord of Sun.
        /// </summary>
        public string SunSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Sun.
        /// </summary>
        public string SunSubSubLord { get; set; }

        /// <summary>
        /// Name shown for Moon.
        /// </summary>
        public string MoonNameDisplay { get; set; } = "Moon";

        /// <summary>
        /// Sign lord of Moon.
        /// </summary>
        public string MoonSignLord { get; set; }

        /// <summary>
        /// Star lord of Moon.
        /// </summary>
        public string MoonStarLord { get; set; }

        /// <summary>
        /// Sub lord of Moon.
        /// </summary>
        public string MoonSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Moon.
        /// </summary>
        public string MoonSubSubLord { get; set; }

        /// <summary>
        /// Name shown for Mars.
        /// </summary>
        public string MarsNameDisplay { get; set; } = "Mars";

        /// <summary>
        /// Sign lord of Mars.
        /// </summary>
        public string MarsSignLord { get; set; }

        /// <summary>
        /// Star lord of Mars.
        /// </summary>
        public string MarsStarLord { get; set; }

        /// <summary>
        /// Sub lord of Mars.
        /// </summary>
        public string MarsSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Mars.
        /// </summary>
        public string MarsSubSubLord { get; set; }

        /// <summary>
        /// Name shown for Mercury.
        /// </summary>
        public string MercuryNameDisplay { get; set; } = "Mercury";

        /// <summary>
        /// Sign lord of Mercury.
        /// </summary>
        public string MercurySignLord { get; set; }

        /// <summary>
        /// Star lord of Mercury.
        /// </summary>
        public string MercuryStarLord { get; set; }

        /// <summary>
        /// Sub lord of Mercury.
        /// </summary>
        public string MercurySubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Mercury.
        /// </summary>
        public string MercurySubSubLord { get; set; }

        /// <summary>
        /// Name shown for Jupiter.
        /// </summary>
        public string JupiterNameDisplay { get; set; } = "Jupiter";

        /// <summary>
        /// Sign lord of Jupiter.
        /// </summary>
        public string JupiterSignLord { get; set; }

        /// <summary>
        /// Star lord of Jupiter.
        /// </summary>
        public string JupiterStarLord { get; set; }

        /// <summary>
        /// Sub lord of Jupiter.
        /// </summary>
        public string JupiterSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Jupiter.
        /// </summary>
        public string JupiterSubSubLord { get; set; }

        /// <summary>
        /// Name shown for Venus.
        /// </summary>
        public string VenusNameDisplay { get; set; } = "Venus";

        /// <summary>
        /// Sign lord of Venus.
        /// </summary>
        public string VenusSignLord { get; set; }

        /// <summary>
        /// Star lord of Venus.
        /// </summary>
        public string VenusStarLord { get; set; }

        /// <summary>
        /// Sub lord of Venus.
        /// </summary>
        public string VenusSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Venus.
        /// </summary>
        public string VenusSubSubLord { get; set; }

        /// <summary>
        /// Name shown for Saturn.
        /// </summary>
        public string SaturnNameDisplay { get; set; } = "Saturn";

        /// <summary>
        /// Sign lord of Saturn.
        /// </summary>
        public string SaturnSignLord { get; set; }

        /// <summary>
        /// Star lord of Saturn.
        /// </summary>
        public string SaturnStarLord { get; set; }

        /// <summary>
        /// Sub lord of Saturn.
        /// </summary>
        public string SaturnSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Saturn.
        /// </summary>
        public string SaturnSubSubLord { get; set; }

        /// <summary>
        /// Name shown for Rahu.
        /// </summary>
        public string RahuNameDisplay { get; set; } = "Rahu";

        /// <summary>
        /// Sign lord of Rahu.
        /// </summary>
        public string RahuSignLord { get; set; }

        /// <summary>
        /// Star lord of Rahu.
        /// </summary>
        public string RahuStarLord { get; set; }

        /// <summary>
        /// Sub lord of Rahu.
        /// </summary>
        public string RahuSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Rahu.
        /// </summary>
        public string RahuSubSubLord { get; set; }

        /// <summary>
        /// Name shown for Ketu.
        /// </summary>
        public string KetuNameDisplay { get; set; } = "Ketu";

        /// <summary>
        /// Sign lord of Ketu.
        /// </summary>
        public string KetuSignLord { get; set; }

        /// <summary>
        /// Star lord of Ketu.
        /// </summary>
        public string KetuStarLord { get; set; }

        /// <summary>
        /// Sub lord of Ketu.
        /// </summary>
        public string KetuSubLord { get; set; }

        /// <summary>
        /// Sub-sub lord of Ketu.
        /// </summary>
        public string KetuSubSubLord { get; set; }

        /// <summary>
        /// Ruling planets of the Lagna (the full line shown).
        /// </summary>
        public string LagnaRPs { get; set; }

        /// <summary>
        /// Ruling planets of the Moon (the full line shown).
        /// </summary>
        public string MoonRPs { get; set; }

        /// <summary>
        /// Day lord line (the full line shown).
        /// </summary>
        public string DayLordRPPlanet { get; set; }

        /// <summary>
        /// Planets in the star of retrograde planets (the full line shown).
        /// </summary>
        public string PlanetsInStarOfRetrogradePlanets { get; set; }

        /// <summary>
        /// Planets in the sub of retrograde planets (the full line shown).
        /// </summary>
        public string PlanetsInSubOfRetrogradePlanets { get; set; }

        /// <summary>
        /// Planets for which Rahu is an agent (the full line shown).
        /// </summary>
        public string RahuAgentForText { get; set; }

        /// <summary>
        /// Planets for which Ketu is an agent (the full line shown).
        /// </summary>
        public string KetuAgentForText { get; set; }

        /// <summary>
        /// Planets posited in their own star (the full line shown).
        /// </summary>
        public string PlanetsInOwnStarText { get; set; }

        /// <summary>
        /// Planets with no planets in their stars (the full line shown).
        /// </summary>
        public string PlanetsWithEmptyStarText { get; set; }
        #endregion

        #region Table Content
        /// <summary>
        /// Heading of the planet column.
        /// </summary>
        protected override string FirstColumnHeader
        {
            get { return "Planet"; }
        }

        /// <summary>
        /// One row per planet.
        /// </summary>
        protected override List<string[]> GetRows()
        {
            return new List<string[]>
            {
                new[] { SunNameDisplay, SunSignLord, SunStarLord, SunSubLord, SunSubSubLord },
                new[] { MoonNameDisplay, MoonSignLord, MoonStarLord, MoonSubLord, MoonSubSubLord },
                new[] { MarsNameDisplay, MarsSignLord, MarsStarLord, MarsSubLord, MarsSubSubLord },
                new[] { MercuryNameDisplay, MercurySignLord, MercuryStarLord, MercurySubLord, MercurySubSubLord },
                new[] { JupiterNameDisplay, JupiterSignLord, JupiterStarLord, JupiterSubLord, JupiterSubSubLord },
                new[] { VenusNameDisplay, VenusSignLord, VenusStarLord, VenusSubLord, VenusSubSubLord },
                new[] { SaturnNameDisplay, SaturnSignLord, SaturnStarLord, SaturnSubLord, SaturnSubSubLord },
                new[] { RahuNameDisplay, RahuSignLord, RahuStarLord, RahuSubLord, RahuSubSubLord },
                new[] { KetuNameDisplay, KetuSignLord, KetuStarLord, KetuSubLord, KetuSubSubLord }
            };
        }

        /// <summary>
        /// The ruling planets and the other notes.
        /// </summary>
        protected override List<string> GetNotes()
        {
            return new List<string> { LagnaRPs, MoonRPs, DayLordRPPlanet, PlanetsInStarOfRetrogradePlanets, PlanetsInSubOfRetrogradePlanets, RahuAgentForText, KetuAgentForText, PlanetsInOwnStarText, PlanetsWithEmptyStarText };
        }
        #endregion
    }
}
