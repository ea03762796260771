/*
 * Finds when the planets looked up with codes 2 to 6 switch between direct and retrograde motion
 * over about a year, and renders the result as text. Each Get*List method samples element 3 of
 * BasicCalculator.GetSinglePlanet every hour from a reference time and records the times where its
 * sign flips. The GetExactTimesFor* methods then walk each recorded flip backwards in 10-second
 * steps to narrow it. Location, offset, ayanamsha mode and ephemeris path come from shared static
 * fields. The report and the exact-time methods read the static per-planet lists, not the lists
 * the Get*List methods return, so results must be stored there first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelbeNia
{
    public class PlanetRetrogressionCalculator
    {
        /// <summary>
        /// Passed as the ayanamsha mode to every GetSinglePlanet call in this class. It is static
        /// and writable, so changing it affects all later lookups.
        /// </summary>
        public static int DefaultAyanamshaMode = 0;

        /// <summary>
        /// Starts at default(DateTime), midnight of 1 January in year 1. Inside the Get*List
        /// methods this field is hidden by their own referenceDT parameter.
        /// </summary>
        public static DateTime referenceDT = new DateTime();
        public static int yearOfReference = 2006;
        /// <summary>
        /// Evaluated once, when the type is initialised, from referenceDT's value at that moment.
        /// Assigning referenceDT later does not move endDT.
        /// </summary>
        public static DateTime endDT = referenceDT.AddYears(1);

        /// <summary>
        /// Each planet has a date list and a speed list kept in step. Entry i of the speed list is
        /// the value sampled at entry i of the date list, and entry 0 is the reference time.
        /// </summary>
        public static List<DateTime> mercuryList = new List<DateTime>();
        public static List<double> mercurySpeedList = new List<double>();

        public static List<DateTime> venusList = new List<DateTime>();
        public static List<double> venusSpeedList = new List<double>();

        public static List<DateTime> marsList = new List<DateTime>();
        public static List<double> marsSpeedList = new List<double>();

        public static List<DateTime> jupiterList = new List<DateTime>();
        public static List<double> jupiterSpeedList = new List<double>();

        public static List<DateTime> saturnList = new List<DateTime>();
        public static List<double> saturnSpeedList = new List<double>();

        public static string PlaceName = "";
        public static string RegionName = "";
        public static string CountryName = "";

        /// <summary>
        /// These are the observer location and time offset passed to every ephemeris lookup. They
        /// start at zero and DefaultEphePath starts empty; each lookup uses whatever values are
        /// stored here when it runs.
        /// </summary>
        public static double Longitude = 0;
        public static double Latitude = 0;
        public static double GMTOffSet = 0;
        public static string DefaultEphePath = "";

        /// <summary>
        /// Returns the reference time followed by each hourly sample where the sign of the planet-2
        /// value flips, and returns the matching values through mercurySpeed. The static
        /// mercuryList fields are not touched. One call costs 8762 ephemeris lookups: 1 at the
        /// reference plus 8761 in the loop.
        /// </summary>
        public static List<DateTime> GetMercuryList(DateTime referenceDT, out List<double> mercurySpeed)
        {           
            List<DateTime> retroList = new List<DateTime>();
            List<double> speedList = new List<double>();

            bool refDirect = true;

            double[] temp0 = new double[6];
            // Element 3 of the returned array is the value whose sign decides direction. Zero
            // counts as direct, the same rule GetDirectionString uses.
            temp0 = BasicCalculator.GetSinglePlanet(referenceDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 2);
            double refSpeed = temp0[3];

            if (refSpeed >= 0)
            {
                refDirect = true;
            }
            else
            {
                refDirect = false;
            }

            // The reference entry always comes first, so the returned lists are never empty. Index
            // 0 therefore describes the starting state, not a change.
            retroList.Add(referenceDT);
            speedList.Add(refSpeed);

            //MERCURY RETROGRESSION CALCULATION
            //LOOP THROUGH ALL POINTS IN THE DATES LIST
            DateTime tempDT = new DateTime();
            // Sampling starts one hour after the reference, because the reference itself was
            // already read above.
            tempDT = referenceDT.AddMinutes(60);

            double tempSpeed = 0;
            // i runs from 0 to 8760 inclusive, giving 8761 hourly samples, so the last sample
            // falls 8761 hours after the reference. With 8760 hours in a 365-day year, the scan
            // covers a full year plus one hour.
            for (int i = 0; i <= 8760; i++)
            {
                bool prevDirect = refDirect;

                double[] temp = new double[6];
                temp = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 2);
                tempSpeed = temp[3];

                if (tempSpeed >= 0)
                {
                    refDirect = true;
                }
                else
                {
                    refDirect = false;
                }


                // A change is stamped at the first hourly sample in the new direction, so the real
                // turn lies somewhere in the hour before it. For example, negative at 10:00 and
                // positive at 11:00 records 11:00 with the positive value.
                if (refDirect != prevDirect)
                {
                    retroList.Add(tempDT);
                    speedList.Add(tempSpeed);
                }

                tempDT = tempDT.AddMinutes(60);
            }

            // The out list and the returned list always have equal length.
            // FillTextBoxWithRetrogressionResults relies on this when it indexes both with the
            // same i.
            mercurySpeed = speedList;
            return retroList;
        }

        /// <summary>
        /// Same hourly sign-change scan as GetMercuryList, using planet code 3.
        /// </summary>
        public static List<DateTime> GetVenusList(DateTime referenceDT, out List<double> venusSpeed)
        {
            List<DateTime> retroList = new List<DateTime>();
            List<double> speedList = new List<double>();

            bool refDirect = true;

            double[] temp0 = new double[6];
            temp0 = BasicCalculator.GetSinglePlanet(referenceDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 3);
            double refSpeed = temp0[3];

            if (refSpeed >= 0)
            {
                refDirect = true;
            }
            else
            {
                refDirect = false;
            }

            retroList.Add(referenceDT);
            speedList.Add(refSpeed);

            //VENUS RETROGRESSION CALCULATION
            //LOOP THROUGH ALL POINTS IN THE DATES LIST
            DateTime tempDT = new DateTime();
            tempDT = referenceDT.AddMinutes(60);

            double tempSpeed = 0;
            for (int i = 0; i <= 8760; i++)
            {
                bool prevDirect = refDirect;

                double[] temp = new double[6];
                temp = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 3);
                tempSpeed = temp[3];

                if (tempSpeed >= 0)
                {
                    refDirect = true;
                }
                else
                {
                    refDirect = false;
                }


                if (refDirect != prevDirect)
                {
                    retroList.Add(tempDT);
                    speedList.Add(tempSpeed);
                }

                tempDT = tempDT.AddMinutes(60);
            }

            venusSpeed = speedList;
            return retroList;
        }

        /// <summary>
        /// Same hourly sign-change scan as GetMercuryList, using planet code 4.
        /// </summary>
        public static List<DateTime> GetMarsList(DateTime referenceDT, out List<double> marsSpeed)
        {
            List<DateTime> retroList = new List<DateTime>();
            List<double> speedList = new List<double>();

            bool refDirect = true;

            double[] temp0 = new double[6];
            temp0 = BasicCalculator.GetSinglePlanet(referenceDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 4);
            double refSpeed = temp0[3];

            if (refSpeed >= 0)
            {
                refDirect = true;
            }
            else
            {
                refDirect = false;
            }

            retroList.Add(referenceDT);
            speedList.Add(refSpeed);

            //MARS RETROGRESSION CALCULATION
            //LOOP THROUGH ALL POINTS IN THE DATES LIST
            DateTime tempDT = new DateTime();
            tempDT = referenceDT.AddMinutes(60);

            double tempSpeed = 0;
            for (int i = 0; i <= 8760; i++)
            {
                bool prevDirect = refDirect;

                double[] temp = new double[6];
                temp = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 4);
                tempSpeed = temp[3];

                if (tempSpeed >= 0)
                {
                    refDirect = true;
                }
                else
                {
                    refDirect = false;
                }


                if (refDirect != prevDirect)
                {
                    retroList.Add(tempDT);
                    speedList.Add(tempSpeed);
                }

                tempDT = tempDT.AddMinutes(60);
            }

            marsSpeed = speedList;
            return retroList;
        }

        /// <summary>
        /// Same hourly sign-change scan as GetMercuryList, using planet code 5.
        /// </summary>
        public static List<DateTime> GetJupiterList(DateTime referenceDT, out List<double> jupiterSpeed)
        {
            List<DateTime> retroList = new List<DateTime>();
            List<double> speedList = new List<double>();

            bool refDirect = true;

            double[] temp0 = new double[6];
            temp0 = BasicCalculator.GetSinglePlanet(referenceDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 5);
            double refSpeed = temp0[3];

            if (refSpeed >= 0)
            {
                refDirect = true;
            }
            else
            {
                refDirect = false;
            }

            retroList.Add(referenceDT);
            speedList.Add(refSpeed);

            //JUPITER RETROGRESSION CALCULATION
            //LOOP THROUGH ALL POINTS IN THE DATES LIST
            DateTime tempDT = new DateTime();
            tempDT = referenceDT.AddMinutes(60);

            double tempSpeed = 0;
            for (int i = 0; i <= 8760; i++)
            {
                bool prevDirect = refDirect;

                double[] temp = new double[6];
                temp = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 5);
                tempSpeed = temp[3];

                if (tempSpeed >= 0)
                {
                    refDirect = true;
                }
                else
                {
                    refDirect = false;
                }


                if (refDirect != prevDirect)
                {
                    retroList.Add(tempDT);
                    speedList.Add(tempSpeed);
                }

                tempDT = tempDT.AddMinutes(60);

            }

            jupiterSpeed = speedList;
            return retroList;
        }

        /// <summary>
        /// Same hourly sign-change scan as GetMercuryList, using planet code 6.
        /// </summary>
        public static List<DateTime> GetSaturnList(DateTime referenceDT, out List<double> saturnSpeed)
        {
            List<DateTime> retroList = new List<DateTime>();
            List<double> speedList = new List<double>();

            bool refDirect = true;

            double[] temp0 = new double[6];
            temp0 = BasicCalculator.GetSinglePlanet(referenceDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 6);
            double refSpeed = temp0[3];

            if (refSpeed >= 0)
            {
                refDirect = true;
            }
            else
            {
                refDirect = false;
            }

            retroList.Add(referenceDT);
            speedList.Add(refSpeed);

            //SATURN RETROGRESSION CALCULATION
            //LOOP THROUGH ALL POINTS IN THE DATES LIST
            DateTime tempDT = new DateTime();
            tempDT = referenceDT.AddMinutes(60);

            double tempSpeed = 0;
            for (int i = 0; i <= 8760; i++)
            {
                bool prevDirect = refDirect;

                double[] temp = new double[6];
                temp = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 6);
                tempSpeed = temp[3];

                if (tempSpeed >= 0)
                {
                    refDirect = true;
                }
                else
                {
                    refDirect = false;
                }


                if (refDirect != prevDirect)
                {
                    retroList.Add(tempDT);
                    speedList.Add(tempSpeed);
                }

                tempDT = tempDT.AddMinutes(60);

            }
            saturnSpeed = speedList;
            return retroList;
        }

        /// <summary>
        /// Zero and positive values give "Direct". Negative values, and NaN because NaN &gt;= 0 is
        /// false, give "Retrograde".
        /// </summary>
        public static string GetDirectionString(double speed)
        {
            string direction = "";

            if (speed >= 0)
            {
                direction = "Direct";
            }
            else
            {
                direction = "Retrograde";
            }
            return direction;
        }

        /// <summary>
        /// Builds one report from the five static date and speed lists and replaces the box's text
        /// with it. Each date list must hold at least one entry, since index 0 is read without a
        /// check. Each speed list must be at least as long as its date list. The year parameter
        /// appears only in the header and does not select any data.
        /// </summary>
        public static void FillTextBoxWithRetrogressionResults(RichTextBox rtxt, int year)
        {
            rtxt.Clear();
            string retroResults;
            string newLine = "\n";
            string doubleNewLine = "\n\n";

            string Header = "RETROGRESSION OF PLANETS FOR THE YEAR: " + year.ToString();
            string mercuryHeader = "MERCURY:" + newLine;

            List<string> mercuryText = new List<string>();

            // Entry 0 is the reference state, so it is worded with "is" and shows no clock time.
            // Later entries are turns and show their time.
            string dirString = GetDirectionString(mercurySpeedList[0]);
            string tempfirstLine = "On " + mercuryList[0].ToLongDateString() + " Mercury is " + dirString + newLine;
                   
            for (int i = 1; i < mercuryList.Count; i++)
            {
                string dString = GetDirectionString(mercurySpeedList[i]);
                // "hh" with "tt" gives a 12-hour clock with an AM/PM designator, and
                // ToLongDateString follows the current culture, so the wording changes with the
                // locale.
                string temp = "On " + mercuryList[i].ToLongDateString() + " Mercury turns " + dString + " at " + mercuryList[i].ToString("hh:mm:ss tt") + newLine;
                mercuryText.Add(temp);
            }

            // Joins the first line and every turn line in list order. Each line already ends with
            // a newline.
            string mercuryTextAll = tempfirstLine;
            foreach (string s in mercuryText)
            {
                mercuryTextAll = mercuryTextAll + s;
            }

            /////////////////////////////////////////////////////////////////////////////////
            string venusHeader = "VENUS:" + newLine;

            List<string> venusText = new List<string>();

            string vnsString = GetDirectionString(venusSpeedList[0]);
            string vtempfirstLine = "On " + venusList[0].ToLongDateString() + " Venus is " + vnsString + newLine;
            for (int i = 1; i < venusList.Count; i++)
            {
                string vnsdString = GetDirectionString(venusSpeedList[i]);
                string temp = "On " + venusList[i].ToLongDateString() + " Venus turns " + vnsdString + " at " + venusList[i].ToString("hh:mm:ss tt") + newLine;
                venusText.Add(temp);
            }

            string venusTextAll = vtempfirstLine;
            foreach (string s in venusText)
            {
                venusTextAll = venusTextAll + s;
            }

            /////////////////////////////////////////////////////////////////////////////////
            string marsHeader = "MARS:" + newLine;

            List<string> marsText = new List<string>();

            string mrsString = GetDirectionString(marsSpeedList[0]);
            string mtempfirstLine = "On " + marsList[0].ToLongDateString() + " Mars is " + mrsString + newLine;

            for (int i = 1; i < marsList.Count; i++)
            {
                string mrsdString = GetDirectionString(marsSpeedList[i]);
                string temp = "On " + marsList[i].ToLongDateString() + " Mars turns " + mrsdString + " at " + marsList[i].ToString("hh:mm:ss tt") + newLine;
                marsText.Add(temp);
            }

            string marsTextAll = mtempfirstLine;
            foreach (string s in marsText)
            {
                marsTextAll = marsTextAll + s;
            }
            /////////////////////////////////////////////////////////////////////////////////
            string jupiterHeader = "JUPITER:" + newLine;

            List<string> jupiterText = new List<string>();

            string jpString = GetDirectionString(jupiterSpeedList[0]);
            string jtempfirstLine = "On " + jupiterList[0].ToLongDateString() + " Jupiter is " + jpString + newLine;

            for (int i = 1; i < jupiterList.Count; i++)
            {
                string jpdString = GetDirectionString(jupiterSpeedList[i]);
                string temp = "On " + jupiterList[i].ToLongDateString() + " Jupiter turns " + jpdString + " at " + jupiterList[i].ToString("hh:mm:ss tt") + newLine;
                jupiterText.Add(temp);
            }

            string jupiterTextAll = jtempfirstLine;
            foreach (string s in jupiterText)
            {
                jupiterTextAll = jupiterTextAll + s;
            }

            /////////////////////////////////////////////////////////////////////////////////
            string saturnHeader = "SATURN:" + newLine;

            List<string> saturnText = new List<string>();

            string stString = GetDirectionString(saturnSpeedList[0]);
            string stempfirstLine = "On " + saturnList[0].ToLongDateString() + " Saturn is " + stString + newLine;

            for (int i = 1; i < saturnList.Count; i++)
            {
                string sdString = GetDirectionString(saturnSpeedList[i]);
                string temp = "On " + saturnList[i].ToLongDateString() + " Saturn turns " + sdString + " at " + saturnList[i].ToString("hh:mm:ss tt") + newLine;
                saturnText.Add(temp);
            }

            string saturnTextAll = stempfirstLine;
            foreach (string s in saturnText)
            {
                saturnTextAll = saturnTextAll + s;
            }

            // Sections are separated by blank lines and always appear in the order Mercury, Venus,
            // Mars, Jupiter, Saturn. A planet with no turns still gets a section holding only its
            // first line.
            retroResults = Header + doubleNewLine +
                           mercuryHeader + mercuryTextAll +
                           doubleNewLine + venusHeader + venusTextAll +
                           doubleNewLine + marsHeader + marsTextAll +
                           doubleNewLine + jupiterHeader + jupiterTextAll +
                           doubleNewLine + saturnHeader + saturnTextAll;

            rtxt.Text = retroResults;
        }

        /// <summary>
        /// Refines each recorded turn in mercuryList in place, leaving entry 0 and mercurySpeedList
        /// unchanged. mercuryList and mercurySpeedList must already be filled, because the sign
        /// stored at each index is what the backward walk compares against.
        /// </summary>
        public static void GetExactTimesForMercury()
        {
            //GET EXACT TIMES FOR MERCURY
            for (int i = 1; i < mercuryList.Count; i++)
            {
                DateTime temp = mercuryList[i];

                // The walk starts 10 seconds before the hourly detection time and keeps stepping
                // back by 10 seconds.
                DateTime tempDT = temp.AddSeconds(-10);

                bool refBool = false;
                // refBool is the direction after the turn, taken from the stored value rather than
                // from a fresh lookup.
                if (mercurySpeedList[i] >= 0)
                {
                    refBool = true;
                }
                else
                {
                    refBool = false;
                }

                bool tempBool = false;
                // Stops at the first 10-second sample whose sign differs from refBool. The hourly
                // sample before the detection had the other sign, so this normally takes at most
                // about 360 lookups (3600 s / 10 s).
                do
                {
                    tempBool = refBool;

                    double[] temp5 = new double[6];
                    temp5 = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 2);

                    if (temp5[3] >= 0)
                    {
                        tempBool = true;
                    }
                    else
                    {
                        tempBool = false;
                    }

                    // The stored time becomes the last sample still in the old direction, up to 10
                    // seconds before the change. For example, a turn found at 11:00:00 that is
                    // still in the new direction at 10:47:30 but in the old one at 10:47:20 is
                    // stored as 10:47:20.
                    if (refBool != tempBool)
                    {
                        mercuryList[i] = tempDT;
                    }

                    tempDT = tempDT.AddSeconds(-10);
                } while (refBool == tempBool);
            }

        }

        /// <summary>
        /// Same backward 10-second refinement as GetExactTimesForMercury, applied to venusList and
        /// venusSpeedList with planet code 3.
        /// </summary>
        public static void GetExactTimesForVenus()
        {
            //GET EXACT TIMES FOR VENUS
            for (int i = 1; i < venusList.Count; i++)
            {
                DateTime temp = venusList[i];

                DateTime tempDT = temp.AddSeconds(-10);

                bool refBool = false;
                if (venusSpeedList[i] >= 0)
                {
                    refBool = true;
                }
                else
                {
                    refBool = false;
                }

                bool tempBool = false;
                do
                {
                    tempBool = refBool;

                    double[] temp5 = new double[6];
                    temp5 = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 3);

                    if (temp5[3] >= 0)
                    {
                        tempBool = true;
                    }
                    else
                    {
                        tempBool = false;
                    }

                    if (refBool != tempBool)
                    {
                        venusList[i] = tempDT;
                    }

                    tempDT = tempDT.AddSeconds(-10);
                } while (refBool == tempBool);
            }

        }

        /// <summary>
        /// Same backward 10-second refinement as GetExactTimesForMercury, applied to marsList and
        /// marsSpeedList with planet code 4.
        /// </summary>
        public static void GetExactTimesForMars()
        {
            //GET EXACT TIMES FOR MARS
            for (int i = 1; i < marsList.Count; i++)
            {
                DateTime temp = marsList[i];

                DateTime tempDT = temp.AddSeconds(-10);

                bool refBool = false;
                if (marsSpeedList[i] >= 0)
                {
                    refBool = true;
                }
                else
                {
                    refBool = false;
                }

                bool tempBool = false;
                do
                {
                    tempBool = refBool;

                    double[] temp5 = new double[6];
                    temp5 = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 4);

                    if (temp5[3] >= 0)
                    {
                        tempBool = true;
                    }
                    else
                    {
                        tempBool = false;
                    }

                    if (refBool != tempBool)
                    {
                        marsList[i] = tempDT;
                    }

                    tempDT = tempDT.AddSeconds(-10);
                } while (refBool == tempBool);
            }

        }

        /// <summary>
        /// Same backward 10-second refinement as GetExactTimesForMercury, applied to jupiterList
        /// and jupiterSpeedList with planet code 5.
        /// </summary>
        public static void GetExactTimesForJupiter()
        {
            //GET EXACT TIMES FOR JUPITER
            for (int i = 1; i < jupiterList.Count; i++)
            {
                DateTime temp = jupiterList[i];

                DateTime tempDT = temp.AddSeconds(-10);

                bool refBool = false;
                if (jupiterSpeedList[i] >= 0)
                {
                    refBool = true;
                }
                else
                {
                    refBool = false;
                }

                bool tempBool = false;
                do
                {
                    tempBool = refBool;

                    double[] temp5 = new double[6];
                    temp5 = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 5);

                    if (temp5[3] >= 0)
                    {
                        tempBool = true;
                    }
                    else
                    {
                        tempBool = false;
                    }

                    if (refBool != tempBool)
                    {
                        jupiterList[i] = tempDT;
                    }

                    tempDT = tempDT.AddSeconds(-10);
                } while (refBool == tempBool);
            }

        }

        /// <summary>
        /// Same backward 10-second refinement as GetExactTimesForMercury, applied to saturnList and
        /// saturnSpeedList with planet code 6.
        /// </summary>
        public static void GetExactTimesForSaturn()
        {
            //GET EXACT TIMES FOR SATURN
            for (int i = 1; i < saturnList.Count; i++)
            {
                DateTime temp = saturnList[i];

                DateTime tempDT = temp.AddSeconds(-10);
                bool refBool = false;

                if (saturnSpeedList[i] >= 0)
                {
                    refBool = true;
                }
                else
                {
                    refBool = false;
                }

                bool tempBool = false;
                do
                {
                    tempBool = refBool;

                    double[] temp5 = new double[6];
                    temp5 = BasicCalculator.GetSinglePlanet(tempDT, GMTOffSet, Longitude, Latitude, DefaultAyanamshaMode, DefaultEphePath, 6);

                    if (temp5[3] >= 0)
                    {
                        tempBool = true;
                    }
                    else
                    {
                        tempBool = false;
                    }

                    if (refBool != tempBool)
                    {
                        saturnList[i] = tempDT;
                    }

                    tempDT = tempDT.AddSeconds(-10);
                } while (refBool == tempBool);
            }
        }

        /// <summary>
        /// Shows the save dialog and writes the box's Text property (plain text, not its RTF
        /// markup) to the chosen file, whichever filter is picked. It then starts a process on the
        /// saved path.
        /// </summary>
        public static void SaveRetrogressionDataToFile(SaveFileDialog dlgSaveResults, RichTextBox rtext)
        {
            // These defaults, the filter and the title are set on every call, replacing anything
            // the caller configured on the dialog.
            dlgSaveResults.DefaultExt = ".doc";
            dlgSaveResults.Filter = "Word Document|*.doc|Rich Text|*.rtf|Text|*.txt|All Files|*.*";
            dlgSaveResults.OverwritePrompt = true;
            dlgSaveResults.Title = "Save Planetary Retrogression Data";

            try
            {
                if (dlgSaveResults.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create truncates an existing file. OverwritePrompt has already
                    // asked the user to confirm overwriting it.
                    System.IO.FileStream fs = new System.IO.FileStream(dlgSaveResults.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);

                    sw.Write(rtext.Text);
                    sw.Close();

                    // The process is started on the file path itself, so which program opens it
                    // depends on how the system handles the chosen extension.
                    System.Diagnostics.Process pro = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(dlgSaveResults.FileName);
                    pro.StartInfo = startInfo;
                    pro.Start();
                }
            }
            catch
            {
                // Any exception from the dialog, the write or the process start ends up here with
                // one generic warning. Nothing is rethrown, so the caller cannot tell that the
                // save failed.
                MessageBox.Show("There was a problem in saving the file. Please close the lagna transit calculator. You may reopen it and try again", "Sorry for the Inconvenience - File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
