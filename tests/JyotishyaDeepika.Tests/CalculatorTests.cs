using System;
using SelbeNia;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Checks the panchanga engine against known dates and arithmetic.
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
            // Adding 360 before the modulo keeps the gap non-negative, since C# % takes the sign
            // of the dividend (Moon 10, Sun 20 gives 350, not -10). The range 348 to 354 is the
            // first six degrees of the last tithi, so a failure here points at the ephemeris, not
            // the panchanga.
            Assert.InRange((moon - sun + 360.0) % 360.0, 348.0, 354.0);

            Panchangam panchangam = new Panchangam(moment, Gmt, Longitude, Latitude, EphePath, KpAyanamsha, false, false);

            // Assert.Equal on strings is exact, so these spellings must match the engine's.
            Assert.Equal("Amaavasya", panchangam.ThisTithi);
            // Fixed karanas: Shakuni (2nd half of Krishna Chaturdashi), Chatushpada (1st half of Amavasya), Naga (2nd half), Kimstughna
            Assert.Equal("Catushpada", panchangam.ThisKarana);
        }
    }
}
