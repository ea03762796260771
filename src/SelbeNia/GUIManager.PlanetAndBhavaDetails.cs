/*
 * Fills Windows Forms list views and a GrahaSpastaDisplay control from a Chart whose values are
 * already computed, and builds a text for the balance of the first Vimsottari mahadasha. Each
 * method reads chart state and writes it only to the control or string it returns; nothing is kept
 * between calls. The two list methods rebuild their control from scratch inside
 * BeginUpdate/EndUpdate. They add every row first and then attach sub-items by index, so row p
 * always matches element p of the chart's planet or cusp collection. SetVimdashaDisplayString
 * relies on CalcTimeSpan to turn the chart time and the end of the first mahadasha into a
 * years/months/days text.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MelnoDex_Controls;


using System.Security.Principal;

#endregion

namespace SelbeNia
{
    public static partial class GUIManager
    {
        #region Display Planetary details in ListView

        /// <summary>
        /// Display planet details in listview
        /// </summary>
        public static void WritePlanetDetailsToList(ListView lvPlanetsCusps, Chart givenChart)
        {
            HouseCusp LagnaLL = givenChart.currentLagnaCusp;
            HouseCusp SecondLL = givenChart.currentSecondCusp;
            HouseCusp ThirdLL = givenChart.currentThirdCusp;
            HouseCusp FourthLL = givenChart.currentFourthCusp;
            HouseCusp FifthLL = givenChart.currentFifthCusp;
            HouseCusp SixthLL = givenChart.currentSixthCusp;
            HouseCusp SeventhLL = givenChart.currentSeventhCusp;
            HouseCusp EigthLL = givenChart.currentEigthCusp;
            HouseCusp NinthLL = givenChart.currentNinthCusp;
            HouseCusp TenthLL = givenChart.currentTenthCusp;
            HouseCusp EleventhLL = givenChart.currentEleventhCusp;
            HouseCusp TwelfthLL = givenChart.currentTwelfthCusp;

            Planet sunp = givenChart.currentSunPlanet;
            Planet moonp = givenChart.currentMoonPlanet;
            Planet merp = givenChart.currentMercuryPlanet;
            Planet venp = givenChart.currentVenusPlanet;
            Planet marsp = givenChart.currentMarsPlanet;
            Planet jupiterp = givenChart.currentJupiterPlanet;
            Planet saturnp = givenChart.currentSaturnPlanet;
            Planet rahup = givenChart.currentRahuPlanet;
            Planet ketup = givenChart.currentKetuPlanet;
            Planet Uranusp = givenChart.currentUranusPlanet;
            Planet Neptunep = givenChart.currentNeptunePlanet;
            Planet Plutop = givenChart.currentPlutoPlanet;

            // Suspends redrawing until the matching EndUpdate at the end, so the control repaints
            // once instead of once per added column, row and sub-item.
            lvPlanetsCusps.BeginUpdate();

            // ListView.Clear removes columns as well as items, which lets the nine headers below
            // be re-added on every call without piling up duplicates.
            lvPlanetsCusps.Clear();
            lvPlanetsCusps.Items.Clear();
            lvPlanetsCusps.View = View.Details;

            // Column order is the contract for the sub-items added later: the row text fills
            // Planet, and the eight sub-items must be added in the order Sign, Position, Cusp,
            // Nakshatra, SgL, StL, SL, SSL to land under the right headers.
            lvPlanetsCusps.Columns.Add("Planet", 75, HorizontalAlignment.Right);
            lvPlanetsCusps.Columns.Add("Sign", 60, HorizontalAlignment.Right);
            lvPlanetsCusps.Columns.Add("Position", 75, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("Cusp", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("Nakshatra", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SgL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("StL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SSL", 50, HorizontalAlignment.Left);

            ListViewItem item0;
            // Rows are created first with only the planet alias, so after this loop the row at
            // index p belongs to allPlanets[p].
            foreach (Planet p1 in givenChart.allPlanets)
            {
                item0 = new ListViewItem();
                item0.Text = p1.PlanetAlias;
                lvPlanetsCusps.Items.Add(item0);
            }
            // The Fortuna row is appended after every planet row, at index allPlanets.Count, so
            // the index-based loop below never touches it; it is filled later through this same
            // reference.
            ListViewItem item1 = new ListViewItem();
            item1.Text = "Fortuna";
            lvPlanetsCusps.Items.Add(item1);

            // Indexes Items and allPlanets in step; this only works because no row was inserted
            // before the planet rows and the Fortuna row sits after them.
            for (int p = 0; p < givenChart.allPlanets.Count; p++)
            {
                // Sign cell shows the sign alias followed by its number in brackets, for example
                // an alias "Ar" with number 1 gives "Ar(1)".
                lvPlanetsCusps.Items[p].SubItems.Add(givenChart.allPlanets[p].PlanetRasiD1.RasiAlias + "(" + givenChart.allPlanets[p].PlanetRasiD1.RasiNumber + ")");
                // Position joins the three parts of the degree/minute/second array with colons and
                // no zero padding, so a value of 12, 5 and 30 shows as "12:5:30".
                lvPlanetsCusps.Items[p].SubItems.Add(givenChart.allPlanets[p].PlanetRasiD1LongitudeDMS[0] + ":" + givenChart.allPlanets[p].PlanetRasiD1LongitudeDMS[1] + ":" + givenChart.allPlanets[p].PlanetRasiD1LongitudeDMS[2]);
                // Fills the Cusp column, which only the planet table has; the cusp table further
                // down has no column for it.
                lvPlanetsCusps.Items[p].SubItems.Add(givenChart.allPlanets[p].PlanetHouseCuspalPosition.ToString());
                // Nakshatra abbreviation followed by the pada number in brackets.
                lvPlanetsCusps.Items[p].SubItems.Add(givenChart.allPlanets[p].PlanetNakshatra.NakAbbreviation + "(" + givenChart.allPlanets[p].PlanetNakshatraPada + ")");

                // The four lord columns, in the order sign lord, star lord, sub lord and sub-sub
                // lord, each converted through GetPlanetAlias so they match the alias style of the
                // first column.
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allPlanets[p].PlanetRasiD1.RasiLord));
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allPlanets[p].PlanetNakshatra.NakshatraLord));
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allPlanets[p].PlanetSubLordName));
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allPlanets[p].PlanetSSLord));
            }

            ListViewItem lvFortuna1 = item1;

            // Fortuna takes its values from the chart's currentFortuna object, not from
            // allPlanets, but its cells follow the same column order as the planet rows.
            lvFortuna1.SubItems.Add(givenChart.currentFortuna.RasiInD1.RasiAlias + "(" + givenChart.currentFortuna.RasiInD1.RasiNumber + ")");

            lvFortuna1.SubItems.Add(givenChart.currentFortuna.RasiLongitudeDMSD1[0] + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[1] + ":" + givenChart.currentFortuna.RasiLongitudeDMSD1[2]);
            lvFortuna1.SubItems.Add(givenChart.currentFortuna.BhavaPosFortuna.ToString());
            // Unlike the planet rows, this text puts a space before the bracket and a trailing
            // space after it.
            lvFortuna1.SubItems.Add(givenChart.currentFortuna.FortunaNakshatra.NakAbbreviation + " (" + givenChart.currentFortuna.FortunaNakshatraPada.ToString() + ") ");

            lvFortuna1.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.RasiInD1.RasiLord));
            lvFortuna1.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaNakshatra.NakshatraLord));
            lvFortuna1.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSubLordName));
            lvFortuna1.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSSLord));


            // HeaderSize resizing runs after all cells are filled and replaces the fixed widths
            // given to Columns.Add.
            lvPlanetsCusps.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // Ends the update started at the top; redrawing resumes and the filled table is shown
            // once.
            lvPlanetsCusps.EndUpdate();
        }
        #endregion

        #region Write Bhava details to list view control
        /// <summary>
        /// Write Bhava details to list view control
        /// </summary>
        public static void WriteBhavaDetailsToList(ListView lvPlanetsCusps, Chart givenChart)
        {
            HouseCusp LagnaLL = givenChart.currentLagnaCusp;
            HouseCusp SecondLL = givenChart.currentSecondCusp;
            HouseCusp ThirdLL = givenChart.currentThirdCusp;
            HouseCusp FourthLL = givenChart.currentFourthCusp;
            HouseCusp FifthLL = givenChart.currentFifthCusp;
            HouseCusp SixthLL = givenChart.currentSixthCusp;
            HouseCusp SeventhLL = givenChart.currentSeventhCusp;
            HouseCusp EigthLL = givenChart.currentEigthCusp;
            HouseCusp NinthLL = givenChart.currentNinthCusp;
            HouseCusp TenthLL = givenChart.currentTenthCusp;
            HouseCusp EleventhLL = givenChart.currentEleventhCusp;
            HouseCusp TwelfthLL = givenChart.currentTwelfthCusp;

            Planet sunp = givenChart.currentSunPlanet;
            Planet moonp = givenChart.currentMoonPlanet;
            Planet merp = givenChart.currentMercuryPlanet;
            Planet venp = givenChart.currentVenusPlanet;
            Planet marsp = givenChart.currentMarsPlanet;
            Planet jupiterp = givenChart.currentJupiterPlanet;
            Planet saturnp = givenChart.currentSaturnPlanet;
            Planet rahup = givenChart.currentRahuPlanet;
            Planet ketup = givenChart.currentKetuPlanet;
            Planet Uranusp = givenChart.currentUranusPlanet;
            Planet Neptunep = givenChart.currentNeptunePlanet;
            Planet Plutop = givenChart.currentPlutoPlanet;

            // Same rebuild pattern as the planet table: suspend drawing, clear columns and rows,
            // re-add the headers and fill by index.
            lvPlanetsCusps.BeginUpdate();

            lvPlanetsCusps.Clear();
            lvPlanetsCusps.Items.Clear();
            lvPlanetsCusps.View = View.Details;

            // Eight columns and no Cusp column, so each row gets seven sub-items after its text,
            // in the order Sign, Position, Nakshatra, SgL, StL, SL, SSL.
            lvPlanetsCusps.Columns.Add("Cusp", 75, HorizontalAlignment.Right);
            lvPlanetsCusps.Columns.Add("Sign", 60, HorizontalAlignment.Right);
            lvPlanetsCusps.Columns.Add("Position", 75, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("Nakshatra", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SgL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("StL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SSL", 50, HorizontalAlignment.Left);

            ListViewItem item0;
            // One row per element of allCusps with only the cusp alias, so row p matches
            // allCusps[p] in the loop below; there is no extra row here.
            foreach (HouseCusp cS in givenChart.allCusps)
            {
                item0 = new ListViewItem();
                item0.Text = cS.CuspAlias;
                lvPlanetsCusps.Items.Add(item0);
            }

            for (int p = 0; p < givenChart.allCusps.Count; p++)
            {
                // Sign alias with its number in brackets, then the unpadded D:M:S position built
                // from the cusp's three-element longitude array.
                lvPlanetsCusps.Items[p].SubItems.Add(givenChart.allCusps[p].CuspRasiD1.RasiAlias + "(" + givenChart.allCusps[p].CuspRasiD1.RasiNumber + ")");
                lvPlanetsCusps.Items[p].SubItems.Add(givenChart.allCusps[p].CuspRasiLongitudeDMS[0] + ":" + givenChart.allCusps[p].CuspRasiLongitudeDMS[1] + ":" + givenChart.allCusps[p].CuspRasiLongitudeDMS[2]);
                // Nakshatra abbreviation followed by the pada in brackets, the same format as the
                // planet rows.
                lvPlanetsCusps.Items[p].SubItems.Add(givenChart.allCusps[p].CuspNakshatra.NakAbbreviation + "(" + givenChart.allCusps[p].CuspNakshatraPada + ")");

                // Sign, star, sub and sub-sub lords of the cusp, each passed through
                // GetPlanetAlias.
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allCusps[p].CuspRasiD1.RasiLord));
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allCusps[p].CuspNakshatra.NakshatraLord));
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allCusps[p].CuspSubLordName));
                lvPlanetsCusps.Items[p].SubItems.Add(GetPlanetAlias(givenChart.allCusps[p].CuspSSLord));
            }



            // Columns are resized only after every row is complete, so the widths reflect the
            // finished table.
            lvPlanetsCusps.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvPlanetsCusps.EndUpdate();
        }
        #endregion


        #region Display Vimsottari Mahadasha



        /// <summary>
        /// Displays the Vimsottari MD for the chart.
        /// </summary>
        public static string SetVimdashaDisplayString(Chart givenChart)
        {

            // Names the lord of the first mahadasha and measures its balance from the chart's date
            // and time to the end of that period, for example "I Mahadasha: <lord> Balance: 3
            // years/2 months/15 days".
            string vimdashaDisplayString = "I Mahadasha: " + givenChart.ChartVimDasha.FirstMD.DashaLord + " Balance: " +
            CalcTimeSpan(givenChart.chartDateTime, givenChart.ChartVimDasha.FirstMD.Ends);
            return vimdashaDisplayString;
        }


        /// <summary>
        /// Calculates time span between date of birth and end date of mahadasha
        /// </summary>
        public static string CalcTimeSpan(DateTime dtBeg, DateTime dtEnd)
        {
            // Starts from plain field-by-field differences and then borrows from months and years
            // whenever a part goes negative; the time of day is ignored.
            int years = dtEnd.Year - dtBeg.Year;
            int months = dtEnd.Month - dtBeg.Month;
            int days = dtEnd.Day - dtBeg.Day;
            // A negative day count borrows the length of the month before dtEnd's month and takes
            // one month away.
            if (days < 0)
            {
                // 1 + (Month + 10) % 12 gives the previous month: end month 5 gives 1 + 15 % 12 =
                // 4, and end month 1 gives 1 + 11 = 12. Example: start day 20, end day 5 in month
                // 5, so days = -15 + 30 = 15. December is looked up in dtEnd's own year, which
                // does not change its 31 days.
                days += DateTime.DaysInMonth(dtEnd.Year, 1 + (dtEnd.Month + 10) % 12);
                months--;
            }
            // Runs after the day borrow, because that borrow can push months below zero; a
            // negative month count borrows 12 months from the year count.
            if (months < 0)
            {
                months += 12;
                years--;
            }
            string yr = " years/";
            // Only a count of exactly 1 uses the singular unit; 0 and larger counts keep the
            // plural.
            if (years == 1)
                yr = " year/";
            string mth = " months/";
            if (months == 1)
                mth = " month/";
            string day = " days";
            if (days == 1)
                day = " day";

            // Joins the parts as "years/months/days", for example 10, 1 and 2 give "10 years/1
            // month/2 days". An end before the start is not checked, so such a case can leave
            // negative parts.
            string timeSpan = (years + yr + months + mth + days + day);


            return timeSpan;
        }
        #endregion

        #region Global Graha Spasta

        /// <summary>
        /// Displays global graha spasta
        /// </summary>
        public static void DrawGrahaSpasta(MelnoDex_Controls.GrahaSpastaDisplay rpDisplay, Chart givenChart)
        {
            // Every text property is blanked before any is recomputed, so if a later step throws,
            // the control shows empty fields rather than values left from the previous chart.
            rpDisplay.SunNameDisplay = "";
            rpDisplay.MoonNameDisplay = "";
            rpDisplay.MercuryNameDisplay = "";
            rpDisplay.VenusNameDisplay = "";
            rpDisplay.MarsNameDisplay = "";
            rpDisplay.JupiterNameDisplay = "";
            rpDisplay.SaturnNameDisplay = "";
            rpDisplay.RahuNameDisplay = "";
            rpDisplay.KetuNameDisplay = "";

            rpDisplay.SunSignLord = "";
            rpDisplay.SunStarLord = "";
            rpDisplay.SunSubLord = "";
            rpDisplay.SunSubSubLord = "";

            rpDisplay.MoonSignLord = "";
            rpDisplay.MoonStarLord = "";
            rpDisplay.MoonSubLord = "";
            rpDisplay.MoonSubSubLord = "";


            rpDisplay.MercurySignLord = "";
            rpDisplay.MercuryStarLord = "";
            rpDisplay.MercurySubLord = "";
            rpDisplay.MercurySubSubLord = "";

            rpDisplay.VenusSignLord = "";
            rpDisplay.VenusStarLord = "";
            rpDisplay.VenusSubLord = "";
            rpDisplay.VenusSubSubLord = "";

            rpDisplay.MarsSignLord = "";
            rpDisplay.MarsStarLord = "";
            rpDisplay.MarsSubLord = "";
            rpDisplay.MarsSubSubLord = "";

            rpDisplay.JupiterSignLord = "";
            rpDisplay.JupiterStarLord = "";
            rpDisplay.JupiterSubLord = "";
            rpDisplay.JupiterSubSubLord = "";

            rpDisplay.SaturnSignLord = "";
            rpDisplay.SaturnStarLord = "";
            rpDisplay.SaturnSubLord = "";
            rpDisplay.SaturnSubSubLord = "";

            rpDisplay.RahuSignLord = "";
            rpDisplay.RahuStarLord = "";
            rpDisplay.RahuSubLord = "";
            rpDisplay.RahuSubSubLord = "";

            rpDisplay.KetuSignLord = "";
            rpDisplay.KetuStarLord = "";
            rpDisplay.KetuSubLord = "";
            rpDisplay.KetuSubSubLord = "";


            // The summary texts are reset as well; each is rebuilt and assigned again further
            // down.
            rpDisplay.PlanetsInOwnStarText = "";
            rpDisplay.PlanetsWithEmptyStarText = "";

            rpDisplay.RahuAgentForText = "";
            rpDisplay.KetuAgentForText = "";

            rpDisplay.MoonRPs = "";
            rpDisplay.LagnaRPs = "";

            rpDisplay.PlanetsInStarOfRetrogradePlanets = "";
            rpDisplay.PlanetsInSubOfRetrogradePlanets = "";

            rpDisplay.DayLordRPPlanet = "";

            // Fills only the nine planets Sun to Ketu; Uranus, Neptune and Pluto have no fields on
            // this display. Each planet gets its alias followed by sign, star, sub and sub-sub
            // lords, converted through GetPlanetAlias.
            rpDisplay.SunNameDisplay = givenChart.currentSunPlanet.PlanetAlias;

            rpDisplay.SunSignLord = GetPlanetAlias(givenChart.currentSunPlanet.PlanetRasiD1.RasiLord);
            rpDisplay.SunStarLord = GetPlanetAlias(givenChart.currentSunPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.SunSubLord = GetPlanetAlias(givenChart.currentSunPlanet.PlanetSubLordName);
            rpDisplay.SunSubSubLord = GetPlanetAlias(givenChart.currentSunPlanet.PlanetSSLord);

            rpDisplay.MoonNameDisplay = givenChart.currentMoonPlanet.PlanetAlias;

            rpDisplay.MoonSignLord = GetPlanetAlias(givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord);
            rpDisplay.MoonStarLord = GetPlanetAlias(givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.MoonSubLord = GetPlanetAlias(givenChart.currentMoonPlanet.PlanetSubLordName);
            rpDisplay.MoonSubSubLord = GetPlanetAlias(givenChart.currentMoonPlanet.PlanetSSLord);


            rpDisplay.MercuryNameDisplay = givenChart.currentMercuryPlanet.PlanetAlias;

            rpDisplay.MercurySignLord = GetPlanetAlias(givenChart.currentMercuryPlanet.PlanetRasiD1.RasiLord); ;
            rpDisplay.MercuryStarLord = GetPlanetAlias(givenChart.currentMercuryPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.MercurySubLord = GetPlanetAlias(givenChart.currentMercuryPlanet.PlanetSubLordName);
            rpDisplay.MercurySubSubLord = GetPlanetAlias(givenChart.currentMercuryPlanet.PlanetSSLord);

            rpDisplay.VenusNameDisplay = givenChart.currentVenusPlanet.PlanetAlias;

            rpDisplay.VenusSignLord = GetPlanetAlias(givenChart.currentVenusPlanet.PlanetRasiD1.RasiLord); ;
            rpDisplay.VenusStarLord = GetPlanetAlias(givenChart.currentVenusPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.VenusSubLord = GetPlanetAlias(givenChart.currentVenusPlanet.PlanetSubLordName);
            rpDisplay.VenusSubSubLord = GetPlanetAlias(givenChart.currentVenusPlanet.PlanetSSLord);


            rpDisplay.MarsNameDisplay = givenChart.currentMarsPlanet.PlanetAlias;

            rpDisplay.MarsSignLord = GetPlanetAlias(givenChart.currentMarsPlanet.PlanetRasiD1.RasiLord);
            rpDisplay.MarsStarLord = GetPlanetAlias(givenChart.currentMarsPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.MarsSubLord = GetPlanetAlias(givenChart.currentMarsPlanet.PlanetSubLordName);
            rpDisplay.MarsSubSubLord = GetPlanetAlias(givenChart.currentMarsPlanet.PlanetSSLord);

            rpDisplay.JupiterNameDisplay = givenChart.currentJupiterPlanet.PlanetAlias;

            rpDisplay.JupiterSignLord = GetPlanetAlias(givenChart.currentJupiterPlanet.PlanetRasiD1.RasiLord);
            rpDisplay.JupiterStarLord = GetPlanetAlias(givenChart.currentJupiterPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.JupiterSubLord = GetPlanetAlias(givenChart.currentJupiterPlanet.PlanetSubLordName);
            rpDisplay.JupiterSubSubLord = GetPlanetAlias(givenChart.currentJupiterPlanet.PlanetSSLord);

            rpDisplay.SaturnNameDisplay = givenChart.currentSaturnPlanet.PlanetAlias;

            rpDisplay.SaturnSignLord = GetPlanetAlias(givenChart.currentSaturnPlanet.PlanetRasiD1.RasiLord);
            rpDisplay.SaturnStarLord = GetPlanetAlias(givenChart.currentSaturnPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.SaturnSubLord = GetPlanetAlias(givenChart.currentSaturnPlanet.PlanetSubLordName);
            rpDisplay.SaturnSubSubLord = GetPlanetAlias(givenChart.currentSaturnPlanet.PlanetSSLord);

            rpDisplay.RahuNameDisplay = givenChart.currentRahuPlanet.PlanetAlias;

            rpDisplay.RahuSignLord = GetPlanetAlias(givenChart.currentRahuPlanet.PlanetRasiD1.RasiLord);
            rpDisplay.RahuStarLord = GetPlanetAlias(givenChart.currentRahuPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.RahuSubLord = GetPlanetAlias(givenChart.currentRahuPlanet.PlanetSubLordName);
            rpDisplay.RahuSubSubLord = GetPlanetAlias(givenChart.currentRahuPlanet.PlanetSSLord);

            // Ketu is filled last, in the same layout as the planets above.
            rpDisplay.KetuNameDisplay = givenChart.currentKetuPlanet.PlanetAlias;
            rpDisplay.KetuSignLord = GetPlanetAlias(givenChart.currentKetuPlanet.PlanetRasiD1.RasiLord);
            rpDisplay.KetuStarLord = GetPlanetAlias(givenChart.currentKetuPlanet.PlanetNakshatra.NakshatraLord);
            rpDisplay.KetuSubLord = GetPlanetAlias(givenChart.currentKetuPlanet.PlanetSubLordName);
            rpDisplay.KetuSubSubLord = GetPlanetAlias(givenChart.currentKetuPlanet.PlanetSSLord);

            // Collects planets from allNinePlanets by the flags read below, so the summary texts
            // can be built from them.
            List<Planet> inOwnStar = new List<Planet>();
            List<Planet> withEmptyStar = new List<Planet>();
            List<Planet> SubOfRetPlanet = new List<Planet>();
            List<Planet> StarOfRetPlanet = new List<Planet>();
            List<HouseCusp> allCuspsList = new List<HouseCusp>();

            // One pass over the nine planets fills both lists; a planet whose flags are both set
            // appears in both.
            foreach (Planet planet in givenChart.allNinePlanets)
            {
                if (planet.IsInOwnStar)
                {
                    inOwnStar.Add(planet);
                }
                // Checked independently of the own-star test above, not as an else branch.
                if (planet.NoPlanetsInOwnStar)
                {
                    withEmptyStar.Add(planet);
                }
            }

            // Default prefixes; each planet appended below is followed by two spaces, so a
            // non-empty text ends with trailing spaces.
            string agentR = "Rahu is an agent for: ";
            string agentK = "Ketu is an agent for: ";

            // An empty agent list replaces the whole text with a fixed message instead of showing
            // a bare prefix.
            if (givenChart.PlanetsForWhomRahuIsAgent.Count > 0)
            {
                foreach (Planet planet in givenChart.PlanetsForWhomRahuIsAgent)
                {
                    // The alias comes from the planet's English name through GetPlanetAlias, the
                    // same conversion used for the lord fields.
                    agentR = agentR + GetPlanetAlias(planet.PlanetEnglishName) + "  ";
                }
            }
            else
            {
                // This message is assigned in place of the prefix, not appended to it.
                agentR = "Rahu not an agent for any planet";

            }
            if (givenChart.PlanetsForWhomKetuIsAgent.Count > 0)
            {
                foreach (Planet planet in givenChart.PlanetsForWhomKetuIsAgent)
                {
                    agentK = agentK + GetPlanetAlias(planet.PlanetEnglishName) + "  ";
                }
            }
            else
            {
                agentK = "Ketu not an agent for any planet";
            }

            string inOwn = "Planets posited in their own star: ";
            string inEmpty = "Planets with no planets in their stars: ";

            // With an empty list the message replaces the prefix, and the following loop then runs
            // zero times, so it has the same effect as the else branch used for inEmpty.
            if (inOwnStar.Count == 0)
            {
                inOwn = "No Planets in Own Star";
            }
            foreach (Planet planet in inOwnStar)
            {
                inOwn = inOwn + GetPlanetAlias(planet.PlanetEnglishName) + " ";
            }

            // The empty-star text uses an explicit else; the result matches the own-star pattern
            // above.
            if (withEmptyStar.Count == 0)
            {
                inEmpty = "No Planets who do not have other planets tenanting their star/s";
            }
            else
            {
                foreach (Planet planet in withEmptyStar)
                {
                    inEmpty = inEmpty + GetPlanetAlias(planet.PlanetEnglishName) + " ";
                }
            }

            // The four summary texts are assigned only after they are fully built.
            rpDisplay.PlanetsInOwnStarText = inOwn;
            rpDisplay.PlanetsWithEmptyStarText = inEmpty;

            rpDisplay.RahuAgentForText = agentR;
            rpDisplay.KetuAgentForText = agentK;

            string mRPs = "";

            // Moon ruling planets list the sign, star and sub lords in that order, comma
            // separated; the sub-sub lord is left out.
            mRPs = "Ruling Planets - MOON (Sgl, Stl, Sl): " + GetPlanetAlias(givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord) + ", " + GetPlanetAlias(givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord) + ", " + GetPlanetAlias(givenChart.currentMoonPlanet.PlanetSubLordName);

            string lRPs = "";

            // Lagna ruling planets come from the current first cusp rather than a planet, in the
            // same sign, star and sub lord order.
            lRPs = "Ruling Planets - LAGNA (Sgl, Stl, Sl): " + GetPlanetAlias(givenChart.currentLagnaCusp.CuspRasiD1.RasiLord) + ", " + GetPlanetAlias(givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord)
                + ", " + GetPlanetAlias(givenChart.currentLagnaCusp.CuspSubLordName);

            string inRetStar = "RPs in Star/s of Retrograde Ruling Planets:  ";


            // A count of zero replaces the prefix with a message; the loop after it then adds
            // nothing.
            if (givenChart.planetsInStarOfRetro.Count == 0)
            {
                inRetStar = "No Planets in Star/s of Retrograde Ruling Planets";
            }

            // These lists hold PlanetNames values rather than Planet objects, so each goes
            // straight to GetPlanetAlias and is followed by three spaces.
            foreach (PlanetNames planetname in givenChart.planetsInStarOfRetro)
            {
                inRetStar = inRetStar + GetPlanetAlias(planetname) + "   ";
            }

            string inRetSub = "RPs in Sub of Retrograde Ruling Planets:  ";
            if (givenChart.planetsInSubOfRetro.Count == 0)
            {
                inRetSub = "No Planets in Sub of Retrograde Ruling Planets";
            }

            foreach (PlanetNames planetname in givenChart.planetsInSubOfRetro)
            {
                inRetSub = inRetSub + GetPlanetAlias(planetname) + "   ";
            }


            // The day lord is read from the chart and converted through GetPlanetAlias like the
            // other planet names.
            string dLord = "Day Lord:  " + GetPlanetAlias(givenChart.dayLord);

            rpDisplay.MoonRPs = mRPs;
            rpDisplay.LagnaRPs = lRPs;
            rpDisplay.PlanetsInStarOfRetrogradePlanets = inRetStar;
            rpDisplay.PlanetsInSubOfRetrogradePlanets = inRetSub;

            rpDisplay.DayLordRPPlanet = dLord;

            // Redraws the control once, after every property has received its new value.
            rpDisplay.Refresh();
        }

        #endregion
    }
}
