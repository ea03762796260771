using System;

namespace SelbeNia
{
    /// <summary>
    /// Basic Structure which forms the foundation of the Chart Unit of the Whole Dll.
    /// Equivalent to Planet. Used in calculating Bhavas and few other calculations in MelnoDex-Tools Dll
    /// </summary>
    public struct NHBody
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
        /// Rasi longitude of a celestial body
        /// </summary>
        public double BodyRasiLongitude;
        /// <summary>
        /// Longitude of a celestial body in degree minute and seconds
        /// </summary>
        public double[] BodyLongitudeDMS;
        /// <summary>
        /// Sanskrit rasi name
        /// </summary>
        public RasiSanskritNames BodyRasiName;
        /// <summary>
        /// Rasi number from 1-12
        /// </summary>
        public int BodyRasiNumber;
        /// <summary>
        /// Constructor of the struct NHBody
        /// </summary>
        /// <param name="name">Official name of the planet/heavenly body</param>
        /// <param name="alias">Name of the planet/heavenly body as befits tradition</param>
        /// <param name="longitude">Decimal longitude at which the celestial body is located</param>
        /// <param name="rasilongitude">Decimal longitude in a Rasi in which it is located</param>
        /// <param name="dmslongitude">Longitude in degree minute and seconds</param>
        /// <param name="rasiname">Sanskrit Rasi name</param>
        public NHBody(string name, string alias, double longitude, double rasilongitude, double[] dmslongitude, RasiSanskritNames rasiname)
        {
            BodyName = name;
            BodyAlias = alias;
            BodyLongitude = longitude;
            BodyRasiLongitude = rasilongitude;
            // The DMS values are copied rather than referenced, so the caller can reuse its array.
            // Null or fewer than three elements throws; extra elements are ignored.
            BodyLongitudeDMS = new double[3];
            BodyLongitudeDMS[0] = dmslongitude[0];
            BodyLongitudeDMS[1] = dmslongitude[1];
            BodyLongitudeDMS[2] = dmslongitude[2];
            BodyRasiName = rasiname;
            // tmpn starts at 0, so a rasiname outside the twelve cases below leaves BodyRasiNumber
            // at 0, outside the documented 1-12 range.
            int tmpn = 0;
            // Each Rasi is mapped to its number by explicit case, not by the enum's numeric value,
            // so reordering the enum does not change the result. For example, Mesha gives 1, Tula
            // gives 7 and Meena gives 12.
            switch (rasiname)
            {
                case RasiSanskritNames.Mesha:
                    tmpn = 1;
                    break;
                case RasiSanskritNames.Vrishabha:
                    tmpn = 2;
                    break;
                case RasiSanskritNames.Mithuna:
                    tmpn = 3;
                    break;
                case RasiSanskritNames.Kataka:
                    tmpn = 4;
                    break;
                case RasiSanskritNames.Simha:
                    tmpn = 5;
                    break;
                case RasiSanskritNames.Kanya:
                    tmpn = 6;
                    break;
                case RasiSanskritNames.Tula:
                    tmpn = 7;
                    break;
                case RasiSanskritNames.Vrischika:
                    tmpn = 8;
                    break;
                case RasiSanskritNames.Dhanus:
                    tmpn = 9;
                    break;
                case RasiSanskritNames.Makara:
                    tmpn = 10;
                    break;
                case RasiSanskritNames.Kumbha:
                    tmpn = 11;
                    break;
                case RasiSanskritNames.Meena:
                    tmpn = 12;
                    break;
            }
            BodyRasiNumber = tmpn;
        }
    }
}
