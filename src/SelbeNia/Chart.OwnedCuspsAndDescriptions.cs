/*
 * Groups the chart's twelve current house cusps by the rasi of each cusp's CuspRasiD1, with one
 * filter per planet-named method, and GetListsOfCuspsOwned runs all seven filters in one call. The
 * other members turn chart settings into display text: the ayanamsha mode with its value, the
 * house mode, and the hemisphere of the chart's longitude and latitude.
 * FillListViewWithPersonalDetails writes the birth or horary details held in ChartManager's static
 * BC or HC fields into a two-column WinForms ListView. The cusp filters only read the twelve
 * current cusp fields, so those fields must be set before any filter runs.
 */
namespace SelbeNia
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Chart
    {
        /// <summary>
        /// Returns every cusp whose D1 rasi is RasiSanskritNames.Simha, in house order from the
        /// lagna cusp to the twelfth. The list is empty when no cusp matches and holds more than
        /// one entry when several cusps land in that rasi. Each of the twelve cusp fields must be
        /// non-null, because the loop dereferences every one of them.
        /// </summary>
        private List<HouseCusp> GetSunOwnedCusps()
        {
            List<HouseCusp> ret = new List<HouseCusp>();
            // Slot i holds the cusp of house i+1, so the result keeps house order. Each of the
            // seven filters builds this same twelve-slot layout.
            HouseCusp[] cuspsArr = new HouseCusp[12];
            cuspsArr[0] = this.currentLagnaCusp;
            cuspsArr[1] = this.currentSecondCusp;
            cuspsArr[2] = this.currentThirdCusp;
            cuspsArr[3] = this.currentFourthCusp;
            cuspsArr[4] = this.currentFifthCusp;
            cuspsArr[5] = this.currentSixthCusp;
            cuspsArr[6] = this.currentSeventhCusp;
            cuspsArr[7] = this.currentEigthCusp;
            cuspsArr[8] = this.currentNinthCusp;
            cuspsArr[9] = this.currentTenthCusp;
            cuspsArr[10] = this.currentEleventhCusp;
            cuspsArr[11] = this.currentTwelfthCusp;
            // The inclusive bound of 11 covers all twelve slots, 0 through 11.
            for (int i = 0; i <= 11; i++)
            {
                if (cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Simha)
                {
                    ret.Add(cuspsArr[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same scan as GetSunOwnedCusps but matches only RasiSanskritNames.Kataka.
        /// </summary>
        private List<HouseCusp> GetMoonOwnedCusps()
        {
            List<HouseCusp> ret = new List<HouseCusp>();
            HouseCusp[] cuspsArr = new HouseCusp[12];
            cuspsArr[0] = this.currentLagnaCusp;
            cuspsArr[1] = this.currentSecondCusp;
            cuspsArr[2] = this.currentThirdCusp;
            cuspsArr[3] = this.currentFourthCusp;
            cuspsArr[4] = this.currentFifthCusp;
            cuspsArr[5] = this.currentSixthCusp;
            cuspsArr[6] = this.currentSeventhCusp;
            cuspsArr[7] = this.currentEigthCusp;
            cuspsArr[8] = this.currentNinthCusp;
            cuspsArr[9] = this.currentTenthCusp;
            cuspsArr[10] = this.currentEleventhCusp;
            cuspsArr[11] = this.currentTwelfthCusp;
            for (int i = 0; i <= 11; i++)
            {
                if (cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Kataka)
                {
                    ret.Add(cuspsArr[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Matches either of two rasis, Mithuna or Kanya. For example, if the third cusp is in
        /// Mithuna and the fourth is in Kanya, the result is [third, fourth]. Because the two names
        /// are tested with ||, a cusp is added at most once.
        /// </summary>
        private List<HouseCusp> GetMercuryOwnedCusps()
        {
            List<HouseCusp> ret = new List<HouseCusp>();
            HouseCusp[] cuspsArr = new HouseCusp[12];
            cuspsArr[0] = this.currentLagnaCusp;
            cuspsArr[1] = this.currentSecondCusp;
            cuspsArr[2] = this.currentThirdCusp;
            cuspsArr[3] = this.currentFourthCusp;
            cuspsArr[4] = this.currentFifthCusp;
            cuspsArr[5] = this.currentSixthCusp;
            cuspsArr[6] = this.currentSeventhCusp;
            cuspsArr[7] = this.currentEigthCusp;
            cuspsArr[8] = this.currentNinthCusp;
            cuspsArr[9] = this.currentTenthCusp;
            cuspsArr[10] = this.currentEleventhCusp;
            cuspsArr[11] = this.currentTwelfthCusp;
            for (int i = 0; i <= 11; i++)
            {
                if (cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Mithuna || cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Kanya)
                {
                    ret.Add(cuspsArr[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same twelve-slot scan, keeping cusps in Vrishabha or Tula.
        /// </summary>
        private List<HouseCusp> GetVenusOwnedCusps()
        {
            List<HouseCusp> ret = new List<HouseCusp>();
            HouseCusp[] cuspsArr = new HouseCusp[12];
            cuspsArr[0] = this.currentLagnaCusp;
            cuspsArr[1] = this.currentSecondCusp;
            cuspsArr[2] = this.currentThirdCusp;
            cuspsArr[3] = this.currentFourthCusp;
            cuspsArr[4] = this.currentFifthCusp;
            cuspsArr[5] = this.currentSixthCusp;
            cuspsArr[6] = this.currentSeventhCusp;
            cuspsArr[7] = this.currentEigthCusp;
            cuspsArr[8] = this.currentNinthCusp;
            cuspsArr[9] = this.currentTenthCusp;
            cuspsArr[10] = this.currentEleventhCusp;
            cuspsArr[11] = this.currentTwelfthCusp;
            for (int i = 0; i <= 11; i++)
            {
                if (cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Vrishabha || cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Tula)
                {
                    ret.Add(cuspsArr[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same twelve-slot scan, keeping cusps in Mesha or Vrischika.
        /// </summary>
        private List<HouseCusp> GetMarsOwnedCusps()
        {
            List<HouseCusp> ret = new List<HouseCusp>();
            HouseCusp[] cuspsArr = new HouseCusp[12];
            cuspsArr[0] = this.currentLagnaCusp;
            cuspsArr[1] = this.currentSecondCusp;
            cuspsArr[2] = this.currentThirdCusp;
            cuspsArr[3] = this.currentFourthCusp;
            cuspsArr[4] = this.currentFifthCusp;
            cuspsArr[5] = this.currentSixthCusp;
            cuspsArr[6] = this.currentSeventhCusp;
            cuspsArr[7] = this.currentEigthCusp;
            cuspsArr[8] = this.currentNinthCusp;
            cuspsArr[9] = this.currentTenthCusp;
            cuspsArr[10] = this.currentEleventhCusp;
            cuspsArr[11] = this.currentTwelfthCusp;
            for (int i = 0; i <= 11; i++)
            {
                if (cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Mesha || cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Vrischika)
                {
                    ret.Add(cuspsArr[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same twelve-slot scan, keeping cusps in Dhanus or Meena.
        /// </summary>
        private List<HouseCusp> GetJupiterOwnedCusps()
        {
            List<HouseCusp> ret = new List<HouseCusp>();
            HouseCusp[] cuspsArr = new HouseCusp[12];
            cuspsArr[0] = this.currentLagnaCusp;
            cuspsArr[1] = this.currentSecondCusp;
            cuspsArr[2] = this.currentThirdCusp;
            cuspsArr[3] = this.currentFourthCusp;
            cuspsArr[4] = this.currentFifthCusp;
            cuspsArr[5] = this.currentSixthCusp;
            cuspsArr[6] = this.currentSeventhCusp;
            cuspsArr[7] = this.currentEigthCusp;
            cuspsArr[8] = this.currentNinthCusp;
            cuspsArr[9] = this.currentTenthCusp;
            cuspsArr[10] = this.currentEleventhCusp;
            cuspsArr[11] = this.currentTwelfthCusp;
            for (int i = 0; i <= 11; i++)
            {
                if (cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Dhanus || cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Meena)
                {
                    ret.Add(cuspsArr[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same twelve-slot scan, keeping cusps in Makara or Kumbha.
        /// </summary>
        private List<HouseCusp> GetSaturnOwnedCusps()
        {
            List<HouseCusp> ret = new List<HouseCusp>();
            HouseCusp[] cuspsArr = new HouseCusp[12];
            cuspsArr[0] = this.currentLagnaCusp;
            cuspsArr[1] = this.currentSecondCusp;
            cuspsArr[2] = this.currentThirdCusp;
            cuspsArr[3] = this.currentFourthCusp;
            cuspsArr[4] = this.currentFifthCusp;
            cuspsArr[5] = this.currentSixthCusp;
            cuspsArr[6] = this.currentSeventhCusp;
            cuspsArr[7] = this.currentEigthCusp;
            cuspsArr[8] = this.currentNinthCusp;
            cuspsArr[9] = this.currentTenthCusp;
            cuspsArr[10] = this.currentEleventhCusp;
            cuspsArr[11] = this.currentTwelfthCusp;
            for (int i = 0; i <= 11; i++)
            {
                if (cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Makara || cuspsArr[i].CuspRasiD1.RasiSanskritName == RasiSanskritNames.Kumbha)
                {
                    ret.Add(cuspsArr[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Fills all seven out lists by calling each filter once against the same cusp fields. The
        /// seven filters test twelve distinct rasi names, none of them twice, so a cusp whose rasi
        /// is one of those names lands in exactly one list. The returned int is always 0.
        /// </summary>
        private int GetListsOfCuspsOwned(out List<HouseCusp> Sun, out List<HouseCusp> Moon, out List<HouseCusp> Mercury, out List<HouseCusp> Venus, out List<HouseCusp> Mars, out List<HouseCusp> Jupiter, out List<HouseCusp> Saturn)
        {
            int ret = 0;
            Sun = GetSunOwnedCusps();
            Moon = GetMoonOwnedCusps();
            Mercury = GetMercuryOwnedCusps();
            Venus = GetVenusOwnedCusps();
            Mars = GetMarsOwnedCusps();
            Jupiter = GetJupiterOwnedCusps();
            Saturn = GetSaturnOwnedCusps();
            return ret;
        }

        /// <summary>
        /// Builds "&lt;mode name&gt;:  &lt;three value parts&gt;" from chartAyanamshaMode and
        /// ChartAyanValue.
        /// </summary>
        public string GetAyanamshaModeString()
        {
            string ret = "";
            double[] ddArr = new double[3];
            string ay;
            // The array returned by DecimalToDMSHMS replaces the one allocated just above. Only
            // its first three elements are read.
            ddArr = BasicCalculator.DecimalToDMSHMS(this.ChartAyanValue);
            // Joins the three parts with colons using default double formatting. For example, {23,
            // 9, 0.5} gives "23:9:0.5".
            ay = ddArr[0].ToString() + ":" + ddArr[1].ToString() + ":" + ddArr[2].ToString();
            // Any mode value not listed here leaves ret empty, so the result then starts with ":
            // " followed by the value.
            switch (this.chartAyanamshaMode)
            {
                case 0:
                    ret = "Fegan Bradley";
                    break;
                case 1:
                    ret = "Lahiri";
                    break;
                case 2:
                    ret = "Deluce";
                    break;
                case 3:
                    ret = "Raman";
                    break;
                case 4:
                    ret = "Usha Shashi";
                    break;
                case 5:
                    ret = "KP(Original)";
                    break;
                case 6:
                    ret = "Djwhal Khul";
                    break;
                case 7:
                    ret = "Yukteshwar";
                    break;
                case 8:
                    ret = "J N Bhasin";
                    break;
                case 100:
                    ret = "Sayana";
                    break;
                case 255:
                    ret = "KP(New)(2003)";
                    break;
                case 300:
                    ret = "User Defined";
                    break;
                case 301:
                    ret = "User Defined Ayanamsa";
                    break;
            }
            // For example, mode 100 with parts {0, 0, 0} gives "Sayana:  0:0:0". The two spaces
            // after the colon are part of every result.
            return (ret + ":  " + ay);
        }

        /// <summary>
        /// Maps chartHouseMode to a label. The order of the cases does not matter in a switch, and
        /// any value not listed returns an empty string.
        /// </summary>
        public string GetHouseModeAsString()
        {
            string ret = "";
            switch (this.chartHouseMode)
            {
                case 0:
                    ret = "Vedic Whole Sign Equal House Cusps (Parasara)";
                    break;
                case 80:
                    ret = "Placidus Cusps";
                    break;
                case 79:
                    ret = "Sripati (Porphyry)Cusps";
                    break;
                case 75:
                    ret = "Koch Cusps";
                    break;
                case 69:
                    ret = "Equal House System Cusps";
                    break;
                case 82:
                    ret = "Regiomontanus Cusps";
                    break;
                case 67:
                    ret = "Campanus Cusps";
                    break;
                case 84:
                    ret = "Topocentric House System Cusps";
                    break;
                case 66:
                    ret = "Alcabitus Cusps";
                    break;
                case 77:
                    ret = "Morinus Cusps";
                    break;
                case 72:
                    ret = "Horizontal House System Cusps";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// A longitude of exactly zero counts as East. A NaN longitude fails both comparisons, so
        /// the result stays empty.
        /// </summary>
        public string GetLongitudeDirectionAsString()
        {
            string ret = "";
            if (this.chartLongitude >= 0.0)
            {
                ret = "East";
            }
            else if (this.chartLongitude < 0.0)
            {
                ret = "West";
            }
            return ret;
        }

        /// <summary>
        /// A latitude of exactly zero counts as North. A NaN latitude fails both comparisons and
        /// returns an empty string.
        /// </summary>
        public string GetLatitudeDirectionAsString()
        {
            string ret = "";
            if (this.chartLatitude >= 0.0)
            {
                ret = "North";
            }
            else if (this.chartLatitude < 0.0)
            {
                ret = "South";
            }
            return ret;
        }

        /// <summary>
        /// Rebuilds lv as a label/value table from ChartManager's static fields, not from this
        /// chart's own location fields. ChartType 0 selects the birth (BC) fields, and any other
        /// value selects the horary (HC) fields.
        /// </summary>
        public void FillListViewWithPersonalDetails(ListView lv)
        {
            // ListView.Clear removes the columns as well as the items. That is why both columns
            // are added again below, and without this call repeated calls would keep adding more
            // columns.
            lv.Clear();
            ListViewItem kvp;
            ListViewItem kvp1;
            ListViewItem kvp2;
            ListViewItem kvp3;
            ListViewItem kvp4;
            ListViewItem kvp5;
            ListViewItem kvp6;
            ListViewItem kvp7;
            ListViewItem kvp8;
            ListViewItem kvp9;
            ListViewItem kvp10;
            ListViewItem kvp11;
            ListViewItem kvp12;
            ListViewItem kvp13;
            ListViewItem kvp14;
            ListViewItem kvp15;
            ListViewItem kvp16;
            ListViewItem kvp17;
            ListViewItem kvp18;
            ListViewItem kvp19;
            ListViewItem kvp20;
            ListViewItem kvp21;
            ListViewItem kvp22;
            ListViewItem kvp23;
            ListViewItem kvp24;
            ListViewItem kvp25;
            ListViewItem kvp26;
            ListViewItem kvp27;
            ListViewItem kvp28;
            lv.Items.Clear();
            lv.View = View.Details;
            // BeginUpdate holds off repainting while the rows are added. The matching EndUpdate
            // comes at the end of the method.
            lv.BeginUpdate();
            // Both headers are a single space, so the header row shows no titles. Each item's text
            // fills the first column, and its single sub-item fills the second.
            lv.Columns.Add(" ", 200, HorizontalAlignment.Left);
            lv.Columns.Add(" ", 200, HorizontalAlignment.Left);
            // The birth branch adds 21 rows: family details first, then place and time, and
            // contact details last.
            if (this.ChartType == 0)
            {
                kvp = new ListViewItem("Name: ");
                lv.Items.Add(kvp);
                kvp1 = new ListViewItem("Gender: ");
                lv.Items.Add(kvp1);
                // A sub-item can be added after its item is already in lv.Items, because the
                // collection holds the same ListViewItem. Gender's value is set before Name's
                // here, but each value still lands on its own row.
                kvp1.SubItems.Add(ChartManager.BCGender);
                kvp.SubItems.Add(ChartManager.BCName);
                kvp2 = new ListViewItem("Father's Name: ");
                lv.Items.Add(kvp2);
                kvp2.SubItems.Add(ChartManager.BCFatherName);
                kvp3 = new ListViewItem("Mother's Name: ");
                lv.Items.Add(kvp3);
                kvp3.SubItems.Add(ChartManager.BCMotherName);
                kvp4 = new ListViewItem("Grandfather's Name: ");
                lv.Items.Add(kvp4);
                kvp4.SubItems.Add(ChartManager.BCGFName);
                kvp5 = new ListViewItem("Family Name: ");
                lv.Items.Add(kvp5);
                kvp5.SubItems.Add(ChartManager.BCFamilyName);
                kvp6 = new ListViewItem("Gotra: ");
                lv.Items.Add(kvp6);
                kvp6.SubItems.Add(ChartManager.BCGothra);
                kvp7 = new ListViewItem("Kuladevata (Family Diety): ");
                lv.Items.Add(kvp7);
                kvp7.SubItems.Add(ChartManager.BCKuladevata);
                kvp8 = new ListViewItem("Place of Birth: ");
                lv.Items.Add(kvp8);
                kvp8.SubItems.Add(ChartManager.BCPlaceName);
                kvp9 = new ListViewItem("Region: ");
                lv.Items.Add(kvp9);
                kvp9.SubItems.Add(ChartManager.BCRegionName);
                kvp10 = new ListViewItem("Country: ");
                lv.Items.Add(kvp10);
                kvp10.SubItems.Add(ChartManager.BCCountryName);
                kvp11 = new ListViewItem("Time Zone: ");
                lv.Items.Add(kvp11);
                // The offset is shown with plain ToString, with no sign or unit added.
                kvp11.SubItems.Add(ChartManager.BCGMTOffSet.ToString());
                kvp12 = new ListViewItem("Longitude: ");
                lv.Items.Add(kvp12);
                // F4 gives four decimals, so 77.5 becomes "77.5000  East +ve, West -ve". The sign
                // convention is spelled out in the text here rather than taken from
                // GetLongitudeDirectionAsString.
                kvp12.SubItems.Add(ChartManager.BCLongitude.ToString("F4") + "  East +ve, West -ve");
                kvp13 = new ListViewItem("Latitude: ");
                lv.Items.Add(kvp13);
                kvp13.SubItems.Add(ChartManager.BCLatitude.ToString("F4") + "  North +ve, South -ve");
                kvp14 = new ListViewItem("Date and Time of Birth: ");
                lv.Items.Add(kvp14);
                kvp14.SubItems.Add(ChartManager.BCDateTime.ToString());
                kvp15 = new ListViewItem("Weekday (Gregorian Calendar): ");
                lv.Items.Add(kvp15);
                // DayOfWeek.ToString gives the enum member name, such as "Monday".
                kvp15.SubItems.Add(ChartManager.BCDateTime.DayOfWeek.ToString());
                kvp16 = new ListViewItem("Day Light Saving: ");
                lv.Items.Add(kvp16);
                // The daylight-saving value is shown with its own ToString, whatever its type
                // formats to.
                kvp16.SubItems.Add(ChartManager.BCDST.ToString());
                kvp17 = new ListViewItem("Other Time Correction: ");
                lv.Items.Add(kvp17);
                kvp17.SubItems.Add(ChartManager.BCOtherCorrection.ToString());
                kvp18 = new ListViewItem("Address: ");
                lv.Items.Add(kvp18);
                kvp18.SubItems.Add(ChartManager.BCAddress);
                kvp19 = new ListViewItem("Telephone: ");
                lv.Items.Add(kvp19);
                kvp19.SubItems.Add(ChartManager.BCTelephone);
                kvp20 = new ListViewItem("Email: ");
                lv.Items.Add(kvp20);
                kvp20.SubItems.Add(ChartManager.BCEmail);
            }
            else
            {
                // The horary branch adds 17 rows and puts the contact details before the location.
                // It reuses kvp9 through kvp17 for the rows it shares with the birth branch.
                kvp21 = new ListViewItem("Name: ");
                lv.Items.Add(kvp21);
                kvp21.SubItems.Add(ChartManager.HCName);
                kvp22 = new ListViewItem("Gender: ");
                lv.Items.Add(kvp22);
                kvp22.SubItems.Add(ChartManager.HCGender);
                // The horary number is turned into text with ToString, unlike the string fields
                // around it.
                kvp23 = new ListViewItem("Horary Number: ");
                lv.Items.Add(kvp23);
                kvp23.SubItems.Add(ChartManager.HCHoraryNumber.ToString());
                kvp24 = new ListViewItem("Horary Query: ");
                lv.Items.Add(kvp24);
                kvp24.SubItems.Add(ChartManager.HCQuestion);
                kvp25 = new ListViewItem("Address: ");
                lv.Items.Add(kvp25);
                kvp25.SubItems.Add(ChartManager.HCAddress);
                kvp26 = new ListViewItem("Telephone: ");
                lv.Items.Add(kvp26);
                kvp26.SubItems.Add(ChartManager.HCTelephone);
                kvp27 = new ListViewItem("Email: ");
                lv.Items.Add(kvp27);
                kvp27.SubItems.Add(ChartManager.HCEmail);
                kvp28 = new ListViewItem("Place of Judgement: ");
                lv.Items.Add(kvp28);
                kvp28.SubItems.Add(ChartManager.HCPlaceName);
                kvp9 = new ListViewItem("Region: ");
                lv.Items.Add(kvp9);
                kvp9.SubItems.Add(ChartManager.HCRegionName);
                kvp10 = new ListViewItem("Country: ");
                lv.Items.Add(kvp10);
                kvp10.SubItems.Add(ChartManager.HCCountryName);
                kvp11 = new ListViewItem("Time Zone: ");
                lv.Items.Add(kvp11);
                kvp11.SubItems.Add(ChartManager.HCGMTOffSet.ToString());
                kvp12 = new ListViewItem("Longitude: ");
                lv.Items.Add(kvp12);
                kvp12.SubItems.Add(ChartManager.HCLongitude.ToString("F4") + "  East +ve, West -ve");
                kvp13 = new ListViewItem("Latitude: ");
                lv.Items.Add(kvp13);
                kvp13.SubItems.Add(ChartManager.HCLatitude.ToString("F4") + "  North +ve, South -ve");
                kvp14 = new ListViewItem("Date and Time of Judgement: ");
                lv.Items.Add(kvp14);
                // Default DateTime.ToString follows the current culture, so the format can differ
                // between machines.
                kvp14.SubItems.Add(ChartManager.HCDateTime.ToString());
                kvp15 = new ListViewItem("Weekday (Gregorian Calendar): ");
                lv.Items.Add(kvp15);
                kvp15.SubItems.Add(ChartManager.HCDateTime.DayOfWeek.ToString());
                kvp16 = new ListViewItem("Day Light Saving: ");
                lv.Items.Add(kvp16);
                kvp16.SubItems.Add(ChartManager.HCDST.ToString());
                kvp17 = new ListViewItem("Other Time Correction: ");
                lv.Items.Add(kvp17);
                kvp17.SubItems.Add(ChartManager.HCOtherCorrection.ToString());

            }
            // This pairs with BeginUpdate, and the whole table is repainted once here.
            lv.EndUpdate();
        }
    }
}
