using System;

namespace SelbeNia
{
    /// <summary>
    /// Equivalent to Planet. Used in calculating Bhavas and few other calculations in MelnoDex-Tools Dll
    /// </summary>
    public struct HBody
    {
        /// <summary>
        /// Heavenly Body Official Name
        /// </summary>
        public string BodyName;
        /// <summary>
        /// Planet name in present Teluhu as generally used in JagannataHora
        /// </summary>
        public string BodyAlias;
        /// <summary>
        /// Longitude of the heavenly body under iv ation (can be planet or non planet)
        /// </summary>
        public double BodyLongitude;
        /// <summary>
        /// Rasi longitude of the heavenly body under consideration
        /// </summary>
        public double BodyRasiLongitude;
        /// <summary>
        /// The longitude in degree minute and seconds
        /// </summary>
        public double[] BodyLongitudeDMS;
        /// <summary>
        /// Sanskrit Rasi name in which the heavenly body is occupying
        /// </summary>
        public RasiSanskritNames BodyRasiName;
        /// <summary>
        /// Constructor of the struct HBody
        /// </summary>
        /// <param name="name">Official name of the planet/heavenly body</param>
        /// <param name="alias">Name of the planet/heavenly body as befits tradition</param>
        /// <param name="longitude">Decimal longitude at which the celestial body is located</param>
        /// <param name="rasilongitude">Decimal longitude in a Rasi in which it is located</param>
        /// <param name="dmslongitude">Longitude in degree minute and seconds</param>
        /// <param name="rasiname">Sanskrit Rasi name</param>
        public HBody(string name, string alias, double longitude, double rasilongitude, double[] dmslongitude, RasiSanskritNames rasiname)
        {
            // Fields are stored exactly as passed; no range check is made on either longitude.
            BodyName = name;
            BodyAlias = alias;
            BodyLongitude = longitude;
            BodyRasiLongitude = rasilongitude;
            // The DMS values are copied into a new three-element array, so later changes to the
            // caller's array do not reach this body. dmslongitude must have at least three
            // elements: null or a shorter array throws, and any extra elements are ignored.
            BodyLongitudeDMS = new double[3];
            BodyLongitudeDMS[0] = dmslongitude[0];
            BodyLongitudeDMS[1] = dmslongitude[1];
            BodyLongitudeDMS[2] = dmslongitude[2];
            BodyRasiName = rasiname;
        }
    }
}
