using System.Windows.Forms;

namespace SelbeNia
{
    public static partial class GUIManager
    {
        /// <summary>
        /// Maps a planet enum value to its two-letter display code, for example Jupiter to "Ju"; it
        /// serves every cell that names planets.
        /// </summary>
        public static string GetPlanetAlias(PlanetNames givenName)
        {
            // Any enum value without a case below is returned as an empty string rather than
            // raising an error.
            string name = "";
            switch (givenName)
            {
                case PlanetNames.Sun:
                    name = "Su";
                    break;
                case PlanetNames.Moon:
                    name = "Mo";
                    break;
                case PlanetNames.Mercury:
                    name = "Me";
                    break;
                case PlanetNames.Venus:
                    name = "Ve";
                    break;
                case PlanetNames.Mars:
                    name = "Ma";
                    break;
                case PlanetNames.Jupiter:
                    name = "Ju";
                    break;
                case PlanetNames.Saturn:
                    name = "Sa";
                    break;
                case PlanetNames.Rahu:
                    name = "Ra";
                    break;
                case PlanetNames.Ketu:
                    name = "Ke";
                    break;
            }

            return name;
        }

        /// <summary>
        /// Rebuilds the whole view on each call. Rows are reached as Items[i] by their position in
        /// allCusps, so allCusps must hold at most twelve cusps, ordered from the first cusp.
        /// </summary>
        public static void FillListViewWithCuspSignificators(ListView lvCuspSignificators, Chart givenChart)
        {
            // Holds back repainting until the EndUpdate call at the end, so the many column and
            // cell additions are not drawn one by one.
            lvCuspSignificators.BeginUpdate();
            // Clear drops both columns and items, so calling this again for a new chart does not
            // stack a second set of headers.
            lvCuspSignificators.Clear();
            lvCuspSignificators.Items.Clear();
            lvCuspSignificators.View = View.Details;
            // These widths are only starting values, because AutoResizeColumns at the end replaces
            // them.
            lvCuspSignificators.Columns.Add("Cusp", 50, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[A]", 150, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[B]", 100, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[C]", 125, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[D]", 75, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[E]", 135, HorizontalAlignment.Left);
            lvCuspSignificators.Columns.Add("[F]", 135, HorizontalAlignment.Left);

            // The variables for each row are kept because column D is filled through them rather
            // than by index.
            ListViewItem lviFirstCusp = new ListViewItem("I");
            lvCuspSignificators.Items.Add(lviFirstCusp);
            ListViewItem lviSecondCusp = new ListViewItem("II");
            lvCuspSignificators.Items.Add(lviSecondCusp);
            ListViewItem lviThirdCusp = new ListViewItem("III");
            lvCuspSignificators.Items.Add(lviThirdCusp);
            ListViewItem lviFourthCusp = new ListViewItem("IV");
            lvCuspSignificators.Items.Add(lviFourthCusp);
            ListViewItem lviFifthCusp = new ListViewItem("V");
            lvCuspSignificators.Items.Add(lviFifthCusp);
            ListViewItem lviSixthCusp = new ListViewItem("VI");
            lvCuspSignificators.Items.Add(lviSixthCusp);
            ListViewItem lviSeventhCusp = new ListViewItem("VII");
            lvCuspSignificators.Items.Add(lviSeventhCusp);
            ListViewItem lviEigthCusp = new ListViewItem("VIII");
            lvCuspSignificators.Items.Add(lviEigthCusp);
            ListViewItem lviNinthCusp = new ListViewItem("IX");
            lvCuspSignificators.Items.Add(lviNinthCusp);
            ListViewItem lviTenthCusp = new ListViewItem("X");
            lvCuspSignificators.Items.Add(lviTenthCusp);
            ListViewItem lviEleventhCusp = new ListViewItem("XI");
            lvCuspSignificators.Items.Add(lviEleventhCusp);
            ListViewItem lviTwelfthCusp = new ListViewItem("XII");
            lvCuspSignificators.Items.Add(lviTwelfthCusp);


            // Very Strong
            for (int i = 0; i < givenChart.allCusps.Count; i++)
            {
                // Builds one cell as aliases each followed by a space, so Sun and Moon give "Su Mo
                // ". An empty list shows "-" so the cell is never blank.
                string results = "";
                if (givenChart.allCusps[i].VeryStrongSignificators.Count == 0)
                {
                    results += "-";
                }
                else
                {
                    foreach (Planet thePlanet in givenChart.allCusps[i].VeryStrongSignificators)
                    {
                        results += GetPlanetAlias(thePlanet.PlanetEnglishName) + " ";
                    }
                }

                // The row text is subitem 0, so this first added subitem becomes column [A]. Each
                // later loop appends the next column in turn.
                lvCuspSignificators.Items[i].SubItems.Add(results);
            }

            // Strong
            for (int i = 0; i < givenChart.allCusps.Count; i++)
            {
                // Second pass over the cusps, producing column [B] from the strong significators.
                string results = "";
                if (givenChart.allCusps[i].StrongSignificators.Count == 0)
                {
                    results += "-";
                }
                else
                {
                    foreach (Planet thePlanet in givenChart.allCusps[i].StrongSignificators)
                    {
                        results += GetPlanetAlias(thePlanet.PlanetEnglishName) + " ";
                    }
                }

                lvCuspSignificators.Items[i].SubItems.Add(results);
            }

            // Intermediate 
            for (int i = 0; i < givenChart.allCusps.Count; i++)
            {
                // Third pass, producing column [C] from the intermediate significators.
                string results = "";
                if (givenChart.allCusps[i].IntermediateSignificators.Count == 0)
                {
                    results += "-";
                }
                else
                {
                    foreach (Planet thePlanet in givenChart.allCusps[i].IntermediateSignificators)
                    {
                        results += GetPlanetAlias(thePlanet.PlanetEnglishName) + " ";
                    }
                }

                lvCuspSignificators.Items[i].SubItems.Add(results);
            }

            // Column [D] holds one planet per cusp, read from a separate chart field for each row.
            // An alias not covered by the switch shows as an empty cell here, not "-".
            lviFirstCusp.SubItems.Add(GetPlanetAlias(givenChart.RSLagna));
            lviSecondCusp.SubItems.Add(GetPlanetAlias(givenChart.RSIICusp));
            lviThirdCusp.SubItems.Add(GetPlanetAlias(givenChart.RSIIICusp));
            lviFourthCusp.SubItems.Add(GetPlanetAlias(givenChart.RSIVCusp));
            lviFifthCusp.SubItems.Add(GetPlanetAlias(givenChart.RSVCusp));
            lviSixthCusp.SubItems.Add(GetPlanetAlias(givenChart.RSVICusp));
            lviSeventhCusp.SubItems.Add(GetPlanetAlias(givenChart.RSVIICusp));
            lviEigthCusp.SubItems.Add(GetPlanetAlias(givenChart.RSVIIICusp));
            lviNinthCusp.SubItems.Add(GetPlanetAlias(givenChart.RSIXCusp));
            lviTenthCusp.SubItems.Add(GetPlanetAlias(givenChart.RSXCusp));
            lviEleventhCusp.SubItems.Add(GetPlanetAlias(givenChart.RSXICusp));
            lviTwelfthCusp.SubItems.Add(GetPlanetAlias(givenChart.RSXIICusp));

            // Column [E] lists the planets in each cusp's aspected-by-significators list. It must
            // run after column [D] is added so that it lands in position.
            for (int i = 0; i < givenChart.allCusps.Count; i++)
            {
                string results = "";
                if (givenChart.allCusps[i].PlanetsAspectedBySignificators.Count == 0)
                {
                    results += "-";
                }
                else
                {
                    foreach (Planet thePlanet in givenChart.allCusps[i].PlanetsAspectedBySignificators)
                    {
                        results += GetPlanetAlias(thePlanet.PlanetEnglishName) + " ";
                    }
                }

                lvCuspSignificators.Items[i].SubItems.Add(results);
            }
            // Column [F] lists the planets aspecting each cusp and is the last column appended.
            for (int i = 0; i < givenChart.allCusps.Count; i++)
            {
                string results = "";
                if (givenChart.allCusps[i].PlanetsAspectingTheCusp.Count == 0)
                {
                    results += "-";
                }
                else
                {
                    foreach (Planet thePlanet in givenChart.allCusps[i].PlanetsAspectingTheCusp)
                    {
                        results += GetPlanetAlias(thePlanet.PlanetEnglishName) + " ";
                    }
                }

                lvCuspSignificators.Items[i].SubItems.Add(results);
            }
            
            // Sizes every column to its widest cell content, replacing the widths set when the
            // headers were added.
            lvCuspSignificators.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            // Pairs with BeginUpdate so the finished table is drawn once.
            lvCuspSignificators.EndUpdate();
        }
    }
}
