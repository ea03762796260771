namespace SelbeNia
{
    /// <summary>
    /// Particulars of a place required for making horoscopes.
    /// </summary>
    public struct Place
    {
        /// <summary>
        /// The name of the place.
        /// </summary>
        public string PlaceName;
        /// <summary>
        /// The region or state for the place.
        /// </summary>
        public string PlaceRegion;
        /// <summary>
        /// The country of the place
        /// </summary>
        public string PlaceCountry;
        /// <summary>
        /// The standard GMT of the place
        /// </summary>
        public double PlaceTZOffSet;
        /// <summary>
        /// The longitude place of the place in decimal notation
        /// </summary>
        public double PlaceLongitude;
        /// <summary>
        /// The latitude place of the place in decimal notation
        /// </summary>
        public double PlaceLatitude;
        /// <summary>
        /// Constructor of Place 
        /// </summary>
        /// <param name="name">Name of place</param>
        /// <param name="region">State or region of the place</param>
        /// <param name="country">Name of country where place is located</param>
        /// <param name="tzOffSet">Standardo time of the place</param>
        /// <param name="longitude">ncorrected longitude of place in decimal notation</param>
        /// <param name="latitude">Uncorrected latitude of place in decimal notation</param>
        public Place(string name, string region, string country, double tzOffSet, double longitude, double latitude)
        {
            PlaceName = name;
            // Only the exact empty string is replaced. A null or whitespace region is stored as
            // given.
            if (region == "")
            {
                PlaceRegion = "Not Available";
            }
            else
            {
                PlaceRegion = region;
            }
            PlaceCountry = country;
            // The offset and coordinates are stored as given, with no range check and no sign or
            // unit conversion.
            PlaceTZOffSet = tzOffSet;
            PlaceLongitude = longitude;
            PlaceLatitude = latitude;
        }
    }
}
