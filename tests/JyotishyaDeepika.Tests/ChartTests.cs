/*
 * Checks a time chart against independent arithmetic: xUnit builds one BangaloreChartFixture for
 * the ChartTests class and hands the same Chart to every test instance, so the costly chart is
 * built once and the tests must not change it. Each test recomputes a value from the chart's own
 * longitudes with the KpArithmetic helpers, or from astronomy in TropicalAscendant, and compares
 * it with what the Chart stored. The retrograde test builds a second chart for a date when Mercury
 * and Saturn are retrograde. The planet-wise test checks each planet's own lists and the chart's
 * per-planet fields against the same recomputed cusp lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeNia;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// The time chart of 2000-01-01 17:30 IST (12:00 UT) at Bangalore, built once as the screens build it.
    /// </summary>
    public sealed class BangaloreChartFixture
    {
        /// <summary>
        /// Local clock time; the ascendant test uses 12:00 UT for the same instant, and the dasha
        /// test measures the first dasha's end from this local value.
        /// </summary>
        public static readonly DateTime Moment = new DateTime(2000, 1, 1, 17, 30, 0);
        /// <summary>
        /// Days per dasha year; the dasha test multiplies dasha years by it, so a different value
        /// would move every expected end date.
        /// </summary>
        public const double YearConstant = 365.25; // clsPlanetaryPositions / clsPanchangaGenerator default
        public const double ConjunctionOrb = 3.3;   // clsPlanetaryPositions default

        public Chart Chart { get; }

        public BangaloreChartFixture()
        {
            // Moment is passed twice, once as the chart time and once as a later argument; all of
            // the other values are fixed, so each test sees the same chart.
            Chart = new Chart(Moment, Longitude, Latitude, Gmt, ConjunctionOrb, false, EphePath, 80, KpAyanamsha,
                "Bangalore", "Karnataka", "India", 0, 0, false, 0, Moment, YearConstant);
        }
    }

    /// <summary>
    /// Checks the planets, cusps, dasha and planet-wise significator lists of a time chart against astronomy and KP arithmetic.
    /// </summary>
    public class ChartTests : IClassFixture<BangaloreChartFixture>
    {
        private readonly Chart chart;

        /// <summary>
        /// The instance only keeps the fixture's chart, which every test in the class shares.
        /// </summary>
        public ChartTests(BangaloreChartFixture fixture)
        {
            chart = fixture.Chart;
        }

        [Fact]
        public void SunIsItsTropicalLongitudeLessTheAyanamshaWithTheKpLordsOfThatLongitude()
        {
            // The ayanamsha is computed from the local clock fields plus Gmt, the same inputs the
            // chart got, so the chart's stored value must match it to 9 decimals.
            double ayanamsha = BasicCalculator.GetAyanamsha(17, 30, 0, 2000, 1, 1, Gmt, KpAyanamsha);
            Assert.InRange(ayanamsha, 23.6, 23.9); // KP ayanamsha in 2000: about 23 deg 46 min
            Assert.Equal(ayanamsha, chart.ChartAyanValue, 9);

            Sun sun = chart.currentSunPlanet;
            // Apparent tropical Sun at 2000-01-01 12:00 UT: 280.37 deg
            Assert.Equal(280.37, sun.PlanetSayanaDecimalLongitude, 0.05);
            // Sidereal longitude is tropical minus ayanamsha: 280.37 less about 23.77 is about
            // 256.6, checked to within 0.05 degree.
            Assert.Equal(280.37 - ayanamsha, sun.PlanetDecimalLongitude, 0.05);

            double lon = sun.PlanetDecimalLongitude;
            // Lords gives the star lord, sub lord and sub-sub lord at indexes 0, 1 and 2, as the
            // asserts below read them.
            PlanetNames[] lords = Lords(lon);
            // SignIndex and StarIndex count from 0 while the name enums start at 1, hence the +1.
            Assert.Equal((RasiSanskritNames)(SignIndex(lon) + 1), sun.PlanetRasiD1.RasiSanskritName);
            Assert.Equal(SignLord(lon), sun.PlanetRasiD1.RasiLord);
            Assert.Equal((NakshatraNames)(StarIndex(lon) + 1), sun.PlanetNakshatra.NakshatraSanskritName);
            Assert.Equal(lords[0], sun.PlanetNakshatra.NakshatraLord);
            Assert.Equal(lords[1], sun.PlanetSubLordName);
            Assert.Equal(lords[2], sun.PlanetSSLord);
        }

        [Fact]
        public void LagnaIsTheAscendantOfTheMomentAndEveryCuspIsInTheSignAndStarOfItsLongitude()
        {
            // The astronomical ascendant is tropical, so the chart's ayanamsha is taken off before
            // it is compared; the 0.05 degree tolerance leaves room for the helper's mean sidereal
            // time.
            double expectedLagna = TropicalAscendant(new DateTime(2000, 1, 1, 12, 0, 0), Longitude, Latitude) - chart.ChartAyanValue;
            Assert.True(AngleDifference(expectedLagna, chart.currentLagnaCusp.CuspDecimalStartLongitude) < 0.05,
                "lagna " + chart.currentLagnaCusp.CuspDecimalStartLongitude + ", expected " + expectedLagna);

            // Every cusp is checked against its own start longitude; where names the failing cusp,
            // because Assert.True reports only its message.
            foreach (HouseCusp cusp in chart.allCusps)
            {
                double lon = cusp.CuspDecimalStartLongitude;
                string where = "cusp " + cusp.CuspNumber + " at " + lon;
                Assert.True((RasiSanskritNames)(SignIndex(lon) + 1) == cusp.CuspRasiD1.RasiSanskritName, where);
                Assert.True(SignLord(lon) == cusp.CuspRasiD1.RasiLord, where);
                Assert.True((NakshatraNames)(StarIndex(lon) + 1) == cusp.CuspNakshatra.NakshatraSanskritName, where);
                Assert.True(Lords(lon)[0] == cusp.CuspNakshatra.NakshatraLord, where);
            }
        }

        [Fact]
        public void VimshottariDashaStartsWithTheMoonsStarLordForTheUnelapsedPartOfTheStar()
        {
            double moon = chart.currentMoonPlanet.PlanetDecimalLongitude;
            int star = StarIndex(moon);
            // Nine lords repeat over the 27 stars, so the star index modulo 9 picks the first
            // dasha lord.
            PlanetNames first = Order[star % 9];
            // The fraction of the Moon's star still ahead: a Moon a quarter of the way into its
            // star gives 0.75.
            double unelapsed = ((star + 1) * StarWidth - moon) / StarWidth;

            Mahadasha[] mds =
            {
                chart.ChartVimDasha.FirstMD, chart.ChartVimDasha.SecondMD, chart.ChartVimDasha.ThirdMD,
                chart.ChartVimDasha.FourthMD, chart.ChartVimDasha.FifthMD, chart.ChartVimDasha.SixthMD,
                chart.ChartVimDasha.SeventhMD, chart.ChartVimDasha.EigthMD, chart.ChartVimDasha.NinthMD
            };

            Assert.Equal(first, mds[0].DashaLord);
            // The balance is the unelapsed fraction of the first lord's full period in days, and
            // it must equal both Balanceatbirth and the first dasha's end minus the birth moment,
            // to within 0.1 day.
            double balanceDays = unelapsed * YearsOf(first) * BangaloreChartFixture.YearConstant;
            Assert.Equal(balanceDays, mds[0].Balanceatbirth, 0.1);
            Assert.Equal(balanceDays, (mds[0].Ends - BangaloreChartFixture.Moment).TotalDays, 0.1);

            // Each later dasha follows Order cyclically from the birth star, lasts its lord's full
            // years, and begins exactly when the one before it ends.
            for (int i = 0; i < 9; i++)
            {
                PlanetNames lord = Order[(star + i) % 9];
                Assert.Equal(lord, mds[i].DashaLord);
                Assert.Equal(YearsOf(lord) * BangaloreChartFixture.YearConstant, (mds[i].Ends - mds[i].Begins).TotalDays, 0.01);
                if (i > 0)
                {
                    Assert.Equal(mds[i - 1].Ends, mds[i].Begins);
                }
            }
        }

        [Fact]
        public void PlanetsInTheStarOfRetrogradesAreTheRulingPlanetsInTheStarOfAnyRetrograde()
        {
            // A 2024 date on which the first seven planets include exactly two retrogrades,
            // Mercury then Saturn.
            DateTime moment = new DateTime(2024, 8, 13, 10, 0, 0);
            Chart retroChart = new Chart(moment, Longitude, Latitude, Gmt, BangaloreChartFixture.ConjunctionOrb, false, EphePath, 80, KpAyanamsha,
                "Bangalore", "Karnataka", "India", 0, 0, false, 0, moment, BangaloreChartFixture.YearConstant);
            // Take(7) keeps only the first seven entries of allNinePlanets, and a negative speed
            // marks a planet as retrograde.
            PlanetNames[] retrogrades = retroChart.allNinePlanets.Take(7).Where(p => p.PlanetSpeedInLongitude < 0).Select(p => p.PlanetEnglishName).ToArray();
            Assert.Equal(new[] { PlanetNames.Mercury, PlanetNames.Saturn }, retrogrades);

            // The seven ruling planets may repeat a name; Contains below works the same with
            // duplicates.
            PlanetNames[] rulingPlanets =
            {
                retroChart.dayLord, retroChart.lagnaStarLord, retroChart.lagnaSignLord, retroChart.moonStarLord,
                retroChart.moonSignLord, retroChart.moonSubLord, retroChart.lagnaSubLord
            };
            // The expected list keeps the order of allNinePlanets, and Assert.Equal on sequences
            // compares the order as well as the contents.
            IEnumerable<PlanetNames> expected = retroChart.allNinePlanets
                .Where(p => rulingPlanets.Contains(p.PlanetEnglishName) && retrogrades.Contains(Lords(p.PlanetDecimalLongitude)[0]))
                .Select(p => p.PlanetEnglishName);
            Assert.Equal(expected, retroChart.planetsInStarOfRetro);
        }

        [Fact]
        public void PlanetWiseListsHoldTheCuspsEachPlanetSignifiesOrRulesBySubAndSubSub()
        {
            // The index order dayLord-style fields, VSS, SS, IS, RS, SL, must match lists[0] to
            // lists[4] below; no chart-level sub-sub list is checked.
            Dictionary<PlanetNames, List<int>[]> chartLists = new Dictionary<PlanetNames, List<int>[]>
            {
                { PlanetNames.Sun, new[] { chart.sunVSSFor, chart.sunSSFor, chart.sunISFor, chart.sunRSFor, chart.sunSLFor } },
                { PlanetNames.Moon, new[] { chart.moonVSSFor, chart.moonSSFor, chart.moonISFor, chart.moonRSFor, chart.moonSLFor } },
                { PlanetNames.Mercury, new[] { chart.mercuryVSSFor, chart.mercurySSFor, chart.mercuryISFor, chart.mercuryRSFor, chart.mercurySLFor } },
                { PlanetNames.Venus, new[] { chart.venusVSSFor, chart.venusSSFor, chart.venusISFor, chart.venusRSFor, chart.venusSLFor } },
                { PlanetNames.Mars, new[] { chart.marsVSSFor, chart.marsSSFor, chart.marsISFor, chart.marsRSFor, chart.marsSLFor } },
                { PlanetNames.Jupiter, new[] { chart.jupiterVSSFor, chart.jupiterSSFor, chart.jupiterISFor, chart.jupiterRSFor, chart.jupiterSLFor } },
                { PlanetNames.Saturn, new[] { chart.saturnVSSFor, chart.saturnSSFor, chart.saturnISFor, chart.saturnRSFor, chart.saturnSLFor } },
                { PlanetNames.Rahu, new[] { chart.rahuVSSFor, chart.rahuSSFor, chart.rahuISFor, chart.rahuRSFor, chart.rahuSLFor } },
                { PlanetNames.Ketu, new[] { chart.ketuVSSFor, chart.ketuSSFor, chart.ketuISFor, chart.ketuRSFor, chart.ketuSLFor } }
            };
            // Confirms that the loop below covers all nine planets.
            Assert.Equal(9, chart.allNinePlanets.Count);

            foreach (Planet planet in chart.allNinePlanets)
            {
                PlanetNames name = planet.PlanetEnglishName;
                // Single throws if the star lord is not exactly one of the nine planets.
                Planet starLord = chart.allNinePlanets.Single(p => p.PlanetEnglishName == planet.PlanetNakshatra.NakshatraLord);
                // KP: very strong = in the star of an occupant, strong = occupant,
                // intermediate = in the star of the cusp's sign lord, regular = the cusp's sign lord
                List<int> vss = CuspsWhere(c => starLord.PlanetHouseCuspalPosition == c.CuspNumber);
                List<int> ss = CuspsWhere(c => planet.PlanetHouseCuspalPosition == c.CuspNumber);
                List<int> intermediate = CuspsWhere(c => SignLord(c.CuspDecimalStartLongitude) == starLord.PlanetEnglishName);
                List<int> regular = CuspsWhere(c => SignLord(c.CuspDecimalStartLongitude) == name);
                // The sub and sub-sub lists come from each cusp's own lords and not from any sign
                // or star.
                List<int> sub = CuspsWhere(c => c.CuspSubLordName == name);
                List<int> subSub = CuspsWhere(c => c.CuspSSLord == name);

                // The lists are compared element by element, so the planet's lists must follow the
                // order of allCusps.
                Assert.Equal(vss, planet.VeryStrongSignificatorFor);
                Assert.Equal(ss, planet.StrongSignificatorFor);
                Assert.Equal(intermediate, planet.IntermediateSignificatorFor);
                Assert.Equal(regular, planet.RegularSignificatorFor);
                Assert.Equal(sub, planet.SubLordFor);
                Assert.Equal(subSub, planet.SSLordFor);

                List<int>[] lists = chartLists[name];
                Assert.Equal(vss, lists[0]);
                Assert.Equal(ss, lists[1]);
                Assert.Equal(intermediate, lists[2]);
                Assert.Equal(regular, lists[3]);
                Assert.Equal(sub, lists[4]);
            }
        }

        /// <summary>
        /// Returns the numbers of the cusps that pass the condition, in allCusps order, which is
        /// the order the compared lists must have.
        /// </summary>
        private List<int> CuspsWhere(Func<HouseCusp, bool> condition)
        {
            return chart.allCusps.Where(condition).Select(c => c.CuspNumber).ToList();
        }

        /// <summary>Tropical ascendant from the mean sidereal time and obliquity (Meeus).</summary>
        private static double TropicalAscendant(DateTime ut, double longitude, double latitude)
        {
            // Days from the J2000 epoch, 2000-01-01 12:00 UT; for the fixture moment this is 0, so
            // the sidereal angle is 280.46061837 plus the longitude.
            double days = (ut - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays;
            // Mean sidereal time plus the east longitude gives the RAMC in degrees; it is not
            // reduced to 0 to 360, since sine and cosine do not need that.
            double ramc = ToRadians(280.46061837 + 360.98564736629 * days + longitude);
            double obliquity = ToRadians(23.439291 - 0.0130042 * days / 36525.0);
            // The standard ascendant formula: atan2(cos RAMC, -(sin RAMC cos ε + tan φ sin ε)).
            double asc = Math.Atan2(Math.Cos(ramc), -(Math.Sin(ramc) * Math.Cos(obliquity) + Math.Tan(ToRadians(latitude)) * Math.Sin(obliquity)));
            double degrees = asc * 180.0 / Math.PI;
            // Atan2 returns -180 to 180 degrees, so negative results are moved into 0 to 360.
            return degrees < 0 ? degrees + 360.0 : degrees;
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
