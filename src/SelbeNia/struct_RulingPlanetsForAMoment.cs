using System;

namespace SelbeNia
{
    /// <summary>
    /// Ruling planets for a moment of time
    /// </summary>
    public struct RulingPlanetsForAMoment
    {
        /// <summary>
        /// Day lord for a moment
        /// </summary>
        public PlanetNames dayLord;
        /// <summary>
        /// Rising or lagna sign lord for a moment
        /// </summary>
        public PlanetNames lagnaSignLord;
        /// <summary>
        /// Rising or lagna star lord for a moment
        /// </summary>
        public PlanetNames lagnaStarLord;
        /// <summary>
        /// Rising or lagna sub lord for a moment
        /// </summary>
        public PlanetNames lagnaSubLord;
        /// <summary>
        /// Rising or lagna sub sub lord for a moment
        /// </summary>
        public PlanetNames lagnaSubSubLord;
        /// <summary>
        /// Moon sign lord for a moment
        /// </summary>
        public PlanetNames moonSignLord;
        /// <summary>
        /// Moon star lord for a moment
        /// </summary>
        public PlanetNames moonStarLord;
        /// <summary>
        /// Moon sub lord for a moment
        /// </summary>
        public PlanetNames moonSubLord;
        /// <summary>
        /// Moon sub sub lord for a moment
        /// </summary>
        public PlanetNames moonSubSubLord;

        /// <summary>
        /// Constructor of RulingPlanetsForAMoment
        /// </summary>
        /// <param name="dt">Moment of time</param>
        /// <param name="longitude">Longitude in positive decimal where Moment is occuring</param>
        /// <param name="latitude">Latitude in positive decimal where Moment is occuring</param>
        /// <param name="GMT">GMT in decimal where the moment is occuring</param>
        /// <param name="useDiscCentreSunRise">Is Disc centre to be considered for determining day lord</param>
        /// <param name="ephePath">Path in ephemeris to be used</param>
        /// <param name="HouseMode">House division mode to be used</param>
        /// <param name="AyanamshaMode">Ayanamsha mode to be used</param>
        public RulingPlanetsForAMoment(DateTime dt, double longitude, double latitude, double GMT, bool useDiscCentreSunRise, string ephePath, int HouseMode, int AyanamshaMode)
        {
            // The day lord comes from the sunrise-based calculation, and the flag chooses whether
            // disc centre is used. This call takes longitude before latitude, while HouseCusp and
            // Moon below take them in the other order.
            dayLord = BasicCalculator.GetDayLordForDate(dt, GMT, longitude, latitude, useDiscCentreSunRise);
            // Cusp number 1 is the one whose Rasi, Nakshatra, sub and sub sub lords fill the four
            // lagna fields.
            HouseCusp asc = new HouseCusp(1, dt, GMT, latitude, longitude, AyanamshaMode, 0, 0, ephePath);
            // The Moon is computed for the same moment, offset, place, ayanamsha and ephemeris
            // path as the cusp, so both lord sets refer to one instant.
            Moon mn = new Moon(dt, GMT, longitude, latitude, AyanamshaMode, ephePath, false);
            lagnaSignLord = asc.CuspRasiD1.RasiLord;
            lagnaStarLord = asc.CuspNakshatra.NakshatraLord;
            lagnaSubLord = asc.CuspSubLordName;
            lagnaSubSubLord = asc.CuspSSLord;
            moonSignLord = mn.PlanetRasiD1.RasiLord;
            moonStarLord = mn.PlanetNakshatra.NakshatraLord;
            moonSubLord = mn.PlanetSubLordName;
            moonSubSubLord = mn.PlanetSSLord;
        }
    }
}
