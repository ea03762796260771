/*
 * Converts a time given in ghati and vighati, on a date at a place, into a DateTime by calling
 * BasicCalculator.ConvertTimeFromGhatis once, in the constructor. The inputs and the result are
 * then exposed through read-only properties, and the place is kept in a public field.
 */
using System;

namespace SelbeNia
{
    public class GVConverter
    {
        private double ghati;
        public double Ghati
        {
            get { return ghati; }
        }

        private double vighati;
        public double Vighati
        {
            get { return vighati; }
        }

        private DateTime givenDate;
        public DateTime GivenDate
        {
            get { return givenDate; }
        }

        private DateTime stdDT;
        public DateTime StandardDT
        {
            get { return stdDT; }
        }

        public Place givenPlace;

        public GVConverter(double gha, double vigha, Place pl, DateTime  givenDT, bool useDiscCenterSunRise)
        {
            ghati = gha;
            vighati = vigha;
            givenDate = givenDT;
            givenPlace = pl;

            // pl must not be null, because its longitude, latitude and offset are read here.
            // Changing givenPlace afterwards does not recompute stdDT.
            stdDT = BasicCalculator.ConvertTimeFromGhatis(givenDate, ghati,
                                                                        vighati,
                                                                        givenPlace.PlaceLongitude,
                                                                        givenPlace.PlaceLatitude,
                                                                        givenPlace.PlaceTZOffSet,
                                                                        useDiscCenterSunRise, true);
        }
    }
}
