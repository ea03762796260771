/*
 * Turns a Chart's per-planet significator lists into two display controls: a WinForms ListView
 * grid with one row per planet, and a DotNetBar LabelX legend that explains the grid's markers.
 * FillListWithPlanetSLSigLists rebuilds the ListView from scratch on each call. It reads nine
 * fixed planet objects from the chart and formats each of their house-number lists into a text
 * cell. Row order, column order and the order in which sub-items are appended are tied together,
 * so a new column needs a header and a matching block of sub-items at the same position.
 * FillLabelWithSigListsLegend writes only fixed text and does not read the chart, so the two
 * methods can be called in either order.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using System.Drawing;


namespace SelbeNia
{
    public static partial class GUIManager
    {
        /// <summary>
        /// Fills the given ListView with a Details-view grid of nine rows, Sun through Ketu in a
        /// fixed order, and seven columns. The columns are the planet name, five house-number lists
        /// taken from each planet's SubLordFor, VeryStrongSignificatorFor, StrongSignificatorFor,
        /// IntermediateSignificatorFor and RegularSignificatorFor collections, and an agent column.
        /// givenChart, each of its nine current planet properties and all their lists must be
        /// non-null, because every one is dereferenced without a check. Earlier columns and rows
        /// are discarded, so each call replaces the grid rather than adding to it. As with any
        /// WinForms control, the call must run on the thread that owns the ListView.
        /// </summary>
        public static void FillListWithPlanetSLSigLists(ListView lvCuspSignificators, Chart givenChart)
        {
            // BeginUpdate suspends repainting while dozens of cells are added. It is paired with
            // EndUpdate at the very end of the method, and the control stays frozen until that
            // call runs.
            lvCuspSignificators.BeginUpdate();
            // ListView.Clear removes columns as well as items. This matters because the seven
            // headers below are added again on every call, and without it a second call would
            // leave fourteen columns.
            lvCuspSignificators.Clear();
            lvCuspSignificators.Items.Clear();
            // Sub-items and column headers are only shown in Details view, so the grid layout
            // depends on this setting.
            lvCuspSignificators.View = System.Windows.Forms.View.Details;
            // These widths are only starting values: AutoResizeColumns near the end sizes every
            // column to its content and replaces them.
            lvCuspSignificators.Columns.Add("Planet", 125, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("SL For", 175, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[A] For", 175, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[B] For", 175, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[C] For", 175, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[D] For", 175, HorizontalAlignment.Left);
            // The Agent column is filled only on the Venus and Mars rows further down; the other
            // seven rows have no cell for it and show blank there.
            lvCuspSignificators.Columns.Add("Agent", 175, HorizontalAlignment.Left);

            // Items are created and added in the order Sun, Moon, Mercury, Venus, Mars, Jupiter,
            // Saturn, Rahu, Ketu, and item1 to item9 keep that mapping for the rest of the method.
            // The agent cells below rely on item4 being Venus and item5 being Mars. Each row's
            // first cell is the planet's English name.
            ListViewItem item1 = new ListViewItem(givenChart.currentSunPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item1);
            ListViewItem item2 = new ListViewItem(givenChart.currentMoonPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item2);
            ListViewItem item3 = new ListViewItem(givenChart.currentMercuryPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item3);
            ListViewItem item4 = new ListViewItem(givenChart.currentVenusPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item4);
            ListViewItem item5 = new ListViewItem(givenChart.currentMarsPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item5);
            ListViewItem item6 = new ListViewItem(givenChart.currentJupiterPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item6);
            ListViewItem item7 = new ListViewItem(givenChart.currentSaturnPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item7);
            ListViewItem item8 = new ListViewItem(givenChart.currentRahuPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item8);
            ListViewItem item9 = new ListViewItem(givenChart.currentKetuPlanet.PlanetEnglishName.ToString());
            lvCuspSignificators.Items.Add(item9);




            // A planet flagged IsInOwnStar gets an orange background on its row item. The nine
            // checks are independent, so any number of rows, from none to all nine, can be
            // highlighted.
            if (givenChart.currentSunPlanet.IsInOwnStar == true)
            {
                item1.BackColor = Color.Orange;
                // With UseItemStyleForSubItems off, the sub-items added later keep their own
                // style, so the orange fills only the planet-name cell rather than the whole row.
                item1.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentMoonPlanet.IsInOwnStar == true)
            {
                item2.BackColor = Color.Orange;
                item2.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentMercuryPlanet.IsInOwnStar == true)
            {
                item3.BackColor = Color.Orange;
                item3.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentVenusPlanet.IsInOwnStar == true)
            {
                item4.BackColor = Color.Orange;
                item4.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentMarsPlanet.IsInOwnStar == true)
            {
                item5.BackColor = Color.Orange;
                item5.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentJupiterPlanet.IsInOwnStar == true)
            {
                item6.BackColor = Color.Orange;
                item6.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentSaturnPlanet.IsInOwnStar == true)
            {
                item7.BackColor = Color.Orange;
                item7.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentRahuPlanet.IsInOwnStar == true)
            {
                item8.BackColor = Color.Orange;
                item8.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentKetuPlanet.IsInOwnStar == true)
            {
                item9.BackColor = Color.Orange;
                item9.UseItemStyleForSubItems = false;
            }
            // A planet flagged NoPlanetsInOwnStar gets the marker "(*)" appended to its name, so
            // "Mars" becomes "Mars(*)". This check is separate from the orange highlight, so a row
            // can carry both. The legend written by FillLabelWithSigListsLegend explains both
            // markers.
            if (givenChart.currentSunPlanet.NoPlanetsInOwnStar == true)
            {
                // The item is already in the list, but it is the same object, so the changed text
                // shows in the grid.
                item1.Text += "(*)";
                item1.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentMoonPlanet.NoPlanetsInOwnStar == true)
            {
                item2.Text += "(*)";
                item2.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentMercuryPlanet.NoPlanetsInOwnStar == true)
            {
                item3.Text += "(*)";
                item3.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentVenusPlanet.NoPlanetsInOwnStar == true)
            {
                item4.Text += "(*)";
                item4.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentMarsPlanet.NoPlanetsInOwnStar == true)
            {
                item5.Text += "(*)";
                item5.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentJupiterPlanet.NoPlanetsInOwnStar == true)
            {
                item6.Text += "(*)";
                item6.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentSaturnPlanet.NoPlanetsInOwnStar == true)
            {
                item7.Text += "(*)";
                item7.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentRahuPlanet.NoPlanetsInOwnStar == true)
            {
                item8.Text += "(*)";
                item8.UseItemStyleForSubItems = false;
            }
            if (givenChart.currentKetuPlanet.NoPlanetsInOwnStar == true)
            {
                item9.Text += "(*)";
                item9.UseItemStyleForSubItems = false;
            }

            // One string per planet for the SL For column, built from that planet's SubLordFor
            // list. Each starts empty, so the concatenation below produces only the formatted
            // list.
            String SLListForSun = "";
            String SLListForMoon = "";
            String SLListForMercury = "";
            String SLListForVenus = "";
            String SLListForMars = "";
            String SLListForJupiter = "";
            String SLListForSaturn = "";
            String SLListForRahu = "";
            String SLListForKetu = "";

            //FILL SL SIG SUIB ITEM
            if (givenChart.currentSunPlanet.SubLordFor.Count == 0)
            {
                // An empty list is shown as " - ", with a space on each side, so the cell is never
                // blank.
                SLListForSun += " - ";
            }
            else
            {
                // Count was checked above, so this loop runs at least once.
                foreach (Int32 houseNumber in givenChart.currentSunPlanet.SubLordFor)
                {
                    // Each house number is followed by two spaces, which leaves a trailing gap:
                    // for SubLordFor {2, 6, 11} the cell reads "2  6  11  ". Numbers appear in the
                    // list's own enumeration order, with no sorting or de-duplication here.
                    SLListForSun = SLListForSun + houseNumber.ToString() + "  ";
                }
            }
            // The same empty check and formatting repeat for each of the nine planets and for each
            // of the five list kinds below. A format change has to be made in all forty-five
            // blocks to keep the cells consistent.
            if (givenChart.currentMoonPlanet.SubLordFor.Count == 0)
            {
                SLListForMoon += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMoonPlanet.SubLordFor)
                {
                    SLListForMoon = SLListForMoon + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMercuryPlanet.SubLordFor.Count == 0)
            {
                SLListForMercury += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMercuryPlanet.SubLordFor)
                {
                    SLListForMercury = SLListForMercury + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentVenusPlanet.SubLordFor.Count == 0)
            {
                SLListForVenus += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentVenusPlanet.SubLordFor)
                {
                    SLListForVenus = SLListForVenus + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMarsPlanet.SubLordFor.Count == 0)
            {
                SLListForMars += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMarsPlanet.SubLordFor)
                {
                    SLListForMars = SLListForMars + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentJupiterPlanet.SubLordFor.Count == 0)
            {
                SLListForJupiter += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentJupiterPlanet.SubLordFor)
                {
                    SLListForJupiter = SLListForJupiter + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentSaturnPlanet.SubLordFor.Count == 0)
            {
                SLListForSaturn += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSaturnPlanet.SubLordFor)
                {
                    SLListForSaturn = SLListForSaturn + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentRahuPlanet.SubLordFor.Count == 0)
            {
                SLListForRahu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentRahuPlanet.SubLordFor)
                {
                    SLListForRahu = SLListForRahu + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentKetuPlanet.SubLordFor.Count == 0)
            {
                SLListForKetu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentKetuPlanet.SubLordFor)
                {
                    SLListForKetu = SLListForKetu + houseNumber.ToString() + "  ";
                }
            }




            // Each row's first added sub-item becomes its second column, SL For. The five groups
            // of SubItems.Add calls below must stay in this order to line up with the headers.
            item1.SubItems.Add(SLListForSun);
            item2.SubItems.Add(SLListForMoon);
            item3.SubItems.Add(SLListForMercury);
            item4.SubItems.Add(SLListForVenus);
            item5.SubItems.Add(SLListForMars);
            item6.SubItems.Add(SLListForJupiter);
            item7.SubItems.Add(SLListForSaturn);
            item8.SubItems.Add(SLListForRahu);
            item9.SubItems.Add(SLListForKetu);

            // Strings for the "[A] For" column, formatted the same way from each planet's
            // VeryStrongSignificatorFor list.
            string forSun = "";
            string forMoon = "";
            string forMercury = "";
            string forVenus = "";
            string forMars = "";
            string forJupiter = "";
            string forSaturn = "";
            string forRahu = "";
            string forKetu = "";

            //FILL VSIG SUB ITEM
            if (givenChart.currentSunPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forSun += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSunPlanet.VeryStrongSignificatorFor)
                {
                    forSun = forSun + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMoonPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forMoon += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMoonPlanet.VeryStrongSignificatorFor)
                {
                    forMoon = forMoon + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMercuryPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forMercury += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMercuryPlanet.VeryStrongSignificatorFor)
                {
                    forMercury = forMercury + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentVenusPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forVenus += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentVenusPlanet.VeryStrongSignificatorFor)
                {
                    forVenus = forVenus + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMarsPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forMars += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMarsPlanet.VeryStrongSignificatorFor)
                {
                    forMars = forMars + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentJupiterPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forJupiter += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentJupiterPlanet.VeryStrongSignificatorFor)
                {
                    forJupiter = forJupiter + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentSaturnPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forSaturn += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSaturnPlanet.VeryStrongSignificatorFor)
                {
                    forSaturn = forSaturn + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentRahuPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forRahu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentRahuPlanet.VeryStrongSignificatorFor)
                {
                    forRahu = forRahu + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentKetuPlanet.VeryStrongSignificatorFor.Count == 0)
            {
                forKetu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentKetuPlanet.VeryStrongSignificatorFor)
                {
                    forKetu = forKetu + houseNumber.ToString() + "  ";
                }
            }

            // Appended as the third cell of each row, under the "[A] For" header.
            item1.SubItems.Add(forSun);
            item2.SubItems.Add(forMoon);
            item3.SubItems.Add(forMercury);
            item4.SubItems.Add(forVenus);
            item5.SubItems.Add(forMars);
            item6.SubItems.Add(forJupiter);
            item7.SubItems.Add(forSaturn);
            item8.SubItems.Add(forRahu);
            item9.SubItems.Add(forKetu);

            // Strings for the "[B] For" column, built from StrongSignificatorFor with the same " -
            // " and two-space rules.
            string Many_forSun = "";
            string Many_forMoon = "";
            string Many_forMercury = "";
            string Many_forVenus = "";
            string Many_forMars = "";
            string Many_forJupiter = "";
            string Many_forSaturn = "";
            string Many_forRahu = "";
            string Many_forKetu = "";

            //FILL B SUB ITEM
            if (givenChart.currentSunPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forSun += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSunPlanet.StrongSignificatorFor)
                {
                    Many_forSun = Many_forSun + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMoonPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forMoon += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMoonPlanet.StrongSignificatorFor)
                {
                    Many_forMoon = Many_forMoon + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMercuryPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forMercury += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMercuryPlanet.StrongSignificatorFor)
                {
                    Many_forMercury = Many_forMercury + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentVenusPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forVenus += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentVenusPlanet.StrongSignificatorFor)
                {
                    Many_forVenus = Many_forVenus + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMarsPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forMars += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMarsPlanet.StrongSignificatorFor)
                {
                    Many_forMars = Many_forMars + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentJupiterPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forJupiter += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentJupiterPlanet.StrongSignificatorFor)
                {
                    Many_forJupiter = Many_forJupiter + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentSaturnPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forSaturn += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSaturnPlanet.StrongSignificatorFor)
                {
                    Many_forSaturn = Many_forSaturn + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentRahuPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forRahu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentRahuPlanet.StrongSignificatorFor)
                {
                    Many_forRahu = Many_forRahu + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentKetuPlanet.StrongSignificatorFor.Count == 0)
            {
                Many_forKetu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentKetuPlanet.StrongSignificatorFor)
                {
                    Many_forKetu = Many_forKetu + houseNumber.ToString() + "  ";
                }
            }

            // Fourth cell of each row, under "[B] For".
            item1.SubItems.Add(Many_forSun);
            item2.SubItems.Add(Many_forMoon);
            item3.SubItems.Add(Many_forMercury);
            item4.SubItems.Add(Many_forVenus);
            item5.SubItems.Add(Many_forMars);
            item6.SubItems.Add(Many_forJupiter);
            item7.SubItems.Add(Many_forSaturn);
            item8.SubItems.Add(Many_forRahu);
            item9.SubItems.Add(Many_forKetu);


            // Strings for the "[C] For" column, built from IntermediateSignificatorFor in the same
            // format.
            string Few_forSun = "";
            string Few_forMoon = "";
            string Few_forMercury = "";
            string Few_forVenus = "";
            string Few_forMars = "";
            string Few_forJupiter = "";
            string Few_forSaturn = "";
            string Few_forRahu = "";
            string Few_forKetu = "";

            //FILL C SUB ITEM
            if (givenChart.currentSunPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forSun += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSunPlanet.IntermediateSignificatorFor)
                {
                    Few_forSun = Few_forSun + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMoonPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forMoon += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMoonPlanet.IntermediateSignificatorFor)
                {
                    Few_forMoon = Few_forMoon + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMercuryPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forMercury += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMercuryPlanet.IntermediateSignificatorFor)
                {
                    Few_forMercury = Few_forMercury + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentVenusPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forVenus += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentVenusPlanet.IntermediateSignificatorFor)
                {
                    Few_forVenus = Few_forVenus + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMarsPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forMars += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMarsPlanet.IntermediateSignificatorFor)
                {
                    Few_forMars = Few_forMars + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentJupiterPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forJupiter += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentJupiterPlanet.IntermediateSignificatorFor)
                {
                    Few_forJupiter = Few_forJupiter + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentSaturnPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forSaturn += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSaturnPlanet.IntermediateSignificatorFor)
                {
                    Few_forSaturn = Few_forSaturn + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentRahuPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forRahu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentRahuPlanet.IntermediateSignificatorFor)
                {
                    Few_forRahu = Few_forRahu + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentKetuPlanet.IntermediateSignificatorFor.Count == 0)
            {
                Few_forKetu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentKetuPlanet.IntermediateSignificatorFor)
                {
                    Few_forKetu = Few_forKetu + houseNumber.ToString() + "  ";
                }
            }

            // Fifth cell of each row, under "[C] For".
            item1.SubItems.Add(Few_forSun);
            item2.SubItems.Add(Few_forMoon);
            item3.SubItems.Add(Few_forMercury);
            item4.SubItems.Add(Few_forVenus);
            item5.SubItems.Add(Few_forMars);
            item6.SubItems.Add(Few_forJupiter);
            item7.SubItems.Add(Few_forSaturn);
            item8.SubItems.Add(Few_forRahu);
            item9.SubItems.Add(Few_forKetu);

            // Strings for the "[D] For" column, built from RegularSignificatorFor in the same
            // format.
            string OneOnly_forSun = "";
            string OneOnly_forMoon = "";
            string OneOnly_forMercury = "";
            string OneOnly_forVenus = "";
            string OneOnly_forMars = "";
            string OneOnly_forJupiter = "";
            string OneOnly_forSaturn = "";
            string OneOnly_forRahu = "";
            string OneOnly_forKetu = "";

            //FILL D SUB ITEM
            if (givenChart.currentSunPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forSun += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSunPlanet.RegularSignificatorFor)
                {
                    OneOnly_forSun = OneOnly_forSun + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMoonPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forMoon += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMoonPlanet.RegularSignificatorFor)
                {
                    OneOnly_forMoon = OneOnly_forMoon + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMercuryPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forMercury += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMercuryPlanet.RegularSignificatorFor)
                {
                    OneOnly_forMercury = OneOnly_forMercury + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentVenusPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forVenus += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentVenusPlanet.RegularSignificatorFor)
                {
                    OneOnly_forVenus = OneOnly_forVenus + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentMarsPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forMars += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentMarsPlanet.RegularSignificatorFor)
                {
                    OneOnly_forMars = OneOnly_forMars + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentJupiterPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forJupiter += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentJupiterPlanet.RegularSignificatorFor)
                {
                    OneOnly_forJupiter = OneOnly_forJupiter + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentSaturnPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forSaturn += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentSaturnPlanet.RegularSignificatorFor)
                {
                    OneOnly_forSaturn = OneOnly_forSaturn + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentRahuPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forRahu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentRahuPlanet.RegularSignificatorFor)
                {
                    OneOnly_forRahu = OneOnly_forRahu + houseNumber.ToString() + "  ";
                }
            }
            if (givenChart.currentKetuPlanet.RegularSignificatorFor.Count == 0)
            {
                OneOnly_forKetu += " - ";
            }
            else
            {
                foreach (Int32 houseNumber in givenChart.currentKetuPlanet.RegularSignificatorFor)
                {
                    OneOnly_forKetu = OneOnly_forKetu + houseNumber.ToString() + "  ";
                }
            }

            // Sixth cell of each row, under "[D] For". After this every row has exactly six cells,
            // and only the Venus and Mars rows get a seventh.
            item1.SubItems.Add(OneOnly_forSun);
            item2.SubItems.Add(OneOnly_forMoon);
            item3.SubItems.Add(OneOnly_forMercury);
            item4.SubItems.Add(OneOnly_forVenus);
            item5.SubItems.Add(OneOnly_forMars);
            item6.SubItems.Add(OneOnly_forJupiter);
            item7.SubItems.Add(OneOnly_forSaturn);
            item8.SubItems.Add(OneOnly_forRahu);
            item9.SubItems.Add(OneOnly_forKetu);


            // The agent lists come from the chart itself, not from a planet, and are written into
            // fixed rows rather than into the Rahu and Ketu rows.
            string RahuAgent = "";
            string KetuAgent = "";
            // This test checks the non-empty case first, the reverse of the significator blocks,
            // but it still yields either a list of entries or a placeholder.
            if (givenChart.PlanetsForWhomRahuIsAgent.Count > 0)
            {
                // Enumerates Planet objects rather than house numbers; only each one's English
                // name is used.
                foreach (Planet planet in givenChart.PlanetsForWhomRahuIsAgent)
                {
                    // Each planet is shown by the text GUIManager.GetPlanetAlias returns for its
                    // English name, followed by two spaces, in the list's order.
                    RahuAgent = RahuAgent + GUIManager.GetPlanetAlias(planet.PlanetEnglishName) + "  ";
                }
            }
            else
            {
                // The empty case here is "-" without surrounding spaces, unlike the " - " used in
                // the significator columns.
                RahuAgent = "-";
            }
            // The Rahu agent text goes on item4, the Venus row, in the Agent column. With two
            // planets in the list it reads "RAHU AGENT for: " followed by both aliases, each
            // trailed by two spaces.
            item4.SubItems.Add("RAHU AGENT for: " + RahuAgent);

            // Same pattern as the Rahu list, reading the chart's Ketu agent list instead.
            if (givenChart.PlanetsForWhomKetuIsAgent.Count > 0)
            {
                foreach (Planet planet in givenChart.PlanetsForWhomKetuIsAgent)
                {
                    KetuAgent = KetuAgent + GUIManager.GetPlanetAlias(planet.PlanetEnglishName) + "  ";
                }
            }
            else
            {
                KetuAgent = "-";
            }
            // The Ketu agent text goes on item5, the Mars row, and is formatted the same way as
            // the Rahu text.
            item5.SubItems.Add("KETU AGENT for: " + KetuAgent);


            // ColumnContent sizes each column to its widest cell, including the long agent text,
            // and overrides the widths given when the headers were added. It runs after all cells
            // exist so every value is counted, but the header text is not considered.
            lvCuspSignificators.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);


            // Ends the batch started by BeginUpdate, so the control repaints once with all rows,
            // highlights and column widths in place.
            lvCuspSignificators.EndUpdate();
        }


        /// <summary>
        /// Writes a fixed multi-line legend into the DotNetBar label. It explains the "(*)" marker,
        /// the orange highlight, the SL abbreviation and significator types A to F. The text is the
        /// same on every call, because the chart argument is not read.
        /// </summary>
        public static void FillLabelWithSigListsLegend(LabelX labelItem, Chart givenChart)
        {

            // The label is emptied and then overwritten with the full legend below, so nothing
            // from an earlier call remains.
            labelItem.Text = "";
            // Each legend line ends in "\n", so the concatenation below yields one entry per line,
            // followed by a trailing newline.
            String Note = "NOTE:\n";
            String NoteNoPlanetsInStar = "(*):NO PLANETS IN STAR\n";
            String NoteOwnSign = "Orange Highlight:IN OWN STAR\n";
            String NoteVSig = "SL: Sub Lord\n";
            // These Type A to D lines are fixed text. The grid's "[A] For" to "[D] For" columns
            // are filled from the VeryStrong, Strong, Intermediate and Regular lists, so a change
            // on either side needs checking against the other.
            String NoteB = "Type A: In Star of Occupants\n";
            String NoteC = "Type B: Occupants\n";
            String NoteD = "Type C: In Star of Owners\n";
            String NoteE = "Type D: Owners\n";
            String NoteF1 = "Type E: Aspected By A, B, C or D\n";
            String NoteF2 = "Type F: Aspecting the Cusp\n";

            // The concatenation order sets the display order: the note header, the two marker
            // explanations, the SL line, then types A through F.
            labelItem.Text = Note + NoteNoPlanetsInStar + NoteOwnSign + NoteVSig + NoteB + NoteC
                + NoteD + NoteE + NoteF1 + NoteF2;
        }


    }
}
