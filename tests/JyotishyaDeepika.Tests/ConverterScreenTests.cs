/*
 * Opens four converter windows with their launcher constructors, fills their private input
 * controls through reflection and invokes their btnExecute_Click handlers directly, then compares
 * what they show, or leave in static program state, with values worked out independently. Field
 * reads a private control, searching base classes too, and Call invokes a handler with the window
 * as sender. The zodiac and lagna tests read results from static members
 * (GUIManager.sensitivePointOfZodiac, LagnaInstanceTimeFinder.finalResults), so each check must
 * follow the handler run it belongs to. Expected lords come from KpArithmetic, not from the
 * program's own tables.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelnoDex_Controls;
using SelbeNia;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Drives the Zodiac Points, Ghati Converter, Times Converter and Lagna Rise Time Calculator windows through their own
    /// handlers, as the launcher opens them, and checks what they find against the KP divisions, the length of a ghati,
    /// four minutes per degree of longitude and the lagna of each time found.
    /// </summary>
    public class ConverterScreenTests
    {
        /// <summary>
        /// Instance members of either visibility; Field and Call share these flags so they reach
        /// the designer's private controls and handlers.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void ZodiacPointsShowsTheSignStarSubAndSubSubLordsOfTheTypedLongitude()
        {
            // Traced through Lords: 217.25 is in sign 7 (Mars), star 16 (Saturn, from 213.333),
            // 3.917 into it; past the Saturn sub (2.111) it is 1.806 into the Mercury sub (1.889
            // wide), and the sub-sub sums leave it in the Saturn sub-sub.
            using (ZodiacPoints screen = new ZodiacPoints())
            {
                // 217.25 deg (Vrischika 7 deg 15') and 305 deg 17' 42" (Kumbha), each at least 58" from a KP boundary
                Field<TextBox>(screen, "txtDecimalDegrees").Text = 217.25.ToString(CultureInfo.CurrentCulture);
                // The handler runs without a click or message loop, so its result is in place as
                // soon as Call returns.
                Call(screen, "btnExecute_Click");
                // The handler leaves its point in the static GUIManager.sensitivePointOfZodiac,
                // which AssertLords checks along with the list row.
                AssertLords(217.25, GUIManager.sensitivePointOfZodiac, Field<ListView>(screen, "lvZodiacPointLords"));

                // Switching the radio button makes the handler read the three degree, minute and
                // second boxes instead of the decimal box.
                Field<RadioButton>(screen, "rbDegreesMinutesSeconds").Checked = true;
                Field<TextBox>(screen, "txtDegrees").Text = "305";
                Field<TextBox>(screen, "txtMinutes").Text = "17";
                Field<TextBox>(screen, "txtSeconds").Text = "42";
                Call(screen, "btnExecute_Click");
                // 305 + 17/60 + 42/3600 = 305.295 degrees.
                AssertLords(305.0 + 17.0 / 60.0 + 42.0 / 3600.0, GUIManager.sensitivePointOfZodiac, Field<ListView>(screen, "lvZodiacPointLords"));

                // a minute past 59 is refused, and the point shown stays
                Field<TextBox>(screen, "txtMinutes").Text = "60";
                // Exactly one dialog text must come back from ModalDialogs.Answer, and it must
                // name the minutes field.
                Assert.StartsWith("Longitude Error: Minutes", Assert.Single(ModalDialogs.Answer(() => Call(screen, "btnExecute_Click"))));
                // The static point still holds the earlier longitude, so the refused input did not
                // overwrite it.
                Assert.Equal(305.0 + 17.0 / 60.0 + 42.0 / 3600.0, GUIManager.sensitivePointOfZodiac.SensitiveZodiacPoint, 9);
            }
        }

        [Fact]
        public void GhatiConverterCountsTwentyFourMinutesAGhatiAndTwentyFourSecondsAVighatiFromSunrise()
        {
            DateTime day = new DateTime(2024, 3, 10);
            // The boolean and place arguments follow the launcher's call; the window works from
            // the shared Bangalore coordinates and zone.
            using (GhatiConverter screen = new GhatiConverter("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, false))
            {
                Field<DateTimePicker>(screen, "dtpFromDate").Value = day;
                // Ghati 60 must be refused before any conversion, so the valid run that follows is
                // the only one to fill the clock label.
                Field<TextBox>(screen, "txtGhati").Text = "60";
                Field<TextBox>(screen, "txtVighati").Text = "45";
                Assert.StartsWith("Ghati Converter: Ghati must be", Assert.Single(ModalDialogs.Answer(() => Call(screen, "btnExecute_Click"))));
                Field<TextBox>(screen, "txtGhati").Text = "17";
                Call(screen, "btnExecute_Click");

                // Sunrise is recomputed with the same engine call, so the test checks the ghati
                // arithmetic and not the sunrise model.
                DateTime sunrise = BasicCalculator.CalculateSunRiseForDiscEdge(day, Gmt, Longitude, Latitude);
                Assert.InRange(sunrise, day.AddHours(6).AddMinutes(28), day.AddHours(6).AddMinutes(34)); // NOAA: 06:31 IST
                // 17 ghati × 24 min = 6 h 48 min and 45 vighati × 24 s = 18 min, so the clock time
                // is 7 h 6 min after sunrise.
                DateTime expected = sunrise.AddMinutes(17 * 24).AddSeconds(45 * 24); // 13:36:18
                // Contains, because the label carries more text around the formatted time.
                Assert.Contains(expected.ToString("hh:mm:ss tt  ddd dd MMM yyyy"), Field<Label>(screen, "lblClockTime").Text);
            }
        }

        [Fact]
        public void TimesConverterMovesFourMinutesPerDegreeFromTheZoneMeridianBothWays()
        {
            DateTime noon = new DateTime(2024, 6, 1, 12, 0, 0);
            // Bangalore is 4.9167 deg west of 82.5 E (19 min 40 s), New York 0.994 deg east of 75 W (3 min 58.56 s); shown to the second
            double[][] places = { new[] { Longitude, Latitude, Gmt, -1180 }, new[] { -74.006, 40.7128, -5.0, 239 } };
            foreach (double[] place in places)
            {
                // A new window per place keeps the radio button and labels of one place from
                // carrying into the next.
                using (TimesConverter screen = new TimesConverter("Place", "Region", "Country", place[0], place[1], place[2]))
                {
                    Field<DateTimePicker>(screen, "dtpFromDate").Value = noon.Date;
                    // The date and the time of day come from two pickers, so both are set.
                    Field<DateTimePicker>(screen, "dtpTimeScale").Value = noon;

                    // With the radio buttons as built, the first run converts standard time to
                    // local mean time.
                    Call(screen, "btnExecute_Click");
                    Assert.EndsWith(noon.AddSeconds(place[3]).ToString("hh:mm:ss tt  ddd dd MMM yyyy") + "  local mean time", Field<Label>(screen, "lblConvertedTime").Text);

                    Field<RadioButton>(screen, "rbLMTToStandard").Checked = true;
                    Call(screen, "btnExecute_Click");
                    // The reverse direction must apply the same shift with the opposite sign.
                    Assert.Contains(noon.AddSeconds(-place[3]).ToString("hh:mm:ss tt  ddd dd MMM yyyy") + "  standard time", Field<Label>(screen, "lblConvertedTime").Text);
                }
            }
        }

        [Fact]
        public void LagnaRiseTimeCalculatorFindsTimesWhoseLagnaIsTheAskedDegreeWithTheirRulingPlanets()
        {
            // 132.5 degrees lies in sign 4 (Sun) and star 9 (Ketu, 120 to 133.333), 0.83 degrees
            // inside the star's end, well beyond the 0.01 tolerance used below.
            const double lagna = 4 * 30.0 + 12.5; // Simha 12 deg 30'
            using (LagnaRiseTimeCalculator screen = new LagnaRiseTimeCalculator("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt,
                EphePath, KpAyanamsha, false, false, 3.3, 365.25))
            {
                // The same list is read after both runs, so stale rows from the first day would
                // show up as a count mismatch.
                ListView list = Field<ListView>(screen, "lvLagnaRiseTimes");
                // the second day's run lists only its own times
                foreach (DateTime day in new[] { new DateTime(2024, 1, 15), new DateTime(2024, 1, 16) })
                {
                    Field<DateTimePicker>(screen, "dtpFromDate").Value = day;
                    Field<TextBox>(screen, "txtLagnaDecimal").Text = lagna.ToString(CultureInfo.CurrentCulture);
                    Call(screen, "btnExecute_Click");

                    Assert.NotEmpty(LagnaInstanceTimeFinder.finalResults);
                    // The static results and the list rows must agree in count, which also proves
                    // the list was cleared between days.
                    Assert.Equal(LagnaInstanceTimeFinder.finalResults.Count, list.Items.Count);
                    foreach (LagnaTransitStructure result in LagnaInstanceTimeFinder.finalResults)
                    {
                        // Times may run from 06:00 of the day to 07:00 of the next, a window a
                        // little over one day wide.
                        Assert.InRange(result.LagnaTransitDT, day.AddHours(6), day.AddDays(1).AddHours(7));
                        // Cusp 1 is recomputed independently for each reported time; its start
                        // longitude is the lagna.
                        HouseCusp cusp = new HouseCusp(1, result.LagnaTransitDT, Gmt, Latitude, Longitude, KpAyanamsha, 0, 0, EphePath);
                        Assert.True(Math.Abs(cusp.CuspDecimalStartLongitude - lagna) < 0.01, result.LagnaTransitDT + ": lagna " + cusp.CuspDecimalStartLongitude);
                    }
                }

                // selecting a row shows the ruling planets of its time
                screen.Show();
                // Show first gives the list a window handle, so setting Selected raises the
                // selection as it would in the running program.
                list.Items[0].Selected = true;
                RulingPlanetsDisplay rulingPlanets = Field<RulingPlanetsDisplay>(screen, "rpLagnaRiseTime");
                // For 132.5 degrees the display must name Sun as sign lord and Ketu as star lord.
                Assert.Equal(SignLord(lagna).ToString(), rulingPlanets.LagSignLord);
                Assert.Equal(Lords(lagna)[0].ToString(), rulingPlanets.LagStarLord);
            }
        }

        /// <summary>
        /// Checks the sensitive point and the row of the list against the KP divisions of a longitude.
        /// </summary>
        private static void AssertLords(double longitude, SensitivePoint point, ListView list)
        {
            // Expected lords come from the independent Vimshottari arithmetic, not from the
            // program's tables.
            PlanetNames[] lords = Lords(longitude);
            Assert.Equal(longitude, point.SensitiveZodiacPoint, 9);
            Assert.Equal(SignLord(longitude), point.RasiOfPoint.RasiLord);
            Assert.Equal(lords[0], point.NakOfPoint.NakshatraLord);
            Assert.Equal(lords[1], point.SLOfPoint);
            Assert.Equal(lords[2], point.SSLOfPoint);

            // Each run must leave exactly one row, so an earlier point's row must have been
            // removed.
            ListViewItem row = Assert.Single(list.Items.Cast<ListViewItem>());
            // The sign and star columns end with their lords in brackets and parentheses; the sub
            // and sub-sub columns hold the bare names.
            Assert.EndsWith("[" + SignLord(longitude) + "]", row.SubItems[0].Text);
            Assert.EndsWith("(" + lords[0] + ")", row.SubItems[1].Text);
            Assert.Equal(lords[1].ToString(), row.SubItems[2].Text);
            Assert.Equal(lords[2].ToString(), row.SubItems[3].Text);
        }

        private static T Field<T>(object owner, string name)
        {
            // Type.GetField does not return private fields declared on a base class, so each type
            // up the chain is searched in turn.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            // A renamed or missing control fails with the type and field name instead of a null
            // cast.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Calls a method of the screen: an event handler with (screen, EventArgs.Empty), or a method without parameters.
        /// </summary>
        private static object Call(object screen, string name)
        {
            MethodInfo method = screen.GetType().GetMethod(name, Members);
            // Two parameters marks an event handler, which gets the window as sender and empty
            // event data; anything else is called with no arguments.
            object[] arguments = method.GetParameters().Length == 2 ? new object[] { screen, EventArgs.Empty } : new object[0];
            // An exception thrown inside the handler reaches the test wrapped in
            // TargetInvocationException.
            return method.Invoke(screen, arguments);
        }
    }
}
