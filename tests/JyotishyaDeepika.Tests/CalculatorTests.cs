using System;
using System.Collections;
using System.Collections.Generic;
using SelbeNia;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Checks the panchanga, sensitive point, ghati, local mean time, retrogression and transit engines against known dates and arithmetic.
    /// </summary>
    public class CalculatorTests
    {
        [Fact]
        public void PanchangamOfAFullMoonEveningIsPoornimaWithTheYogaAndStarOfTheMoment()
        {
            // Full moon: 2024-04-23 23:49 UT (24 Apr 05:19 IST); 19:00 IST on Tuesday 23 Apr is in the last tithi before it
            DateTime moment = new DateTime(2024, 4, 23, 19, 0, 0);
            Panchangam panchangam = new Panchangam(moment, Gmt, Longitude, Latitude, EphePath, KpAyanamsha, false, false);

            double sun = BasicCalculator.GetSinglePlanet(moment, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 0)[0];
            double moon = BasicCalculator.GetSinglePlanet(moment, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 1)[0];
            double yogaArc = (sun + moon) % 360.0; // 27 yogas of 13 deg 20 min from Vishkambha

            Assert.Equal("Poornima", panchangam.ThisTithi);
            Assert.Equal((NakshatraYogas)(StarIndex(yogaArc) + 1), panchangam.ThisYoga);
            Assert.Equal((NakshatraNames)(StarIndex(moon) + 1), panchangam.ThisNakshatra);
            Assert.Equal(HinduWeekDays.Bhoumavasara, panchangam.ThisVasara);
        }

        [Fact]
        public void KaranaOfTheFirstHalfOfAmavasyaIsChatushpada()
        {
            // New moon: 2024-04-08 18:21 UT; at 09:00 IST (03:30 UT) the Moon is 6-12 deg behind the Sun
            DateTime moment = new DateTime(2024, 4, 8, 9, 0, 0);
            double sun = BasicCalculator.GetSinglePlanet(moment, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 0)[0];
            double moon = BasicCalculator.GetSinglePlanet(moment, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 1)[0];
            Assert.InRange((moon - sun + 360.0) % 360.0, 348.0, 354.0);

            Panchangam panchangam = new Panchangam(moment, Gmt, Longitude, Latitude, EphePath, KpAyanamsha, false, false);

            Assert.Equal("Amaavasya", panchangam.ThisTithi);
            // Fixed karanas: Shakuni (2nd half of Krishna Chaturdashi), Chatushpada (1st half of Amavasya), Naga (2nd half), Kimstughna
            Assert.Equal("Catushpada", panchangam.ThisKarana);
        }

        [Fact]
        public void SensitivePointHasTheSignStarSubAndSubSubLordsOfItsLongitude()
        {
            // 0.5 deg: Mesha, Ashwini, Ketu sub (0 - 0.7778), Jupiter sub-sub (0.4407 - 0.5444)
            SensitivePoint point = new SensitivePoint(0.5);
            Assert.Equal(PlanetNames.Mars, point.RasiOfPoint.RasiLord);
            Assert.Equal(PlanetNames.Ketu, point.NakOfPoint.NakshatraLord);
            Assert.Equal(PlanetNames.Ketu, point.SLOfPoint);
            Assert.Equal(PlanetNames.Jupiter, point.SSLOfPoint);

            // 100 deg 00' 00": Kataka, Pushya (from 93.3333), Venus sub (98.1111 - 100.3333), Mercury sub-sub (99.8889 - 100.2037)
            SensitivePoint dms = new SensitivePoint(100, 0, 0);
            Assert.Equal(100.0, dms.SensitiveZodiacPoint, 9);
            Assert.Equal(PlanetNames.Moon, dms.RasiOfPoint.RasiLord);
            Assert.Equal(PlanetNames.Saturn, dms.NakOfPoint.NakshatraLord);
            Assert.Equal(PlanetNames.Venus, dms.SLOfPoint);
            Assert.Equal(PlanetNames.Mercury, dms.SSLOfPoint);

            // 13 deg 10' 00": end of Ashwini, in its last sub (Mercury, from 11.4444) and that sub's last sub-sub (Saturn, from 13.0343)
            SensitivePoint endOfStar = new SensitivePoint(13, 10, 0);
            Assert.Equal(PlanetNames.Ketu, endOfStar.NakOfPoint.NakshatraLord);
            Assert.Equal(PlanetNames.Mercury, endOfStar.SLOfPoint);
            Assert.Equal(PlanetNames.Saturn, endOfStar.SSLOfPoint);
        }

        [Fact]
        public void GhatisAndVighatisAfterSunriseAreTwentyFourMinutesAndTwentyFourSecondsEach()
        {
            DateTime day = new DateTime(2024, 1, 15);
            Place bangalore = new Place("Bangalore", "Karnataka", "India", Gmt, Longitude, Latitude);
            GVConverter converter = new GVConverter(10, 30, bangalore, day, false);

            DateTime sunrise = BasicCalculator.CalculateSunRiseForDiscEdge(day, Gmt, Longitude, Latitude);
            Assert.InRange(sunrise, new DateTime(2024, 1, 15, 6, 40, 0), new DateTime(2024, 1, 15, 6, 52, 0)); // about 06:46 IST
            Assert.Equal(sunrise.AddMinutes(10 * 24 + 30 * 0.4), converter.StandardDT, TimeSpan.FromSeconds(1));
        }

        [Fact]
        public void LocalMeanTimeDiffersFromZoneTimeByFourMinutesPerDegreeFromTheZoneMeridian()
        {
            DateTime noon = new DateTime(2024, 6, 1, 12, 0, 0);
            // Bangalore is 4.9167 deg west of 82.5 E, Kolkata 5.8667 deg east of it, London 0.1275 deg west of Greenwich
            double[][] places = { new[] { Longitude, Gmt, -4.9167 * 4 }, new[] { 88.3667, Gmt, 5.8667 * 4 }, new[] { -0.1275, 0.0, -0.1275 * 4 } };
            foreach (double[] place in places)
            {
                DateTime lmt = BasicCalculator.GetLMT(noon, place[0], place[1]);
                Assert.Equal(noon.AddMinutes(place[2]), lmt, TimeSpan.FromSeconds(1));
                Assert.Equal(noon, BasicCalculator.GetStandardTime(lmt, place[0], place[1]), TimeSpan.FromSeconds(1));
            }
        }

        [Fact]
        public void MercuryStationsOf2024AreFoundToTheirKnownDates()
        {
            PlanetRetrogressionCalculator.Longitude = Longitude;
            PlanetRetrogressionCalculator.Latitude = Latitude;
            PlanetRetrogressionCalculator.GMTOffSet = Gmt;
            PlanetRetrogressionCalculator.DefaultEphePath = EphePath;
            PlanetRetrogressionCalculator.DefaultAyanamshaMode = KpAyanamsha;
            DateTime start = new DateTime(2024, 1, 1, 0, 0, 0);
            PlanetRetrogressionCalculator.referenceDT = start;
            PlanetRetrogressionCalculator.mercuryList = PlanetRetrogressionCalculator.GetMercuryList(start, out PlanetRetrogressionCalculator.mercurySpeedList);
            PlanetRetrogressionCalculator.GetExactTimesForMercury();
            List<DateTime> times = PlanetRetrogressionCalculator.mercuryList;
            List<double> speeds = PlanetRetrogressionCalculator.mercurySpeedList;

            // Stations in UT: direct 2 Jan 03:08; retrograde 1 Apr 22:14; direct 25 Apr 12:54; retrograde 5 Aug 04:56;
            // direct 28 Aug 21:14; retrograde 26 Nov 02:42; direct 15 Dec 20:56
            DateTime[] stationsUT =
            {
                new DateTime(2024, 1, 2, 3, 8, 0), new DateTime(2024, 4, 1, 22, 14, 0), new DateTime(2024, 4, 25, 12, 54, 0),
                new DateTime(2024, 8, 5, 4, 56, 0), new DateTime(2024, 8, 28, 21, 14, 0), new DateTime(2024, 11, 26, 2, 42, 0),
                new DateTime(2024, 12, 15, 20, 56, 0)
            };
            Assert.Equal(stationsUT.Length + 1, times.Count);
            Assert.Equal(start, times[0]);
            Assert.True(speeds[0] < 0, "Mercury is retrograde on 1 Jan 2024");
            for (int i = 0; i < stationsUT.Length; i++)
            {
                DateTime ut = times[i + 1].AddHours(-Gmt);
                Assert.True(Math.Abs((ut - stationsUT[i]).TotalHours) < 1, "station " + (i + 1) + " found at " + ut + " UT, expected " + stationsUT[i]);
                bool turnsDirect = i % 2 == 0;
                Assert.Equal(turnsDirect, speeds[i + 1] >= 0);
                // the exact time is the last 10 s step before the motion changes
                double before = BasicCalculator.GetSinglePlanet(times[i + 1], Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 2)[3];
                double after = BasicCalculator.GetSinglePlanet(times[i + 1].AddSeconds(10), Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 2)[3];
                Assert.Equal(!turnsDirect, before >= 0);
                Assert.Equal(turnsDirect, after >= 0);
            }
        }

        [Fact]
        public void SunTransitIsFoundWhereTheSunReachesTheGivenNirayanaLongitude()
        {
            PlanetTransitCalculator.Longitude = Longitude;
            PlanetTransitCalculator.Latitude = Latitude;
            PlanetTransitCalculator.GMTOffSet = Gmt;
            PlanetTransitCalculator.AyanamshaMode = KpAyanamsha;
            PlanetTransitCalculator.ephePath = EphePath;
            PlanetTransitCalculator.nodesTrue = ChartManager.DefaultNodePosition;
            PlanetTransitCalculator.DeleteTransitsInDB();
            DateTime start = new DateTime(2024, 4, 1);
            PlanetTransitCalculator.FillDatabase(start, PlanetNames.Sun);

            // Vrishabha sankranti (Sun at 30 deg nirayana) with the KP ayanamsha: 14 May 2024
            ArrayList suns;
            List<DateTime> times = PlanetTransitCalculator.GetPlanetaryTransits(PlanetNames.Sun, start, 30.0, out suns);

            Assert.NotEmpty(times);
            Assert.Equal(times.Count, suns.Count);
            foreach (DateTime time in times)
            {
                Assert.InRange(time, new DateTime(2024, 5, 13), new DateTime(2024, 5, 16));
                double sun = BasicCalculator.GetSinglePlanet(time, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 0)[0];
                Assert.Equal(30.0, sun, 0.010);
            }
        }
    }
}
