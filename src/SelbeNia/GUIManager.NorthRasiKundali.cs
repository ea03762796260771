/*
 * Fills the twelve houses of a North Indian kundali control from a chart's rasi (D1) placements.
 * The method takes the rasi of the lagna cusp as house one and numbers the other houses by
 * counting forward through the twelve rasis. It then gathers every planet, every cusp and the
 * fortuna point into one list, drops each into the house whose rasi number it shares, and orders
 * each house's bodies by longitude within the rasi. Finally it writes each house's rasi number and
 * a multi-line label text to the control and calls Refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace SelbeNia
{
    public static partial class GUIManager
    {
        /// <summary>
        /// Writes two things per house onto kdl: the rasi number as a string and a text with one
        /// line per body. It reads givenChart.currentLagnaCusp, allNinePlanets, allCusps and
        /// currentFortuna. The only output is the changed state of kdl.
        /// </summary>
        public static void DrawRasiKundaliForMyNorthControls(MelnoDex_Controls.NorthIndianKundali kdl, Chart givenChart)
        {
            // All twenty-four house properties are blanked before any chart data is read. If a
            // later step throws, for example on a missing fortuna or rasi, the control is left
            // with empty houses rather than the previous chart's contents.
            kdl.FirstHouseNumber = "";
            kdl.SecondHouseNumber = "";
            kdl.ThirdHouseNumber = "";
            kdl.FourthHouseNumber = "";
            kdl.FifthHouseNumber = "";
            kdl.SixthHouseNumber = "";
            kdl.SeventhHouseNumber = "";
            kdl.EigthHouseNumber = "";
            kdl.NinthHouseNumber = "";
            kdl.TenthHouseNumber = "";
            kdl.EleventhHouseNumber = "";
            kdl.TwelfthHouseNumber = "";

            kdl.FirstHouseText = "";
            kdl.SecondHouseText = "";
            kdl.ThirdHouseText = "";
            kdl.FourthHouseText = "";
            kdl.FifthHouseText = "";
            kdl.SixthHouseText = "";
            kdl.SeventhHouseText = "";
            kdl.EigthHouseText = "";
            kdl.NinthHouseText = "";
            kdl.TenthHouseText = "";
            kdl.EleventhHouseText = "";
            kdl.TwelfthHouseText = "";

            // Each house's label is built in a local string and only copied to kdl at the end. The
            // control is therefore not touched again until every house text is complete.
            string first_house_text = "";
            string second_house_text = "";
            string third_house_text = "";
            string fourth_house_text = "";
            string fifth_house_text = "";
            string sixth_house_text = "";
            string seventh_house_text = "";
            string eigth_house_text = "";
            string ninth_house_text = "";
            string tenth_house_text = "";
            string eleventh_house_text = "";
            string twelfth_house_text = "";

            // House one takes the rasi of the lagna cusp, and each following house takes the next
            // rasi. A single subtraction of 12 wraps the count back to the start. Example: lagna
            // rasi 10 gives 10, 11, 12, then 13 becomes 1, then 2 … 9 for the twelfth house.
            // Because only one wrap is applied, the twelve values are a permutation of 1..12 only
            // when the lagna rasi number is itself in 1..12.
            int first_rasi = givenChart.currentLagnaCusp.CuspRasiD1.RasiNumber;
            int second_rasi = first_rasi + 1; if (second_rasi > 12) { second_rasi -= 12; }
            int third_rasi = second_rasi + 1; if (third_rasi > 12) { third_rasi -= 12; }
            int fourth_rasi = third_rasi + 1; if (fourth_rasi > 12) { fourth_rasi -= 12; }
            int fifth_rasi = fourth_rasi + 1; if (fifth_rasi > 12) { fifth_rasi -= 12; }
            int sixth_rasi = fifth_rasi + 1; if (sixth_rasi > 12) { sixth_rasi -= 12; }
            int seventh_rasi = sixth_rasi + 1; if (seventh_rasi > 12) { seventh_rasi -= 12; }
            int eigth_rasi = seventh_rasi + 1; if (eigth_rasi > 12) { eigth_rasi -= 12; }
            int ninth_rasi = eigth_rasi + 1; if (ninth_rasi > 12) { ninth_rasi -= 12; }
            int tenth_rasi = ninth_rasi + 1; if (tenth_rasi > 12) { tenth_rasi -= 12; }
            int eleventh_rasi = tenth_rasi + 1; if (eleventh_rasi > 12) { eleventh_rasi -= 12; }
            int twelfth_rasi = eleventh_rasi + 1; if (twelfth_rasi > 12) { twelfth_rasi -= 12; }

            // Planets, cusps and fortuna are turned into one common NHBody shape. The
            // house-assignment and sorting steps below can then handle every point the same way,
            // without checking its kind.
            List<NHBody> bodies = new List<NHBody>();

            // Planets use their decimal longitude, their longitude within the rasi, their DMS
            // value and the Sanskrit name of their D1 rasi.
            foreach (var p in givenChart.allNinePlanets)
            {
                NHBody b = new NHBody(p.PlanetEnglishName.ToString(), p.PlanetAlias.ToString(), p.PlanetDecimalLongitude, p.PlanetLongitudeInRasi, p.PlanetRasiD1LongitudeDMS, p.PlanetRasiD1.RasiSanskritName);
                bodies.Add(b);
            }

            // Every cusp is added, the lagna cusp included, so each cusp also shows up as a line
            // in its house text.
            foreach (var c in givenChart.allCusps)
            {
                NHBody b = new NHBody(c.CuspName.ToString(), c.CuspAlias.ToString(), c.CuspDecimalStartLongitude, c.CuspRasiLongitude, c.CuspRasiLongitudeDMS, c.CuspRasiD1.RasiSanskritName);
                bodies.Add(b);
            }

            // The fortuna point is added last, as one extra body with the same fields.
            NHBody fortuna = new NHBody(givenChart.currentFortuna.Name.ToString(), givenChart.currentFortuna.FortunaAlias.ToString(), givenChart.currentFortuna.DecimalLongitude, givenChart.currentFortuna.RasiLongitude, givenChart.currentFortuna.RasiLongitudeDMSD1, givenChart.currentFortuna.RasiInD1.RasiSanskritName);
            bodies.Add(fortuna);

            // There is one bucket per house. The index of a bucket matches the rasi variable with
            // the same ordinal name computed above.
            List<NHBody> first_house = new List<NHBody>();
            List<NHBody> second_house = new List<NHBody>();
            List<NHBody> third_house = new List<NHBody>();
            List<NHBody> fourth_house = new List<NHBody>();
            List<NHBody> fifth_house = new List<NHBody>();
            List<NHBody> sixth_house = new List<NHBody>();
            List<NHBody> seventh_house = new List<NHBody>();
            List<NHBody> eigth_house = new List<NHBody>();
            List<NHBody> ninth_house = new List<NHBody>();
            List<NHBody> tenth_house = new List<NHBody>();
            List<NHBody> eleventh_house = new List<NHBody>();
            List<NHBody> twelfth_house = new List<NHBody>();

            // A body goes into every house whose rasi number equals its BodyRasiNumber. When the
            // lagna rasi is in 1..12, the twelve rasi numbers are distinct, so each body lands in
            // at most one house. A body whose rasi number matches none of them is left out of the
            // chart entirely.
            foreach (var x in bodies)
            {
                if (x.BodyRasiNumber == first_rasi) { first_house.Add(x); }
                if (x.BodyRasiNumber == second_rasi) { second_house.Add(x); }
                if (x.BodyRasiNumber == third_rasi) { third_house.Add(x); }
                if (x.BodyRasiNumber == fourth_rasi) { fourth_house.Add(x); }
                if (x.BodyRasiNumber == fifth_rasi) { fifth_house.Add(x); }
                if (x.BodyRasiNumber == sixth_rasi) { sixth_house.Add(x); }
                if (x.BodyRasiNumber == seventh_rasi) { seventh_house.Add(x); }
                if (x.BodyRasiNumber == eigth_rasi) { eigth_house.Add(x); }
                if (x.BodyRasiNumber == ninth_rasi) { ninth_house.Add(x); }
                if (x.BodyRasiNumber == tenth_rasi) { tenth_house.Add(x); }
                if (x.BodyRasiNumber == eleventh_rasi) { eleventh_house.Add(x); }
                if (x.BodyRasiNumber == twelfth_rasi) { twelfth_house.Add(x); }
            }

            // lons holds the in-rasi longitudes of one house at a time. It is reused for all
            // twelve houses and cleared before each reuse. sortedBodies is replaced with a fresh
            // list for each house.
            List<double> lons = new List<double>();
            List<NHBody> sortedBodies;
            foreach (var body in first_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            // Houses 1, 2, 9, 10, 11 and 12 list their bodies from the highest in-rasi longitude
            // to the lowest, so the sort is followed by a reverse. Houses 3 to 8 below skip the
            // reverse and list from lowest to highest.
            lons.Sort();
            lons.Reverse();
            sortedBodies = new List<NHBody>();
            // Bodies are rebuilt in the order of the sorted longitudes by scanning the house for
            // every body with that exact longitude. Matching uses exact double equality.
            for (int i = 0; i < lons.Count; i++)
            {
                // When several bodies share one longitude, the first time that value is reached
                // already adds all of them. Later copies of the same value are skipped. Example:
                // longitudes 5.2, 5.2, 3.1 give i=0 adding both bodies at 5.2, i=1 skipped, i=2
                // adding the body at 3.1. Without the skip, each tied body would appear twice.
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in first_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            // Each body becomes one line of the form "alias d:m:s" ending in a newline.
            // BodyLongitudeDMS is read as a three-element sequence of degrees, minutes and
            // seconds. A house with no bodies keeps an empty string.
            foreach (var body in sortedBodies)
            {
                first_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // lons must be cleared here, or house two's sort would also include house one's
            // longitudes. The resulting house one values would then match no house-two body.
            lons.Clear();
            foreach (var body in second_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            lons.Sort();
            lons.Reverse();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in second_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                second_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in third_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            // Houses 3 to 8 differ from the other houses only in that no Reverse follows the sort.
            // Their bodies therefore go from the lowest in-rasi longitude to the highest.
            lons.Sort();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in third_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                third_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in fourth_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            // Same ascending order as house three. The duplicate skip works here too, because
            // equal values still sit next to each other after an ascending sort.
            lons.Sort();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in fourth_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                fourth_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in fifth_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            lons.Sort();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in fifth_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                fifth_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in sixth_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            lons.Sort();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in sixth_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                sixth_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in seventh_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            // The seventh house is ordered ascending, like houses 3 to 8.
            lons.Sort();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in seventh_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                seventh_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in eigth_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            // The eighth house is the last one in ascending order. From the ninth house on, the
            // reverse comes back.
            lons.Sort();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in eigth_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                eigth_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in ninth_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            lons.Sort();
            // From the ninth house on, longitudes are again reversed into descending order,
            // matching houses one and two.
            lons.Reverse();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in ninth_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                ninth_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in tenth_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            lons.Sort();
            lons.Reverse();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in tenth_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                tenth_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in eleventh_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            lons.Sort();
            lons.Reverse();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in eleventh_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                eleventh_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            lons.Clear();
            foreach (var body in twelfth_house)
            {
                lons.Add(body.BodyRasiLongitude);
            }
            // The twelfth house closes the descending group. Its text is the last one built before
            // the results are copied to the control.
            lons.Sort();
            lons.Reverse();
            sortedBodies = new List<NHBody>();
            for (int i = 0; i < lons.Count; i++)
            {
                if (i > 0 && lons[i] == lons[i - 1]) continue;
                foreach (var body in twelfth_house)
                {
                    if (body.BodyRasiLongitude == lons[i]) { sortedBodies.Add(body); }
                }
            }
            foreach (var body in sortedBodies)
            {
                twelfth_house_text += body.BodyAlias.ToString() + " " + body.BodyLongitudeDMS[0].ToString() + ":" + body.BodyLongitudeDMS[1].ToString() + ":" + body.BodyLongitudeDMS[2].ToString() + "\n";
            }

            // The rasi numbers are written as plain decimal strings, for example "1" to "12", with
            // the same ordinal-to-house mapping used when the bodies were bucketed.
            kdl.FirstHouseNumber = first_rasi.ToString();
            kdl.SecondHouseNumber = second_rasi.ToString();
            kdl.ThirdHouseNumber = third_rasi.ToString();
            kdl.FourthHouseNumber = fourth_rasi.ToString();
            kdl.FifthHouseNumber = fifth_rasi.ToString();
            kdl.SixthHouseNumber = sixth_rasi.ToString();
            kdl.SeventhHouseNumber = seventh_rasi.ToString();
            kdl.EigthHouseNumber = eigth_rasi.ToString();
            kdl.NinthHouseNumber = ninth_rasi.ToString();
            kdl.TenthHouseNumber = tenth_rasi.ToString();
            kdl.EleventhHouseNumber = eleventh_rasi.ToString();
            kdl.TwelfthHouseNumber = twelfth_rasi.ToString();

            // Each house text replaces the blank set at the start. Any text left by an earlier
            // call has already been cleared, so values never build up across calls.
            kdl.FirstHouseText = first_house_text;
            kdl.SecondHouseText = second_house_text;
            kdl.ThirdHouseText = third_house_text;
            kdl.FourthHouseText = fourth_house_text;
            kdl.FifthHouseText = fifth_house_text;
            kdl.SixthHouseText = sixth_house_text;
            kdl.SeventhHouseText = seventh_house_text;
            kdl.EigthHouseText = eigth_house_text;
            kdl.NinthHouseText = ninth_house_text;
            kdl.TenthHouseText = tenth_house_text;
            kdl.EleventhHouseText = eleventh_house_text;
            kdl.TwelfthHouseText = twelfth_house_text;

            // Called once, after all twenty-four number and text properties have been assigned.
            // The control therefore receives the full set of new values before this call.
            kdl.Refresh();

        }

    
    }
}
