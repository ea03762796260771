using System;

namespace SelbeNia
{
    /// <summary>
    /// A planet's longitude at one moment, a step of the transit search
    /// </summary>
    public struct PlanetTransitStructure
    {
        /// <summary>
        /// The moment
        /// </summary>
        public DateTime TransitDT;
        /// <summary>
        /// The nirayana longitude of the planet at that moment
        /// </summary>
        public double TransitLongitude;
        /// <summary>
        /// The daily speed of the planet in longitude
        /// </summary>
        public double TransitSpeed;

        /// <summary>
        /// Constructor
        /// </summary>
        public PlanetTransitStructure(DateTime dt, double longitude, double speed)
        {
            // C# requires a struct constructor to set every field. A default instance instead
            // holds DateTime.MinValue with zero longitude and speed.
            TransitDT = dt;
            TransitLongitude = longitude;
            TransitSpeed = speed;
        }
    }
}
