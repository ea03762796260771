/*
 * Checks horary numbers three ways: the lagna GetNirayanaCuspsForHorary puts at a number, the
 * built-in 249-entry table and the 2193-row horary database, all against sub and sub-sub starts
 * rebuilt by KpArithmetic.DivisionStarts. A horary Chart must place its lagna cusp at the start of
 * its sub with the matching lords. The atlas test drives the search dialog's buttons and reads the
 * place it leaves in AtlasDBAccess's static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MelnoDex_Atlas;
using SelbeNia;
using VistaDB.Provider;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Checks the KP horary numbers (built-in table, horary database, horary cusps and chart) and the atlas search.
    /// </summary>
    public class HoraryAndAtlasTests
    {
        // The database keeps 8 decimals
        private const double DbTolerance = 1e-6;
        /// <summary>
        /// One fixed judgement moment keeps the horary cusps and the chart comparable.
        /// </summary>
        private static readonly DateTime Judgement = new DateTime(2024, 3, 10, 10, 15, 0);

        [Fact]
        public void HoraryNumberPutsTheLagnaAtTheStartOfItsSub()
        {
            // 27 stars × 9 subs give 243 starts; the sign boundaries that fall inside a sub split
            // it and bring the count to 249.
            List<double> subStarts = DivisionStarts(1);
            Assert.Equal(249, subStarts.Count);
            foreach (int n in new[] { 1, 249 })
            {
                double[] cusps = BasicCalculator.GetNirayanaCuspsForHorary(n, Judgement, Longitude, Latitude, Gmt, KpAyanamsha, 80, EphePath);
                // AngleDifference keeps a lagna just below 360 from counting as far from a start
                // at 0.
                Assert.True(AngleDifference(subStarts[n - 1], cusps[0]) < 0.001, "horary number " + n + ": lagna " + cusps[0]);
            }

            Chart chart = new Chart(Judgement, Longitude, Latitude, Gmt, 3.3, false, EphePath, 80, KpAyanamsha,
                "Bangalore", "Karnataka", "India", 1, 100, false, 0, Judgement, 365.25);
            // Poorva Phalguni starts at 133.333; its Venus through Saturn subs add up to 10.667
            // degrees, so the 100th start, the Mercury sub, is at 144.
            Assert.Equal(subStarts[99], chart.currentLagnaCusp.CuspDecimalStartLongitude, 0.001); // 144 deg: Simha, Poorva Phalguni, Mercury sub
            Assert.Equal(PlanetNames.Sun, chart.currentLagnaCusp.CuspRasiD1.RasiLord);
            Assert.Equal(PlanetNames.Venus, chart.currentLagnaCusp.CuspNakshatra.NakshatraLord);
            Assert.Equal(PlanetNames.Mercury, chart.currentLagnaCusp.CuspSubLordName);

            for (int n = 1; n <= 249; n++)
            {
                // the built-in table is typed to about an arc-second (0.0003 deg)
                Assert.True(Math.Abs(subStarts[n - 1] - BasicCalculator.GetLagnaForHorary(n)) < 0.0003,
                    "horary number " + n + ": " + BasicCalculator.GetLagnaForHorary(n) + ", sub starts at " + subStarts[n - 1]);
            }
        }

        [Fact]
        public void HoraryDatabaseHoldsTheSubStartsAndTheSubSubStarts()
        {
            // 243 × 9 = 2187 sub-subs, plus the same six sign splits, give 2193.
            List<double> subSubStarts = DivisionStarts(2);
            Assert.Equal(2193, subSubStarts.Count);
            // The Ketu sub of Ashwini is 13.333 × 7/120 = 0.7778 wide and its first sub-sub 0.7778
            // × 7/120 = 0.04537, where the second one starts.
            Assert.Equal(StarWidth * 7 / 120 * 7 / 120, subSubStarts[1], 9);
            // IndexOf finds the start added at exactly 30 degrees; adding 1 turns it into a horary
            // number, and the next number follows the split.
            int splitAt30 = subSubStarts.IndexOf(30.0) + 1;
            foreach (int n in new[] { 1, 2, 3, splitAt30, splitAt30 + 1, 1097, 2192, 2193 })
            {
                Assert.True(Math.Abs(subSubStarts[n - 1] - BasicCalculator.GetLagnaForHorary(n, false)) < DbTolerance, "horary number " + n + " of 2193");
            }
            foreach (int n in new[] { 1, 2, 100, 248, 249 })
            {
                // The true flag must give the same 249 values as the built-in table.
                Assert.Equal(BasicCalculator.GetLagnaForHorary(n), BasicCalculator.GetLagnaForHorary(n, true), DbTolerance);
            }

            VistaDBConnection con = DBAccessClass.GetHoraryVistaCon();
            VistaDBCommand cmd = new VistaDBCommand();
            cmd.Connection = con;
            // The row count is read straight from the table, apart from the lookup method.
            cmd.CommandText = "SELECT COUNT(*) FROM dbo.Horary2193";
            VistaDBDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
            Assert.True(reader.Read());
            Assert.Equal(2193, Convert.ToInt32(reader[0]));
            // Reader and command are disposed before the connection is closed.
            reader.Dispose();
            cmd.Dispose();
            con.Close();
        }

        [Fact]
        public void AtlasSearchDialogChoosesTheFirstPlaceFound()
        {
            // Clearing the static result first keeps a place left by an earlier run from passing
            // the test.
            AtlasDBAccess.aPlace = null;
            AtlasDBAccess.placeSuccessfullyCreated = false;
            using (AtlasSearch dialog = new AtlasSearch())
            {
                // PerformClick raises Click only on a button that can be selected, which needs the
                // dialog shown.
                dialog.Show();
                Field<TextBox>(dialog, "txtSearch").Text = "Mys";
                Field<Button>(dialog, "btnSearch").PerformClick();
                // Only one place must match the text, so the OK click chooses it without picking a
                // row.
                Assert.Single(Field<ListView>(dialog, "lvPlaces").Items);
                // Pending window messages are handled before OK is pressed.
                Application.DoEvents();
                Field<Button>(dialog, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            // The chosen place outlives the disposed dialog in AtlasDBAccess's static fields.
            Assert.True(AtlasDBAccess.placeSuccessfullyCreated);
            Assert.Equal("Mysore", AtlasDBAccess.aPlace.PlaceName);
            Assert.Equal(76.65, AtlasDBAccess.aPlace.PlaceLongitude, 4);
            Assert.Equal(12.3, AtlasDBAccess.aPlace.PlaceLatitude, 4);
        }

        private static T Field<T>(object owner, string name)
        {
            // Only fields declared on the dialog's own type are found.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
