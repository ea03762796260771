/*
 * Holds shared static defaults for place, time zone, coordinates and calculation settings, plus
 * shared chart-control references, and fills a South Indian style rasi chart control from a
 * computed chart. DrawRasiKundaliForMySouthControls gathers the chart's nine planets, house cusps
 * and fortuna point into one list of HBody entries. It groups them by sign, orders each group by
 * degree within the sign, and writes one text block per sign onto the control. It then takes the
 * centre caption from GetInnerText and refreshes the control so the new text is painted. Every
 * member is static, so the fields are state shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelnoDex_Controls;
using MelnoDex_Atlas;


using MelnoDex_BaseForms;
using DevComponents.DotNetBar;
using DevComponents;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace SelbeNia
{
    public static partial class GUIManager
    {
        /// <summary>
        /// Shared reference to an atlas search screen; because it is static, every caller of
        /// GUIManager sees the same instance.
        /// </summary>
        public static MelnoDex_Atlas.AtlasSearch atlasScreen;

        /// <summary>
        /// Default location and calculation settings kept as static state. They have no
        /// initializers here, so until assigned the strings are null, the numbers zero and the
        /// flags false. GMT, longitude, latitude and time correction are doubles, so fractional
        /// values such as a 5.5-hour offset are kept exactly as given.
        /// </summary>
        public static string defaultPlaceName;
        public static string defaultRegionName;
        public static string defaultCountryName;
        public static double defaultGMT;
        public static double defaultLongitude;
        public static double defaultLatitude;
        public static double defaultTimeCorrection;
        public static int defaultAyanamsaMode;
        public static bool defaultSunRiseDefinitionDiscCenter;
        public static bool defaultNodesTrue;
        public static string astrologerName;
        public static string astrologerEMail;
        public static string defaultEphePath;
        public static double defaultConjunctionOrb;
        public static double defaultYearConstant;

        /// <summary>
        /// Chart-style flag and chart-control references shared across the application; the
        /// references stay null until some caller assigns them.
        /// </summary>
        public static bool SouthIndianCharts;
        public static SouthIndianKundali D1Kundali;
        public static New_South_Kundali NewD1SouthKundali;
        public static NorthIndianKundali D1NorthKundali;

        /// <summary>
        /// Raises both new-place flags; this method only sets them to true and never clears them,
        /// so resetting is left to whoever reads them.
        /// </summary>
        public static void CreatedEventHandler()
        {
            NewBCDBPlaceCreated = true;
            NewHCDBPlaceCreated = true;
        }

        /// <summary>
        /// Fills the twelve sign texts and the centre text of kdl from givenChart. Both arguments
        /// must be non-null, and the chart's planets, cusps and fortuna point must already carry a
        /// sign assignment and a DMS array of at least three elements. The result is a side effect
        /// on kdl; nothing is returned.
        /// </summary>
        public static void DrawRasiKundaliForMySouthControls(SouthIndianKundali kdl, Chart givenChart)
        {
            // Clearing the control first means that if a later step throws, for example on a body
            // with no sign, the control is left blank rather than showing the previous chart's
            // text.
            kdl.MeshaText = "";
            kdl.VrishabhaText = "";
            kdl.MithunaText = "";
            kdl.KatakaText = "";
            kdl.SimhaText = "";
            kdl.KanyaText = "";
            kdl.TulaText = "";
            kdl.VrischikaText = "";
            kdl.DhanusText = "";
            kdl.MakaraText = "";
            kdl.KumbhaText = "";
            kdl.MeenaText = "";

            // Local accumulators, one per sign, built up by concatenation and copied onto the
            // control only at the end.
            string meshaText = "";
            string vrishabhaText = "";
            string mithunaText = "";
            string kataText = "";
            string simhaText = "";
            string kanyaText = "";
            string tulaText = "";
            string vrischikaText = "";
            string dhanusText = "";
            string makaraText = "";
            string kumbhaText = "";
            string meenaText = "";

            // All bodies go into one list so a single pass can distribute them into signs. Each
            // HBody carries the name, alias, full longitude, in-sign longitude, DMS parts and sign
            // name of its source; the in-sign longitude drives the ordering below.
            List<HBody> allBodies = new List<HBody>();
            HBody x;

            foreach (Planet planet in givenChart.allNinePlanets)
            {
                // One entry per planet, with the planet's sign in the first divisional chart as
                // its grouping key.
                x = new HBody(planet.PlanetEnglishName.ToString(), planet.PlanetAlias.ToString(), planet.PlanetDecimalLongitude, planet.PlanetLongitudeInRasi, planet.PlanetRasiD1LongitudeDMS, planet.PlanetRasiD1.RasiSanskritName);
                allBodies.Add(x);
            }

            HBody y;

            foreach (HouseCusp cusp in givenChart.allCusps)
            {
                // One entry per house cusp, keyed by the sign recorded for the cusp.
                y = new HBody(cusp.CuspName.ToString(), cusp.CuspAlias.ToString(), cusp.CuspDecimalStartLongitude, cusp.CuspRasiLongitude, cusp.CuspRasiLongitudeDMS, cusp.CuspRasiD1.RasiSanskritName);
                allBodies.Add(y);
            }

            // The fortuna point is added last as one more body, so it sorts among the planets and
            // cusps of its sign.
            HBody z = new HBody(givenChart.currentFortuna.Name.ToString(), givenChart.currentFortuna.FortunaAlias.ToString(), givenChart.currentFortuna.DecimalLongitude, givenChart.currentFortuna.RasiLongitude, givenChart.currentFortuna.RasiLongitudeDMSD1, givenChart.currentFortuna.RasiInD1.RasiSanskritName);
            allBodies.Add(z);

            List<HBody> mesha = new List<HBody>();
            List<HBody> vrishabha = new List<HBody>();
            List<HBody> mithuna = new List<HBody>();
            List<HBody> kataka = new List<HBody>();
            List<HBody>simha = new List<HBody>();
            List<HBody>kanya = new List<HBody>();
            List<HBody>tula = new List<HBody>();
            List<HBody>vrischika = new List<HBody>();
            List<HBody> dhanus = new List<HBody>();
            List<HBody>makara = new List<HBody>();
            List<HBody>kumbha = new List<HBody>();
            List<HBody>meena = new List<HBody>();

            // Each body is tested against all twelve sign names. Because the rasi name is a single
            // value, a body lands in at most one bucket. A value matching none of the twelve is
            // dropped silently, with no error.
            foreach (HBody body in allBodies)
            {
                if (body.BodyRasiName == RasiSanskritNames.Mesha)
                {
                    mesha.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Vrishabha)
                {
                    vrishabha.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Mithuna)
                {
                    mithuna.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Kataka)
                {
                    kataka.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Simha)
                {
                    simha.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Kanya)
                {
                    kanya.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Tula)
                {
                    tula.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Vrischika)
                {
                    vrischika.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Dhanus)
                {
                    dhanus.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Makara)
                {
                    makara.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Kumbha)
                {
                    kumbha.Add(body);
                }
                if (body.BodyRasiName == RasiSanskritNames.Meena)
                {
                    meena.Add(body);
                }
            }

            // The same ordering pattern is repeated for every sign: collect the in-sign
            // longitudes, sort them, then walk the sorted values and pull out the bodies that have
            // exactly that longitude. Example: Mesha bodies at 12.5, 3.0 and 12.5 give [3.0, 12.5,
            // 12.5]. i=0 adds the body at 3.0. i=1 adds both bodies at 12.5, in their list order.
            // i=2 is skipped.
            List<double> meshaOrder = new List<double>();
            foreach (HBody body in mesha)
            {
                meshaOrder.Add(body.BodyRasiLongitude);
            }
            meshaOrder.Sort();

            List<HBody> meshaSortedOrder = new List<HBody>();

            for (int i = 0; i < meshaOrder.Count; i++)
            {
                // Skipping a value equal to its predecessor is what stops bodies that share a
                // longitude from being listed twice. The inner loop already adds every body with
                // that value on its first occurrence. This relies on exact double equality between
                // the stored and sorted values, which holds because they are the same numbers.
                if (i > 0 && meshaOrder[i] == meshaOrder[i - 1]) continue;
                foreach (HBody body in mesha)
                {
                    if (body.BodyRasiLongitude == meshaOrder[i])
                    {
                        meshaSortedOrder.Add(body);
                    }
                }
            }

            // Each body becomes one line of the form alias, space, degrees:minutes:seconds, ending
            // in a newline. For example, alias Su with DMS parts 14, 5, 30 gives "Su 14:5:30". The
            // parts use default ToString, so this code adds no zero padding.
            foreach (HBody body in meshaSortedOrder)
            {
                meshaText = meshaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // Vrishabha follows the identical ascending order, lowest in-sign degree first.
            List<double> vrishabhaOrder = new List<double>();
            foreach (HBody body in vrishabha)
            {
                vrishabhaOrder.Add(body.BodyRasiLongitude);
            }
            vrishabhaOrder.Sort();

            List<HBody> vrishabhaSortedOrder = new List<HBody>();

            for (int i = 0; i < vrishabhaOrder.Count; i++)
            {
                if (i > 0 && vrishabhaOrder[i] == vrishabhaOrder[i - 1]) continue;
                foreach (HBody body in vrishabha)
                {
                    if (body.BodyRasiLongitude == vrishabhaOrder[i])
                    {
                        vrishabhaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in vrishabhaSortedOrder)
            {
                vrishabhaText = vrishabhaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // Mithuna, ascending, same duplicate handling.
            List<double> mithunaOrder = new List<double>();
            foreach (HBody body in mithuna)
            {
                mithunaOrder.Add(body.BodyRasiLongitude);
            }
            mithunaOrder.Sort();

            List<HBody> mithunaSortedOrder = new List<HBody>();

            for (int i = 0; i < mithunaOrder.Count; i++)
            {
                if (i > 0 && mithunaOrder[i] == mithunaOrder[i - 1]) continue;
                foreach (HBody body in mithuna)
                {
                    if (body.BodyRasiLongitude == mithunaOrder[i])
                    {
                        mithunaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in mithunaSortedOrder)
            {
                mithunaText = mithunaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // Kataka, ascending, same duplicate handling.
            List<double> kataOrder = new List<double>();
            foreach (HBody body in kataka)
            {
                kataOrder.Add(body.BodyRasiLongitude);
            }
            kataOrder.Sort();

            List<HBody> kataSortedOrder = new List<HBody>();

            for (int i = 0; i < kataOrder.Count; i++)
            {
                if (i > 0 && kataOrder[i] == kataOrder[i - 1]) continue;
                foreach (HBody body in kataka)
                {
                    if (body.BodyRasiLongitude == kataOrder[i])
                    {
                        kataSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in kataSortedOrder)
            {
                kataText = kataText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // Simha, ascending, same duplicate handling.
            List<double> simhaOrder = new List<double>();
            foreach (HBody body in simha)
            {
                simhaOrder.Add(body.BodyRasiLongitude);
            }
            simhaOrder.Sort();

            List<HBody> simhaSortedOrder = new List<HBody>();

            for (int i = 0; i < simhaOrder.Count; i++)
            {
                if (i > 0 && simhaOrder[i] == simhaOrder[i - 1]) continue;
                foreach (HBody body in simha)
                {
                    if (body.BodyRasiLongitude == simhaOrder[i])
                    {
                        simhaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in simhaSortedOrder)
            {
                simhaText = simhaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // Kanya, ascending; this is the last sign listed lowest degree first.
            List<double> kanyaOrder = new List<double>();
            foreach (HBody body in kanya)
            {
                kanyaOrder.Add(body.BodyRasiLongitude);
            }
            kanyaOrder.Sort();

            List<HBody> kanyaSortedOrder = new List<HBody>();

            for (int i = 0; i < kanyaOrder.Count; i++)
            {
                if (i > 0 && kanyaOrder[i] == kanyaOrder[i - 1]) continue;
                foreach (HBody body in kanya)
                {
                    if (body.BodyRasiLongitude == kanyaOrder[i])
                    {
                        kanyaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in kanyaSortedOrder)
            {
                kanyaText = kanyaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> tulaOrder = new List<double>();
            foreach (HBody body in tula)
            {
                tulaOrder.Add(body.BodyRasiLongitude);
            }
            // From Tula onward, the sorted longitudes are reversed, so the highest degree is
            // listed first. Example: Tula bodies at 5.0 and 20.0 give [20.0, 5.0]. Equal values
            // stay adjacent after reversal, so the duplicate skip below still works.
            tulaOrder.Sort();
            tulaOrder.Reverse();

            List<HBody> tulaSortedOrder = new List<HBody>();

            for (int i = 0; i < tulaOrder.Count; i++)
            {
                if (i > 0 && tulaOrder[i] == tulaOrder[i - 1]) continue;
                foreach (HBody body in tula)
                {
                    if (body.BodyRasiLongitude == tulaOrder[i])
                    {
                        tulaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in tulaSortedOrder)
            {
                tulaText = tulaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> vrischikOrder = new List<double>();
            foreach (HBody body in vrischika)
            {
                vrischikOrder.Add(body.BodyRasiLongitude);
            }
            // Vrischika, descending, like Tula.
            vrischikOrder.Sort();
            vrischikOrder.Reverse();

            List<HBody> vrischikaSortedOrder = new List<HBody>();

            for (int i = 0; i < vrischikOrder.Count; i++)
            {
                if (i > 0 && vrischikOrder[i] == vrischikOrder[i - 1]) continue;
                foreach (HBody body in vrischika)
                {
                    if (body.BodyRasiLongitude == vrischikOrder[i])
                    {
                        vrischikaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in vrischikaSortedOrder)
            {
                vrischikaText = vrischikaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> dhanusOrder = new List<double>();
            foreach (HBody body in dhanus)
            {
                dhanusOrder.Add(body.BodyRasiLongitude);
            }
            // Dhanus, descending.
            dhanusOrder.Sort();
            dhanusOrder.Reverse();

            List<HBody> dhanuSortedOrder = new List<HBody>();

            for (int i = 0; i < dhanusOrder.Count; i++)
            {
                if (i > 0 && dhanusOrder[i] == dhanusOrder[i - 1]) continue;
                foreach (HBody body in dhanus)
                {
                    if (body.BodyRasiLongitude == dhanusOrder[i])
                    {
                        dhanuSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in dhanuSortedOrder)
            {
                dhanusText = dhanusText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> makaraOrder = new List<double>();
            foreach (HBody body in makara)
            {
                makaraOrder.Add(body.BodyRasiLongitude);
            }
            // Makara, descending.
            makaraOrder.Sort();
            makaraOrder.Reverse();

            List<HBody> makaraSortedOrder = new List<HBody>();

            for (int i = 0; i < makaraOrder.Count; i++)
            {
                if (i > 0 && makaraOrder[i] == makaraOrder[i - 1]) continue;
                foreach (HBody body in makara)
                {
                    if (body.BodyRasiLongitude == makaraOrder[i])
                    {
                        makaraSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in makaraSortedOrder)
            {
                makaraText = makaraText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> kumbhaOrder = new List<double>();
            foreach (HBody body in kumbha)
            {
                kumbhaOrder.Add(body.BodyRasiLongitude);
            }
            // Kumbha, descending.
            kumbhaOrder.Sort();
            kumbhaOrder.Reverse();

            List<HBody> kumbhaSortedOrder = new List<HBody>();

            for (int i = 0; i < kumbhaOrder.Count; i++)
            {
                if (i > 0 && kumbhaOrder[i] == kumbhaOrder[i - 1]) continue;
                foreach (HBody body in kumbha)
                {
                    if (body.BodyRasiLongitude == kumbhaOrder[i])
                    {
                        kumbhaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in kumbhaSortedOrder)
            {
                kumbhaText = kumbhaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            List<double> meenaOrder = new List<double>();
            foreach (HBody body in meena)
            {
                meenaOrder.Add(body.BodyRasiLongitude);
            }
            // Meena, descending; this is the last of the six signs that are reversed.
            meenaOrder.Sort();
            meenaOrder.Reverse();

            List<HBody> meenaSortedOrder = new List<HBody>();

            for (int i = 0; i < meenaOrder.Count; i++)
            {
                if (i > 0 && meenaOrder[i] == meenaOrder[i - 1]) continue;
                foreach (HBody body in meena)
                {
                    if (body.BodyRasiLongitude == meenaOrder[i])
                    {
                        meenaSortedOrder.Add(body);
                    }
                }
            }

            foreach (HBody body in meenaSortedOrder)
            {
                meenaText = meenaText + body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // All twelve texts are assigned together, only after every block has been built. A
            // sign with no bodies gets an empty string.
            kdl.MeshaText = meshaText;
            kdl.VrishabhaText = vrishabhaText;
            kdl.MithunaText = mithunaText;
            kdl.KatakaText = kataText;
            kdl.SimhaText = simhaText;
            kdl.KanyaText = kanyaText;
            kdl.TulaText = tulaText;
            kdl.VrischikaText = vrischikaText;
            kdl.DhanusText = dhanusText;
            kdl.MakaraText = makaraText;
            kdl.KumbhaText = kumbhaText;
            kdl.MeenaText = meenaText;

            // The centre caption is built from the same chart, so the sign texts and caption
            // always describe one chart.
            kdl.InnerText = GetInnerText("", givenChart);
            // Repaints the control so the new texts show at once instead of on the next paint.
            kdl.Refresh();
        }

        /// <summary>
        /// Builds a six-line caption: chart label, place name, longitude with its direction,
        /// latitude with its direction, time zone and ayanamsa. The last line has no trailing
        /// newline. The string is derived entirely from givenChart and has no side effects.
        /// </summary>
        public static string GetInnerText(string kundaliType, Chart givenChart)
        {
            string innerText = "";

            double[] longitudeInDMS = new double[3];
            double[] latitudeInDMS = new double[3];

            // Each decimal coordinate is converted to a three-part degrees, minutes, seconds
            // array; the indexing below needs at least three elements.
            longitudeInDMS = BasicCalculator.DecimalToDMSHMS(givenChart.chartLongitude);
            latitudeInDMS = BasicCalculator.DecimalToDMSHMS(givenChart.chartLatitude);

            // Each array passes through RemoveNegativeSign before formatting. The hemisphere is
            // shown separately by the direction strings appended on the caption lines.
            longitudeInDMS = RemoveNegativeSign(longitudeInDMS);
            latitudeInDMS = RemoveNegativeSign(latitudeInDMS);

            // Parts are joined with colons using default number formatting. For example, the parts
            // 73, 30, 0 become "73:30:0".
            string birthLongitudeInDMSString = longitudeInDMS[0].ToString() + ":" + longitudeInDMS[1].ToString() + ":" + longitudeInDMS[2].ToString();
            string birthLatitudeInDMSString = latitudeInDMS[0].ToString() + ":" + latitudeInDMS[1].ToString() + ":" + latitudeInDMS[2].ToString();

            // The time-zone offset is concatenated with default double formatting, so an offset of
            // 5.5 prints as "Time Zone: 5.5". The ayanamsa line uses the chart's own mode string.
            innerText = givenChart.LabelToFill + "\n" + givenChart.chartPlaceName + "\n" + birthLongitudeInDMSString + " " + givenChart.GetLongitudeDirectionAsString() + "\n" + birthLatitudeInDMSString + " " + givenChart.GetLatitudeDirectionAsString() + "\n" + "Time Zone: " + givenChart.chartGMTOffSet + "\n" + "Ayanamsa: " + givenChart.GetAyanamshaModeString();
            return innerText;
        }
    }
}
