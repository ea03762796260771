using System;

namespace SelbeNia
{
    /// <summary>
    /// Equivalent to HBody. Extending the run of HBody.
    /// Used in calculating Bhavas and few other calculations in MelnoDex-Tools Dll
    /// </summary>
    public struct HeavenlyBody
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
        /// Longitude of the Heavenly body under iv ation (can be planet or non planet)
        /// </summary>
        public double BodyLongitude;
        /// <summary>
        /// Rasi longitude of the Heavenly body under consideration
        /// </summary>
        public double BodyRasiLongitude;
        /// <summary>
        /// Longitude in degree minute and seconds of a celestial body
        /// </summary>
        public double[] BodyLongitudeDMS;
        /// <summary>
        /// Sanskrit Rasi occupied by the celestial body under consideration
        /// </summary>
        public RasiSanskritNames BodyRasiName;
        /// <summary>
        /// Type of the celestial body under consideration
        /// </summary>
        public int BodyType;
        /// <summary>
        /// Constructor of HBody
        /// </summary>
        /// <param name="name">Name of the heavenly body</param>
        /// <param name="alias">Vernacular Name of the heavenly body</param>
        /// <param name="longitude">Longitude of the heavenly body</param>
        /// <param name="rasilongitude">Longitude of the heavenly body(in a Rasi)</param>
        /// <param name="dmslongitude">Longitude of the heavenly body inDegree Minute and Second</param>
        /// <param name="rasiname">Rasi of the heavenly body</param>
        /// <param name="bodyTp">The type of the celestial body</param>
        public HeavenlyBody(string name, string alias, double longitude, double rasilongitude, double[] dmslongitude, RasiSanskritNames rasiname, int bodyTp)
        {
            // Fields are stored exactly as passed; no check is made that the Rasi name matches
            // either longitude.
            BodyName = name;
            BodyAlias = alias;
            BodyLongitude = longitude;
            BodyRasiLongitude = rasilongitude;
            // The DMS values are copied into a new array, so the caller's array is not shared with
            // this body. dmslongitude must hold at least three elements: null or a shorter array
            // throws, and elements past the third are dropped.
            BodyLongitudeDMS = new double[3];
            BodyLongitudeDMS[0] = dmslongitude[0];
            BodyLongitudeDMS[1] = dmslongitude[1];
            BodyLongitudeDMS[2] = dmslongitude[2];
            BodyRasiName = rasiname;
            // BodyType is kept as the raw int given, with no range check.
            BodyType = bodyTp;
        }
    }
}
