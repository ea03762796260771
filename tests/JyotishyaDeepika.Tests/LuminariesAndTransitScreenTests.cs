/*
 * Uses reflection to set each window's private From and To pickers and planet inputs, then invokes
 * a private handler with the window as sender. Results are read from the window's list or rich
 * text box and from static engine members (LuminariesRiseSet, PlanetTransitCalculator), which each
 * run refills. Sun and Mercury positions are recomputed with BasicCalculator.GetSinglePlanet, and
 * Moon sub lords with KpArithmetic.Lords, so every reported time is checked against an independent
 * position.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SelbeNia;
using Xunit;
using static JyotishyaDeepika.Tests.KpArithmetic;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Runs the Sun and Moon rise / set window and the planet transit finder (transits and lord changes) at Bangalore as the program runs them:
    /// the window is built with the launcher's constructor, its inputs are set and its Calculate handler is invoked.
    /// </summary>
    public class LuminariesAndTransitScreenTests
    {
        [Fact]
        public void SecondRunOfRiseSetTimesListsOnlyItsOwnDaysWithSunriseBeforeSunset()
        {
            using (LuminariesRiseSetScreen screen = new LuminariesRiseSetScreen("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, false, 3.3, 365.25))
            {
                // A 31-day run comes first so that leftover rows or dates from it would make the
                // second run's counts exceed 6.
                Run(screen, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "btnExecute_Click");
                Run(screen, new DateTime(2024, 3, 10), new DateTime(2024, 3, 15), "btnExecute_Click");

                ListView list = Field<ListView>(screen, "lvRiseSetTimes");
                Assert.Equal(6, list.Items.Count);
                // The static date list must be refilled too, not appended to.
                Assert.Equal(6, LuminariesRiseSet.dateList.Count);
                for (int i = 0; i < 6; i++)
                {
                    // The second run covers the 10th to the 15th inclusive, 6 days, in list order.
                    DateTime day = new DateTime(2024, 3, 10 + i);
                    DateTime sunrise = LuminariesRiseSet.SunRiseTimes[i];
                    DateTime sunset = LuminariesRiseSet.SunSetTimes[i];
                    Assert.Equal(day.ToLongDateString(), list.Items[i].Text);
                    // Times are compared as ToLongTimeString renders them, the same culture format
                    // the list uses.
                    Assert.Equal(sunrise.ToLongTimeString(), list.Items[i].SubItems[1].Text);
                    Assert.Equal(sunset.ToLongTimeString(), list.Items[i].SubItems[2].Text);
                    Assert.Equal(day, sunrise.Date);
                    Assert.Equal(day, sunset.Date);
                    Assert.True(sunrise < sunset, day + ": sunrise " + sunrise + ", sunset " + sunset);
                    Assert.Equal(6, sunrise.Hour);  // Bangalore in March: about 06:28 and 18:30 IST
                    Assert.Equal(18, sunset.Hour);
                }
            }
        }

        [Fact]
        public void SunTransitOfALongitudeIsFoundWhereTheSunIsAtThatLongitude()
        {
            using (PlanetTransitFinder screen = new PlanetTransitFinder("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath, KpAyanamsha, false, false, 3.3, 365.25))
            {
                Field<ComboBox>(screen, "cboPlanet").SelectedIndex = 0; // Sun
                SetLongitude(screen, "100", "0", "0");
                // From and To are the same day; reported transits are accepted up to a year and a
                // day later.
                Run(screen, new DateTime(2024, 1, 1), new DateTime(2024, 1, 1), "btnExecute_Click");

                Assert.NotEmpty(PlanetTransitCalculator.transitDateAndTimeList);
                foreach (DateTime found in PlanetTransitCalculator.transitDateAndTimeList)
                {
                    Assert.True(found > new DateTime(2024, 1, 1) && found < new DateTime(2025, 1, 2), "found " + found);
                    // Planet index 0 is the Sun, and element 0 of the result is its longitude.
                    double sun = BasicCalculator.GetSinglePlanet(found, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 0)[0];
                    Assert.True(Math.Abs(sun - 100.0) < 0.010, found + ": Sun at " + sun); // the engine's tolerance for the Sun
                    // Each transit must appear in the results text as long date, " : ", long time.
                    Assert.Contains(found.ToLongDateString() + " : " + found.ToLongTimeString(), Field<RichTextBox>(screen, "rtxtTransitResults").Text);
                }
            }
        }

        [Fact]
        public void MercuryTransitOfALongitudeIsFoundAtEachOfItsCrossings()
        {
            using (PlanetTransitFinder screen = new PlanetTransitFinder("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath, KpAyanamsha, false, false, 3.3, 365.25))
            {
                DateTime start = new DateTime(2024, 1, 1);
                Field<ComboBox>(screen, "cboPlanet").SelectedIndex = 2; // Mercury, in 30 minute steps over 1800 days
                SetLongitude(screen, "100", "0", "0");
                Run(screen, start, start, "btnExecute_Click");

                List<DateTime> found = PlanetTransitCalculator.transitDateAndTimeList;
                foreach (DateTime time in found)
                {
                    // Every reported time must have Mercury within 0.025 degrees of 100.
                    Assert.True(AngleDifference(MercuryAt(time), 100.0) < 0.025, time + ": Mercury at " + MercuryAt(time)); // the engine's tolerance
                }
                // each day on which Mercury passes 100 deg, direct or retrograde, holds a transit found
                int crossings = 0;
                for (DateTime day = start; day < start.AddDays(1799); day = day.AddDays(1))
                {
                    // IEEERemainder maps each difference into −180 to 180, so a sign change means
                    // Mercury passed 100 or 280; the 10-degree limit keeps only passes of 100, as
                    // when −0.6 becomes +0.8, and drops jumps such as 179.5 to −179.7.
                    double before = Math.IEEERemainder(MercuryAt(day) - 100.0, 360.0), after = Math.IEEERemainder(MercuryAt(day.AddDays(1)) - 100.0, 360.0);
                    if (Math.Sign(before) != Math.Sign(after) && Math.Abs(before) < 10.0)
                    {
                        crossings++;
                        // An hour either side of the day allows for the 30-minute search step.
                        Assert.True(found.Exists(time => time >= day.AddHours(-1) && time <= day.AddDays(1).AddHours(1)), "no transit found on " + day.ToShortDateString());
                    }
                }
                // At least five crossings are required so the daily scan cannot pass by finding
                // none.
                Assert.True(crossings >= 5, crossings + " crossings");
            }
        }

        private static double MercuryAt(DateTime time)
        {
            // Index 2 is Mercury, element 0 its longitude.
            return BasicCalculator.GetSinglePlanet(time, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 2)[0];
        }

        [Fact]
        public void SubLordChangesOfTheMoonAreTheMinutesAtWhichItsSubLordChanges()
        {
            using (PlanetTransitFinder screen = new PlanetTransitFinder("Bangalore", "Karnataka", "India", Longitude, Latitude, Gmt, EphePath, KpAyanamsha, false, false, 3.3, 365.25))
            {
                DateTime day = new DateTime(2024, 3, 10);
                Field<ComboBox>(screen, "cboPlanet").SelectedIndex = 1; // Moon; sub lord level, 1 minute steps
                Run(screen, day, day, "btnLordChanges_Click");

                // The expected list begins at midnight of the day itself, as the engine's list is
                // required to.
                List<DateTime> changes = new List<DateTime> { day };
                // Minute by minute through the day, midnight of the next day included: a change is
                // recorded at the first minute with the new sub lord.
                for (DateTime minute = day.AddMinutes(1); minute <= day.AddDays(1); minute = minute.AddMinutes(1))
                {
                    if (SubLordOfMoon(minute) != SubLordOfMoon(minute.AddMinutes(-1)))
                    {
                        changes.Add(minute);
                    }
                }
                // The lists must match in order and to the exact minute, so any extra, missing or
                // shifted change fails.
                Assert.Equal(changes, PlanetTransitCalculator.finalTransitTimes);
                string text = Field<RichTextBox>(screen, "rtxtTransitResults").Text;
                foreach (DateTime change in changes)
                {
                    // Each change is listed with a 24-hour time followed by "  :  " and its new
                    // sub lord.
                    Assert.Contains(change.ToString("ddd dd MMM yyyy HH:mm:ss") + "  :  ", text);
                    Assert.Contains(SubLordOfMoon(change) + " (Sub Lord)", text);
                }
            }
        }

        private static PlanetNames SubLordOfMoon(DateTime time)
        {
            // Index 1 is the Moon; Lords(...)[1] is the sub lord of its longitude.
            return Lords(BasicCalculator.GetSinglePlanet(time, Gmt, Longitude, Latitude, KpAyanamsha, EphePath, 1)[0])[1];
        }

        /// <summary>Sets the From and To dates of a tool window and invokes one of its handlers.</summary>
        private static void Run(Form screen, DateTime from, DateTime to, string handler)
        {
            Field<DateTimePicker>(screen, "dtpFromDate").Value = from;
            Field<DateTimePicker>(screen, "dtpToDate").Value = to;
            // The handler is private, so it is found by reflection and invoked with the window as
            // sender and empty event data.
            screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen, EventArgs.Empty });
        }

        private static void SetLongitude(PlanetTransitFinder screen, string degrees, string minutes, string seconds)
        {
            // The finder takes the target longitude as separate degree, minute and second texts.
            Field<TextBox>(screen, "txtDegrees").Text = degrees;
            Field<TextBox>(screen, "txtMinutes").Text = minutes;
            Field<TextBox>(screen, "txtSeconds").Text = seconds;
        }

        private static T Field<T>(object owner, string name)
        {
            // Only fields declared on the window's own type are found.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
