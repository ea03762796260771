using System;
using System.Collections.Generic;
using SelbeNia;
using Xunit;

// The program is single-threaded and the Swiss Ephemeris keeps global state (sidereal mode, caches): run the tests one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Independent KP arithmetic (30-degree signs, 13 deg 20 min stars, Vimshottari subs) used as the expected values of the tests.
    /// </summary>
    internal static class KpArithmetic
    {
        public const double Longitude = 77.5833;
        public const double Latitude = 12.9833;
        public const double Gmt = 5.5;
        public const int KpAyanamsha = 5;
        public const string EphePath = "/nonexistent";
        /// <summary>
        /// 360 deg over 27 stars is 13.333 deg per star.
        /// </summary>
        public const double StarWidth = 40.0 / 3.0;

        /// <summary>Vimshottari order, starting with Ketu, the lord of Ashwini.</summary>
        public static readonly PlanetNames[] Order =
        {
            PlanetNames.Ketu, PlanetNames.Venus, PlanetNames.Sun, PlanetNames.Moon, PlanetNames.Mars,
            PlanetNames.Rahu, PlanetNames.Jupiter, PlanetNames.Saturn, PlanetNames.Mercury
        };

        /// <summary>Vimshottari years of the lords of Order (120 in all).</summary>
        public static readonly double[] Years = { 7, 20, 6, 10, 7, 18, 16, 19, 17 };

        /// <summary>
        /// Sign lords indexed from the first sign, index 0.
        /// </summary>
        private static readonly PlanetNames[] SignLords =
        {
            PlanetNames.Mars, PlanetNames.Venus, PlanetNames.Mercury, PlanetNames.Moon, PlanetNames.Sun, PlanetNames.Mercury,
            PlanetNames.Venus, PlanetNames.Mars, PlanetNames.Jupiter, PlanetNames.Saturn, PlanetNames.Saturn, PlanetNames.Jupiter
        };

        public static int SignIndex(double longitude)
        {
            // Longitudes are taken as 0 <= longitude < 360. 360 would give index 12, which is past
            // the end of SignLords.
            return (int)Math.Floor(longitude / 30.0);
        }

        public static PlanetNames SignLord(double longitude)
        {
            return SignLords[SignIndex(longitude)];
        }

        public static int StarIndex(double longitude)
        {
            // The result is 0..26 for longitudes in 0..360.
            return (int)Math.Floor(longitude / StarWidth);
        }

        public static double YearsOf(PlanetNames lord)
        {
            // A lord missing from Order gives IndexOf -1, and indexing Years then throws.
            return Years[Array.IndexOf(Order, lord)];
        }

        /// <summary>Star lord, sub lord and sub-sub lord of a nirayana longitude.</summary>
        public static PlanetNames[] Lords(double longitude)
        {
            int star = StarIndex(longitude);
            int lord = star % 9;
            // The offset into the current division narrows at each level.
            double offset = longitude - star * StarWidth;
            double width = StarWidth;
            PlanetNames[] lords = new PlanetNames[3];
            lords[0] = Order[lord];
            for (int level = 1; level < 3; level++)
            {
                for (int j = 0; j < 9; j++)
                {
                    int candidate = (lord + j) % 9;
                    // Each division takes width * years / 120, starting with the current lord. For
                    // example, Ketu's sub of Ashwini is 13.333 * 7 / 120 = 0.778 deg.
                    double length = width * Years[candidate] / 120.0;
                    // j == 8 absorbs rounding at the far end, so a lord is always set.
                    if (offset < length || j == 8)
                    {
                        lords[level] = Order[candidate];
                        // Sub-subs start from the sub lord, just as subs start from the star lord.
                        lord = candidate;
                        width = length;
                        break;
                    }
                    offset -= length;
                }
            }
            return lords;
        }

        /// <summary>Starts of the KP divisions (levels 1 = subs, 2 = sub-subs), split at the sign boundaries, in order.</summary>
        public static List<double> DivisionStarts(int levels)
        {
            List<double> starts = new List<double>();
            for (int star = 0; star < 27; star++)
            {
                // The lord of star k is Order[k % 9].
                AddStarts(starts, star * StarWidth, StarWidth, star % 9, levels);
            }
            for (int sign = 0; sign < 12; sign++)
            {
                double boundary = sign * 30.0;
                // A sign boundary that already starts a division, within 1e-7, is not added twice.
                if (!starts.Exists(s => Math.Abs(s - boundary) < 1e-7))
                {
                    starts.Add(boundary);
                }
            }
            // Sorting moves the appended sign boundaries into place.
            starts.Sort();
            return starts;
        }

        private static void AddStarts(List<double> starts, double start, double width, int lord, int levels)
        {
            double position = start;
            for (int j = 0; j < 9; j++)
            {
                int candidate = (lord + j) % 9;
                double length = width * Years[candidate] / 120.0;
                if (levels == 1)
                {
                    starts.Add(position);
                }
                else
                {
                    AddStarts(starts, position, length, candidate, levels - 1);
                }
                position += length;
            }
        }

        /// <summary>Smallest difference between two angles, in degrees.</summary>
        public static double AngleDifference(double a, double b)
        {
            // Abs comes before %, so d stays in 0..360 and the result in 0..180.
            double d = Math.Abs(a - b) % 360.0;
            return d > 180.0 ? 360.0 - d : d;
        }
    }
}
