using System;
using System.Collections.Generic;
using System.Data;
using SelbeNia;
using VistaDB.Provider;

namespace MelnoDex_Atlas
{
    /// <summary>
    /// Raised when a place has been created (chosen) in the atlas
    /// </summary>
    public delegate void MyEventHandler();

    /// <summary>
    /// A place of the atlas
    /// </summary>
    public class AtlasPlace
    {
        #region Properties
        /// <summary>
        /// Name of the place
        /// </summary>
        public string PlaceName { get; set; }
        /// <summary>
        /// Region (state) of the place
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// Country of the place
        /// </summary>
        public string CountryName { get; set; }
        /// <summary>
        /// Longitude in decimal degrees, east positive
        /// </summary>
        public double PlaceLongitude { get; set; }
        /// <summary>
        /// Latitude in decimal degrees, north positive
        /// </summary>
        public double PlaceLatitude { get; set; }
        /// <summary>
        /// Standard time zone in hours from GMT, east positive
        /// </summary>
        public double PlaceGMTOffSet { get; set; }
        #endregion

        #region Event
        /// <summary>
        /// Raised by OnCreatedEvent
        /// </summary>
        public event MyEventHandler CreatedEvent;

        /// <summary>
        /// Tells the listeners that the place has been created
        /// </summary>
        public void OnCreatedEvent()
        {
            if (CreatedEvent != null)
            {
                CreatedEvent();
            }
        }
        #endregion
    }

    /// <summary>
    /// Searches the atlas of places and holds the place last chosen
    /// </summary>
    public static class AtlasDBAccess
    {
        #region Fields
        /// <summary>
        /// The place last chosen in the atlas
        /// </summary>
        public static AtlasPlace aPlace = null;
        /// <summary>
        /// True once a place has been chosen in the atlas
        /// </summary>
        public static bool placeSuccessfullyCreated = false;
        #endregion

        #region Search
        /// <summary>
        /// Finds the places of the atlas whose name holds the given text
        /// </summary>
        /// <param name="partOfName">Part of the place name</param>
        /// <returns>The places found, by name; null when the atlas could not be opened</returns>
        public static List<AtlasPlace> SearchPlaces(string partOfName)
        {
            VistaDBConnection con = DBAccessClass.GetVistaCon();
            if (con == null)
            {
                return null;
            }
            List<AtlasPlace> places = new List<AtlasPlace>();
            VistaDBCommand cmd = new VistaDBCommand();
            cmd.Connection = con;
            cmd.CommandText = "SELECT PlaceName, RegionName, CountryName, Longitude, Latitude, GMTOffSet FROM dbo.Places WHERE PlaceName LIKE @Name ORDER BY PlaceName";
            cmd.Parameters.Add(new VistaDBParameter("@Name", "%" + partOfName + "%"));
            VistaDBDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
            {
                AtlasPlace place = new AtlasPlace();
                place.PlaceName = Convert.ToString(reader[0]);
                place.RegionName = Convert.ToString(reader[1]);
                place.CountryName = Convert.ToString(reader[2]);
                place.PlaceLongitude = Convert.ToDouble(reader[3]);
                place.PlaceLatitude = Convert.ToDouble(reader[4]);
                place.PlaceGMTOffSet = Convert.ToDouble(reader[5]);
                places.Add(place);
            }
            reader.Dispose();
            cmd.Dispose();
            con.Close();
            con.Dispose();
            return places;
        }
        #endregion
    }
}
