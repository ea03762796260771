/*
 * Finds when one planet, or the node Rahu or Ketu, reaches a requested celestial longitude, and
 * turns the matches into readable text. FillDatabase samples the body's longitude on a fixed time
 * grid into the shared listOfTransits. GetPlanetaryTransits, or GetPlanetaryTransitsExtreme for
 * targets at the 0/360 seam, then keeps the samples that fall inside a small per-body window and
 * builds a planet object for each matching time. The PopulateTextBoxForTransitResults methods
 * render the parallel planets and transitDateAndTimeList collections, which must be filled
 * beforehand, into a RichTextBox, and SaveTransitTimesToFile writes that text to disk. A second
 * path runs FillDatabaseDBATransits, then GetDBAPlanetaryTransits, to keep only the moments where
 * the sub lord or sub-sub lord changes. All state lives in public static fields, so location
 * settings must be set before any calculation, and the append-only lists carry over between
 * queries unless they are cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using VistaDB.Provider;
using SelbeNia;

namespace SelbeNia
{
    /// <summary>
    /// Every member is static, so the class holds one shared calculation state. Two searches run at
    /// the same time would read and overwrite the same lists and settings.
    /// </summary>
    public class PlanetTransitCalculator
    {
        //Time and Date
        public static DateTime referenceDate = new DateTime();
        public static DateTime sunTransitDateTime = new DateTime();
        public static double longitudeofTransit = 0.0;
        /// <summary>
        /// Degree, minute and second parts of the requested longitude. They appear only in the
        /// question line of each report and are printed exactly as stored, so the caller sets them
        /// to match the longitude that was actually searched.
        /// </summary>
        public static Int32 longofTransitDeg = 0;
        public static Int32 longofTransitMin = 0;
        public static Int32 longofTransitSec = 0;
        public static DateTime moonTransitDateTime = new DateTime();
        public static DateTime mercuryTransitDateTime = new DateTime();
        public static DateTime venusTransitDateTime = new DateTime();
        public static DateTime marsTransitDateTime = new DateTime();
        public static DateTime jupiterTransitDateTime = new DateTime();
        public static DateTime saturnTransitDateTime = new DateTime();
        public static DateTime rahuTransitDateTime = new DateTime();
        public static DateTime ketuTransitDateTime = new DateTime();
        /// <summary>
        /// The display methods read this as the list of hit times. Entry i is paired with
        /// planets[i], so both collections must be filled in the same order, and planets must hold
        /// at least as many entries as this list.
        /// </summary>
        public static List<DateTime> transitDateAndTimeList = new List<DateTime>();

        //variables for location
        public static Sun transitSun;
        /// <summary>
        /// Like transitSun, each of these fields is overwritten for every object that
        /// GetPlanetaryTransits, GetPlanetaryTransitsExtreme or FillDatabaseDBATransits builds for
        /// that body. After a call it holds the last object created, or keeps its earlier value if
        /// nothing matched.
        /// </summary>
        public static Moon transitMoon;
        public static Mercury transitMercury;
        public static Venus transitVenus;
        public static Mars transitMars;
        public static Jupiter transitJupiter;
        public static Saturn transitSaturn;
        public static Rahu transitRahu;
        public static Ketu transitKetu;
        /// <summary>
        /// Observer location and calculation settings, passed unchanged to
        /// BasicCalculator.GetSinglePlanet and to every planet constructor here. They must be set
        /// before FillDatabase or any search. Changing them later does not alter samples that are
        /// already stored, so stored samples and newly built objects can then disagree.
        /// </summary>
        public static double Longitude;
        public static double Latitude;
        public static double GMTOffSet;
        public static Int32 AyanamshaMode;
        public static bool DiscCenterSunRise;
        public static string placeName;
        public static string rgName;
        public static string cnName;
        public static string ephePath;

        //transits
        public static ArrayList planets = new ArrayList();
        /// <summary>
        /// Sample store written by FillDatabase and scanned by both search methods; each entry
        /// pairs a sample time with a longitude. It only grows until DeleteTransitsInDB clears it,
        /// so samples from earlier runs remain searchable.
        /// </summary>
        public static List<PlanetTransitStructure> listOfTransits = new List<PlanetTransitStructure>();
        /// <summary>
        /// Parallel with dbaTransitTimes: dbaTransits[i] is the planet object that
        /// FillDatabaseDBATransits computed at dbaTransitTimes[i], and GetDBAPlanetaryTransits
        /// relies on that pairing by index.
        /// </summary>
        public static List<Planet> dbaTransits = new List<Planet>();
        public static List<DateTime> dbaTransitTimes = new List<DateTime>();
        /// <summary>
        /// Output of GetDBAPlanetaryTransits, parallel by index with finalTransitTimes below: each
        /// kept planet object sits at the same index as its sample time.
        /// </summary>
        public static List<Planet> finalTransitResults = new List<Planet>();
        public static List<DateTime> finalTransitTimes = new List<DateTime>();
        /// <summary>
        /// Passed to every planet constructor in this class together with the location fields, so
        /// it affects both the search results and the reference positions printed in the reports.
        /// </summary>
        public static bool nodesTrue;
        public static double conjunctionOrb, yearConstant;

        /// <summary>
        /// Lets the user choose a file, then writes the current text of the given box to it,
        /// reporting success or failure in a message box. Nothing is returned, and no exception
        /// reaches the caller.
        /// </summary>
        public static void SaveTransitTimesToFile(SaveFileDialog dlgSaveTransitResults, RichTextBox rtext)
        {
            // The dialog is reconfigured on every call, so any settings the caller gave it
            // beforehand are replaced. The first filter entry is the Word pattern, which matches
            // DefaultExt.
            dlgSaveTransitResults.DefaultExt = ".doc";
            dlgSaveTransitResults.Filter = "Word Document|*.doc|Rich Text|*.rtf|Text|*.txt|All Files|*.*";
            dlgSaveTransitResults.OverwritePrompt = true;
            dlgSaveTransitResults.Title = "Save Transit Times";


            try
            {
                // If the user cancels, nothing is written and no message is shown.
                if (dlgSaveTransitResults.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create truncates an existing file of that name. OverwritePrompt has
                    // already asked the user to confirm that before the dialog returns OK.
                    StreamWriter myStreamWriter = new StreamWriter(new FileStream(dlgSaveTransitResults.FileName, FileMode.Create, FileAccess.Write));
                    // Only the box's Text property is written, so any rich formatting is dropped
                    // and the file holds the plain characters whatever extension was chosen.
                    myStreamWriter.Write(rtext.Text);
                    myStreamWriter.Close();
                    // This message appears only after Close has returned, so at that point the
                    // text has been flushed to the file.
                    MessageBox.Show("Your file was saved successfully; you may open it in MS Word / Notepad / Wordpad from the saved location", "Save Successful",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            catch
            {
                // The bare catch receives any exception from showing the dialog, opening the
                // stream or writing to it. The failure is reported only through this message and
                // is not rethrown.
                MessageBox.Show("There was a problem in saving the file. Please close the lagna transit calculator. You may reopen it and try again",
                    "Sorry for the Inconvenience - File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Samples one body's longitude on an even time grid that starts at startDT, and appends
        /// one PlanetTransitStructure per sample to listOfTransits. The grid is built first in
        /// listOfDates, then each time goes to BasicCalculator.GetSinglePlanet with the shared
        /// location fields. Existing entries are kept, so call DeleteTransitsInDB first unless
        /// samples from an earlier run should be searched as well. If pName matches none of the
        /// cases, nothing is added.
        /// </summary>
        public static void FillDatabase(DateTime startDT, PlanetNames pName)
        {
            List<DateTime> listOfDates = new List<DateTime>();
            // startDT itself is the first sample; the loops below add only the later times.
            listOfDates.Add(startDT);
            switch (pName)
            {
                case PlanetNames.Sun: //15 minute steps
                    {
                        double[] planetInfoArray = new double[6];

                        // With i running from 0 through 35136 inclusive, the loop adds 35137 steps
                        // of 15 minutes. The grid therefore spans 527055 minutes, just over 366
                        // days, with 35138 samples in all.
                        for (int i = 0; i <= 35136; i++)
                        {
                            startDT = startDT.AddMinutes(15);
                            listOfDates.Add(startDT);
                        }

                        
                        // Each sample costs one ephemeris call, so the step size and loop bound of
                        // a case set both the run time and the grid spacing that the search
                        // windows must bridge.
                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, (int)coreVars.eSUN);
                            // Element 0 of the returned array becomes the longitude that the
                            // search methods compare against. Element 3 is stored alongside it and
                            // is not read by the search code in this class.
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }

                case PlanetNames.Moon: //1 minute steps
                    {
                        double[] planetInfoArray = new double[6];

                        // 43201 one-minute steps cover 43201 minutes, which is 30 days plus one
                        // minute, giving 43202 samples including the start.
                        for (int i = 0; i <= 43200; i++)
                        {
                            startDT = startDT.AddMinutes(1);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, (int)coreVars.eMOON);
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }
                case PlanetNames.Mercury: //30 minute steps
                    {
                        double[] planetInfoArray = new double[6];

                        // 86401 steps of 30 minutes span 2592030 minutes, about 1800 days, a
                        // little under five years of samples.
                        for (int i = 0; i <= 86400; i++) 
                        {
                            startDT = startDT.AddMinutes(30);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, (int)coreVars.eMERCURY);
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }
                case PlanetNames.Venus: //15 minute steps
                    {
                        double[] planetInfoArray = new double[6];

                        // 52561 steps of 15 minutes span 788415 minutes, about 547.5 days.
                        for (int i = 0; i <= 52560; i++)
                        {
                            startDT = startDT.AddMinutes(15);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, (int)coreVars.eVENUS);
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }
                case PlanetNames.Mars: //1 hour steps
                    {
                        double[] planetInfoArray = new double[6];

                        // 17569 one-hour steps span 17569 hours, about 732 days, a little over two
                        // years.
                        for (int i = 0; i <= 17568; i++)
                        {
                            startDT = startDT.AddMinutes(60);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, (int)coreVars.eMARS);
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }
                case PlanetNames.Jupiter: //6 hour steps
                    {
                        double[] planetInfoArray = new double[6];

                        // 29201 steps of 360 minutes span 175206 hours, about 7300 days, roughly
                        // twenty years.
                        for (int i = 0; i <= 29200; i++)
                        {
                            startDT = startDT.AddMinutes(360);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, (int)coreVars.eJUPITER);
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }

                case PlanetNames.Saturn: //12 hour steps
                    {
                        double[] planetInfoArray = new double[6];

                        // Same step count as the Jupiter case but twice the step, so 29201
                        // twelve-hour steps reach about 14600 days, roughly forty years.
                        for (int i = 0; i <= 29200; i++)
                        {
                            startDT = startDT.AddMinutes(720);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, 6);
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }

                case PlanetNames.Rahu:
                    {
                        int positionOfRahu = 0;
                        // ChartManager.DefaultNodePosition chooses which of two body indexes is
                        // passed to GetSinglePlanet, so switching that flag changes which node
                        // series is sampled for Rahu, and for Ketu below.
                        if (ChartManager.DefaultNodePosition)
                        {
                            positionOfRahu = 11;
                        }
                        else
                        {
                            positionOfRahu = 10;
                        }
                        double[] planetInfoArray = new double[6];

                        // 13909 twelve-hour steps span 166908 hours, about 6954 days, a little
                        // over nineteen years.
                        for (int i = 0; i <= 13908; i++)
                        {
                            startDT = startDT.AddMinutes(720);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, positionOfRahu);
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, planetInfoArray[0], planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }

                // Ketu is not looked up by its own index. The same node as in the Rahu case is
                // sampled, with the same flag check and grid, and each longitude is then shifted
                // by half a circle.
                case PlanetNames.Ketu:
                    {
                        int positionOfRahu = 0;
                        double ketuLongitude = 0.0;
                        if (ChartManager.DefaultNodePosition)
                        {
                            positionOfRahu = 11;
                        }
                        else
                        {
                            positionOfRahu = 10;
                        }
                        double[] planetInfoArray = new double[6];

                        for (int i = 0; i <= 13908; i++)
                        {
                            startDT = startDT.AddMinutes(720);
                            listOfDates.Add(startDT);
                        }

                        foreach (DateTime incrementDate in listOfDates)
                        {
                            planetInfoArray = BasicCalculator.GetSinglePlanet(incrementDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, positionOfRahu);
                            // The value is reset for each sample, so nothing carries over from the
                            // previous time.
                            ketuLongitude=0.0;
                            // The sum can go past 360; for example, a node at 250 degrees gives
                            // 430. The sum is handed to BasicCalculator.RevAll with 360.0 before
                            // it is stored.
                            ketuLongitude = planetInfoArray[0]+180.0;
                            ketuLongitude = BasicCalculator.RevAll(ketuLongitude, 360.0);
                            // Only the longitude is shifted; the third value still comes straight
                            // from the node sample.
                            PlanetTransitStructure pts = new PlanetTransitStructure(incrementDate, ketuLongitude, planetInfoArray[3]);
                            PlanetTransitCalculator.listOfTransits.Add(pts);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Empties listOfTransits so that the next FillDatabase run is searched on its own. The DBA
        /// sample lists and both result lists are left untouched.
        /// </summary>
        public static void DeleteTransitsInDB()
        {
            PlanetTransitCalculator.listOfTransits.Clear();
        }

        /// <summary>
        /// Returns the times of all stored samples later than referenceDT whose longitude lies
        /// strictly within a per-body tolerance of longitudeOfTransit. Through transitPlanets it
        /// also returns a freshly built planet object for each of those times, in the same order.
        /// It reads only listOfTransits, so FillDatabase must have been run for the same body;
        /// samples of another body left in the list would be tested with this body's tolerance.
        /// When nothing matches, both outputs are empty.
        /// </summary>
        public static List<DateTime> GetPlanetaryTransits(PlanetNames pName, DateTime referenceDT, double longitudeOfTransit, out ArrayList transitPlanets)
        {
            List<DateTime> entireTransitList = new List<DateTime>();
            ArrayList transitOccupyingPlanets = new ArrayList();
            // Half-width of the accepted window, in degrees. It stays 0.0 for a pName outside the
            // cases below, and then the strict comparisons accept nothing.
            double extremeVarianceValueAllowed = 0.0;

            switch (pName)
            {
                case PlanetNames.Sun:
                    {
                        // For the Sun the accepted band is 0.02 degrees wide in total, from the
                        // target minus 0.010 to the target plus 0.010.
                        extremeVarianceValueAllowed = 0.010;
                        break;
                    }
                case PlanetNames.Moon:
                    {
                        extremeVarianceValueAllowed = 0.010;
                        break;
                    }
                case PlanetNames.Mercury:
                    {
                        // Mercury gets 0.025 each side, wider than Venus's 0.010 even though its
                        // samples are 30 minutes apart rather than 15.
                        extremeVarianceValueAllowed = 0.025;
                        break;
                    }
                case PlanetNames.Venus:
                    {
                        extremeVarianceValueAllowed = 0.010;
                        break;
                    }
                case PlanetNames.Mars:
                    {
                        extremeVarianceValueAllowed = 0.020;
                        break;
                    }
                case PlanetNames.Jupiter:
                    {
                        // Jupiter's window is the widest, 0.07 each side, to go with its six-hour
                        // sampling step in FillDatabase.
                        extremeVarianceValueAllowed = 0.07;
                        break;
                    }
                case PlanetNames.Saturn:
                    {
                        extremeVarianceValueAllowed = 0.02;
                        break;
                    }
                case PlanetNames.Rahu:
                    {
                        // Both nodes use 0.040, matching their shared twelve-hour sampling grid in
                        // FillDatabase.
                        extremeVarianceValueAllowed = 0.040;
                        break;
                    }
                case PlanetNames.Ketu:
                    {
                        extremeVarianceValueAllowed = 0.040;
                        break;
                    }
            }

            // Samples are tested in stored order, so the returned times keep the order of
            // listOfTransits, which is chronological for a single FillDatabase run.
            foreach (PlanetTransitStructure pts in listOfTransits)
            {
                // Both bounds are strict and the window does not wrap past 0 or 360. With a target
                // of 120.5 and the Sun's 0.010, a sample at 120.495 is kept, while 120.510 exactly
                // and 120.480 are not. A sample dated exactly referenceDT is excluded. Several
                // consecutive samples can fall inside one window, and each produces its own entry.
                if (pts.TransitDT > referenceDT && pts.TransitLongitude > longitudeOfTransit - extremeVarianceValueAllowed
                    && pts.TransitLongitude < longitudeOfTransit + extremeVarianceValueAllowed)
                {
                    entireTransitList.Add(pts.TransitDT);
                }
            }

            // Second pass: a full planet object is built at each matching time so that the display
            // code can read its lords, nakshatra and speed. The order matches entireTransitList,
            // one object per time.
            switch (pName)
            {
                case PlanetNames.Sun:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitSun = new Sun(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitSun);
                        }
                        break;
                    }
                case PlanetNames.Moon:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitMoon = new Moon(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitMoon);
                        }
                        break;
                    }
                case PlanetNames.Mercury:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitMercury = new Mercury(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitMercury);
                        }
                        break;
                    }
                case PlanetNames.Venus:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitVenus = new Venus(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitVenus);
                        }
                        break;
                    }
                case PlanetNames.Mars:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitMars = new Mars(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitMars);
                        }
                        break;
                    }
                case PlanetNames.Jupiter:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitJupiter = new Jupiter(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitJupiter);
                        }
                        break;
                    }
                case PlanetNames.Saturn:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitSaturn = new Saturn(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitSaturn);
                        }
                        break;
                    }
                case PlanetNames.Rahu:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitRahu = new Rahu(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitRahu);
                        }
                        break;
                    }
                case PlanetNames.Ketu:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitKetu = new Ketu(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitKetu);
                        }
                        break;
                    }
            }
            // The two outputs are parallel by index, which is the pairing the display methods
            // expect between planets and transitDateAndTimeList.
            transitPlanets = transitOccupyingPlanets;
            return entireTransitList;
        }

        /// <summary>
        /// Variant of GetPlanetaryTransits for a target at the start of the circle. It keeps
        /// samples whose longitude lies near 0 or near 360 degrees, using the same per-body
        /// tolerances, and builds the same parallel ArrayList of planet objects. The date cut-off
        /// is taken from the static referenceDate field.
        /// </summary>
        public static List<DateTime> GetPlanetaryTransitsExtreme(PlanetNames pName, DateTime referenceDT, out ArrayList transitPlanets)
        {
            List<DateTime> entireTransitList = new List<DateTime>();
            ArrayList transitOccupyingPlanets = new ArrayList();
            // As in GetPlanetaryTransits, this stays 0.0 for an unlisted pName, and then no sample
            // can pass either range.
            double extremeVarianceValueAllowed = 0.0;

            switch (pName)
            {
                case PlanetNames.Sun:
                    {
                        extremeVarianceValueAllowed = 0.010;
                        break;
                    }
                case PlanetNames.Moon:
                    {
                        extremeVarianceValueAllowed = 0.010;
                        break;
                    }
                case PlanetNames.Mercury:
                    {
                        extremeVarianceValueAllowed = 0.025;
                        break;
                    }
                case PlanetNames.Venus:
                    {
                        extremeVarianceValueAllowed = 0.010;
                        break;
                    }
                case PlanetNames.Mars:
                    {
                        extremeVarianceValueAllowed = 0.020;
                        break;
                    }
                case PlanetNames.Jupiter:
                    {
                        extremeVarianceValueAllowed = 0.07;
                        break;
                    }
                case PlanetNames.Saturn:
                    {
                        extremeVarianceValueAllowed = 0.02;
                        break;
                    }
                case PlanetNames.Rahu:
                    {
                        extremeVarianceValueAllowed = 0.040;
                        break;
                    }
                case PlanetNames.Ketu:
                    {
                        extremeVarianceValueAllowed = 0.040;
                        break;
                    }
            }
            foreach (PlanetTransitStructure pts in listOfTransits)
            {
                // Only samples strictly after the static referenceDate are considered, so that
                // field must be set before this call.
                if (pts.TransitDT > referenceDate)
                {
                    // && binds tighter than ||, so the test reads as "near 0" or "near 360". With
                    // Jupiter's 0.07, samples at 0.05 and 359.95 both pass and 0.08 fails. The
                    // parts below 0 and above 360 only come into play if a stored longitude can
                    // lie outside that range.
                    if (pts.TransitLongitude > 0.0 - extremeVarianceValueAllowed
                        && pts.TransitLongitude < 0.0 + extremeVarianceValueAllowed ||
                        pts.TransitLongitude > 360.0 - extremeVarianceValueAllowed
                        && pts.TransitLongitude < 360.0 + extremeVarianceValueAllowed)
                    {
                        entireTransitList.Add(pts.TransitDT);
                    }
                }
            }

            // Same reconstruction step as in GetPlanetaryTransits: one planet object per kept
            // time, in the same order.
            switch (pName)
            {
                case PlanetNames.Sun:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitSun = new Sun(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitSun);
                        }
                        break;
                    }
                case PlanetNames.Moon:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitMoon = new Moon(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitMoon);
                        }
                        break;
                    }
                case PlanetNames.Mercury:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitMercury = new Mercury(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitMercury);
                        }
                        break;
                    }
                case PlanetNames.Venus:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitVenus = new Venus(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitVenus);
                        }
                        break;
                    }
                case PlanetNames.Mars:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitMars = new Mars(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitMars);
                        }
                        break;
                    }
                case PlanetNames.Jupiter:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitJupiter = new Jupiter(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitJupiter);
                        }
                        break;
                    }
                case PlanetNames.Saturn:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitSaturn = new Saturn(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitSaturn);
                        }
                        break;
                    }
                case PlanetNames.Rahu:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitRahu = new Rahu(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitRahu);
                        }
                        break;
                    }
                case PlanetNames.Ketu:
                    {
                        foreach (DateTime dt in entireTransitList)
                        {
                            transitKetu = new Ketu(dt, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            transitOccupyingPlanets.Add(transitKetu);
                        }
                        break;
                    }
            }
            // Parallel outputs again: transitPlanets[i] was built at the i-th returned time.
            transitPlanets = transitOccupyingPlanets;
            return entireTransitList;
        }

        /// <summary>
        /// Replaces the box text with a Sun report: a title, a note, the question built from
        /// longofTransitDeg/Min/Sec and referenceDate, the Sun's position on referenceDate, then
        /// one paragraph per hit. Hits come from transitDateAndTimeList, each with the object at
        /// the same index of planets, which must be a Sun. Any other type there throws
        /// InvalidCastException, and fewer entries in planets than hits throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsSun(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For SUN: \n\n";
            // ToLongDateString formats with the current culture, so the date wording in the report
            // follows the machine's regional settings.
            string question = "Question: \tSUN's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            // A new Sun at referenceDate supplies the starting position shown before the hits. It
            // is computed directly and does not depend on the stored samples.
            Sun s = new Sun(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Sun on " + referenceDate.ToLongDateString() +
                " is: " + s.PlanetLongitudeDMS[0].ToString() + " deg " + s.PlanetLongitudeDMS[1].ToString() + " min " + s.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + s.PlanetRasiD1.RasiSanskritName.ToString() + "  " + s.PlanetRasiD1LongitudeDMS[0].ToString() + 
                " deg " + s.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + s.PlanetRasiD1LongitudeDMS[2].ToString()+
                " sec\nNakshatra is: " + s.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + s.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + s.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + s.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + s.PlanetSubLordName.ToString() + " (Sub Lord)  : " + s.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of SUN to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            // One string per hit, filled in index order, so the report lists the hits in the order
            // of transitDateAndTimeList.
            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                // The cast enforces the type rule: every element read from planets must be a Sun.
                Sun sun = (Sun)PlanetTransitCalculator.planets[i];
                listOfAnswers[i] = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() + 
                    "  :  The Longitude of Sun is: " + 
                    sun.PlanetLongitudeDMS[0] + " deg " + sun.PlanetLongitudeDMS[1] + " min " + sun.PlanetLongitudeDMS[2] +
                    " sec\nIn Rasi this is: " + sun.PlanetRasiD1.RasiSanskritName + "  " + sun.PlanetRasiD1LongitudeDMS[0] +
                    " deg " + sun.PlanetRasiD1LongitudeDMS[1] + " min " + sun.PlanetRasiD1LongitudeDMS[2] +
                    " sec\nNakshatra is: " + sun.PlanetNakshatra.NakshatraSanskritName + " (" + sun.PlanetNakshatraPada + ")" +
                    "\nThe Lords ruling the above degree of celestial longitude are: \n" +
                    sun.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + sun.PlanetNakshatra.NakshatraLord +
                    " (Nak Lord)  : " + sun.PlanetSubLordName + " (Sub Lord)  : " + sun.PlanetSSLord + " (Sub Sub Lord) \n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            // The assembly order differs from the declaration order: the note comes before the
            // question, and the hit paragraphs follow the final heading.
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                // With no hits, listOfAnswers is empty and the report ends at the heading line.
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Same report layout as the Sun version, built for the Moon. planets must hold Moon
        /// objects at every index used by transitDateAndTimeList. As in the Sun report, no
        /// direction of motion is printed.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsMoon(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For MOON: \n\n";
            string question = "Question: \tMOON's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            // The reference Moon is built at referenceDate with the current location fields,
            // independent of any search result.
            Moon moon = new Moon(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Moon on " + referenceDate.ToLongDateString() +
                " is: " + moon.PlanetLongitudeDMS[0].ToString() + " deg " + moon.PlanetLongitudeDMS[1].ToString() + " min " + moon.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + moon.PlanetRasiD1.RasiSanskritName.ToString() + "  " + moon.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + moon.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + moon.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + moon.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + moon.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + moon.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + moon.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + moon.PlanetSubLordName.ToString() + " (Sub Lord)  : " + moon.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of MOON to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                // The cast requires every element read to be a Moon; a leftover object of another
                // body from an earlier search would throw here.
                Moon moon1 = (Moon)PlanetTransitCalculator.planets[i];
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Moon is: " +
        moon1.PlanetLongitudeDMS[0] + " deg " + moon1.PlanetLongitudeDMS[1] + " min " + moon1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + moon1.PlanetRasiD1.RasiSanskritName + "  " + moon1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + moon1.PlanetRasiD1LongitudeDMS[1] + " min " + moon1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + moon1.PlanetNakshatra.NakshatraSanskritName + " (" + moon1.PlanetNakshatraPada + ")" + 
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        moon1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + moon1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + moon1.PlanetSubLordName + " (Sub Lord)  : " + moon1.PlanetSSLord + " (Sub Sub Lord) \n\n";           
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Same layout as the Sun report, built for Mercury, with one extra line per hit that gives
        /// the direction of motion and one more blank line between hits. planets must hold Mercury
        /// objects at the hit indexes.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsMercury(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For MERCURY: \n\n";
            string question = "Question: \tMERCURY's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            Mercury mercury = new Mercury(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Mercury on " + referenceDate.ToLongDateString() +
                " is: " + mercury.PlanetLongitudeDMS[0].ToString() + " deg " + mercury.PlanetLongitudeDMS[1].ToString() + " min " + mercury.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + mercury.PlanetRasiD1.RasiSanskritName.ToString() + "  " + mercury.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + mercury.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + mercury.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + mercury.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + mercury.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + mercury.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + mercury.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + mercury.PlanetSubLordName.ToString() + " (Sub Lord)  : " + mercury.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of MERCURY to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                Mercury mercury1 = (Mercury)PlanetTransitCalculator.planets[i];
                string retroForward = "";
                // Direction comes from the sign of PlanetSpeedInLongitude at the hit time: below
                // zero prints Retrograde, and zero or above prints Forward. A speed of -0.3 gives
                // Retrograde, and exactly 0.0 gives Forward.
                if (mercury1.PlanetSpeedInLongitude < 0.0)
                {
                    retroForward = "Retrograde";
                }
                else
                {
                    retroForward = "Forward";
                }
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Mercury is: " +
        mercury1.PlanetLongitudeDMS[0] + " deg " + mercury1.PlanetLongitudeDMS[1] + " min " + mercury1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + mercury1.PlanetRasiD1.RasiSanskritName + "  " + mercury1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + mercury1.PlanetRasiD1LongitudeDMS[1] + " min " + mercury1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + mercury1.PlanetNakshatra.NakshatraSanskritName + " (" + mercury1.PlanetNakshatraPada + ")" +
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        mercury1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + mercury1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + mercury1.PlanetSubLordName + " (Sub Lord)  : " + mercury1.PlanetSSLord +
        " (Sub Sub Lord) \nThe direction of Mercury during this transit is: " + retroForward + "\n\n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Venus version of the report, laid out like Mercury's with the direction line. Each
        /// element of planets read here must be a Venus.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsVenus(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For VENUS: \n\n";
            string question = "Question: \tVENUS's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            Venus venus = new Venus(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Venus on " + referenceDate.ToLongDateString() +
                " is: " + venus.PlanetLongitudeDMS[0].ToString() + " deg " + venus.PlanetLongitudeDMS[1].ToString() + " min " + venus.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + venus.PlanetRasiD1.RasiSanskritName.ToString() + "  " + venus.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + venus.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + venus.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + venus.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + venus.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + venus.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + venus.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + venus.PlanetSubLordName.ToString() + " (Sub Lord)  : " + venus.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of VENUS to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                Venus venus1 = (Venus)PlanetTransitCalculator.planets[i];
                string retroForward = "";
                // Same sign rule as Mercury: only a negative speed counts as Retrograde.
                if (venus1.PlanetSpeedInLongitude < 0.0)
                {
                    retroForward = "Retrograde";
                }
                else
                {
                    retroForward = "Forward";
                }
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Venus is: " +
        venus1.PlanetLongitudeDMS[0] + " deg " + venus1.PlanetLongitudeDMS[1] + " min " + venus1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + venus1.PlanetRasiD1.RasiSanskritName + "  " + venus1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + venus1.PlanetRasiD1LongitudeDMS[1] + " min " + venus1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + venus1.PlanetNakshatra.NakshatraSanskritName + " (" + venus1.PlanetNakshatraPada + ")" +
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        venus1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + venus1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + venus1.PlanetSubLordName + " (Sub Lord)  : " + venus1.PlanetSSLord + 
        " (Sub Sub Lord) \nThe direction of Venus during this transit is: " + retroForward + "\n\n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Mars version of the report with the direction line. Each element of planets read here
        /// must be a Mars object.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsMars(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For MARS: \n\n";
            string question = "Question: \tMARS's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            Mars mars = new Mars(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Mars on " + referenceDate.ToLongDateString() +
                " is: " + mars.PlanetLongitudeDMS[0].ToString() + " deg " + mars.PlanetLongitudeDMS[1].ToString() + " min " + mars.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + mars.PlanetRasiD1.RasiSanskritName.ToString() + "  " + mars.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + mars.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + mars.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + mars.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + mars.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + mars.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + mars.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + mars.PlanetSubLordName.ToString() + " (Sub Lord)  : " + mars.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of MARS to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                Mars mars1 = (Mars)PlanetTransitCalculator.planets[i];
                string retroForward = "";
                // Zero speed prints Forward; only a value below 0.0 prints Retrograde.
                if (mars1.PlanetSpeedInLongitude < 0.0)
                {
                    retroForward = "Retrograde";
                }
                else
                {
                    retroForward = "Forward";
                }
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Mars is: " +
        mars1.PlanetLongitudeDMS[0] + " deg " + mars1.PlanetLongitudeDMS[1] + " min " + mars1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + mars1.PlanetRasiD1.RasiSanskritName + "  " + mars1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + mars1.PlanetRasiD1LongitudeDMS[1] + " min " + mars1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + mars1.PlanetNakshatra.NakshatraSanskritName + " (" + mars1.PlanetNakshatraPada + ")" +
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        mars1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + mars1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + mars1.PlanetSubLordName + " (Sub Lord)  : " + mars1.PlanetSSLord +
        " (Sub Sub Lord) \nThe direction of Mars during this transit is: " + retroForward + "\n\n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Jupiter version of the report with the direction line. Each element of planets read here
        /// must be a Jupiter object.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsJupiter(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For JUPITER: \n\n";
            string question = "Question: \tJUPITER's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            Jupiter jupiter = new Jupiter(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Jupiter on " + referenceDate.ToLongDateString() +
                " is: " + jupiter.PlanetLongitudeDMS[0].ToString() + " deg " + jupiter.PlanetLongitudeDMS[1].ToString() + " min " + jupiter.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + jupiter.PlanetRasiD1.RasiSanskritName.ToString() + "  " + jupiter.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + jupiter.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + jupiter.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + jupiter.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + jupiter.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + jupiter.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + jupiter.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + jupiter.PlanetSubLordName.ToString() + " (Sub Lord)  : " + jupiter.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of JUPITER to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                Jupiter jupiter1 = (Jupiter)PlanetTransitCalculator.planets[i];
                string retroForward = "";
                // The direction is judged from the object built at the hit time, not from the
                // reference Jupiter above.
                if (jupiter1.PlanetSpeedInLongitude < 0.0)
                {
                    retroForward = "Retrograde";
                }
                else
                {
                    retroForward = "Forward";
                }
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Jupiter is: " +
        jupiter1.PlanetLongitudeDMS[0] + " deg " + jupiter1.PlanetLongitudeDMS[1] + " min " + jupiter1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + jupiter1.PlanetRasiD1.RasiSanskritName + "  " + jupiter1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + jupiter1.PlanetRasiD1LongitudeDMS[1] + " min " + jupiter1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + jupiter1.PlanetNakshatra.NakshatraSanskritName + " (" + jupiter1.PlanetNakshatraPada + ")" +
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        jupiter1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + jupiter1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + jupiter1.PlanetSubLordName + " (Sub Lord)  : " + jupiter1.PlanetSSLord +
        " (Sub Sub Lord) \nThe direction of Jupiter during this transit is: " + retroForward + "\n\n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Saturn version of the report with the direction line. Each element of planets read here
        /// must be a Saturn object.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsSaturn(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For SATURN: \n\n";
            string question = "Question: \tSATURN's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            Saturn saturn = new Saturn(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Saturn on " + referenceDate.ToLongDateString() +
                " is: " + saturn.PlanetLongitudeDMS[0].ToString() + " deg " + saturn.PlanetLongitudeDMS[1].ToString() + " min " + saturn.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + saturn.PlanetRasiD1.RasiSanskritName.ToString() + "  " + saturn.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + saturn.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + saturn.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + saturn.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + saturn.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + saturn.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + saturn.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + saturn.PlanetSubLordName.ToString() + " (Sub Lord)  : " + saturn.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of SATURN to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                Saturn saturn1 = (Saturn)PlanetTransitCalculator.planets[i];
                string retroForward = "";
                // Same negative-speed test as the other direction lines.
                if (saturn1.PlanetSpeedInLongitude < 0.0)
                {
                    retroForward = "Retrograde";
                }
                else
                {
                    retroForward = "Forward";
                }
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Saturn is: " +
        saturn1.PlanetLongitudeDMS[0] + " deg " + saturn1.PlanetLongitudeDMS[1] + " min " + saturn1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + saturn1.PlanetRasiD1.RasiSanskritName + "  " + saturn1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + saturn1.PlanetRasiD1LongitudeDMS[1] + " min " + saturn1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + saturn1.PlanetNakshatra.NakshatraSanskritName + " (" + saturn1.PlanetNakshatraPada + ")" +
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        saturn1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + saturn1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + saturn1.PlanetSubLordName + " (Sub Lord)  : " + saturn1.PlanetSSLord +
        " (Sub Sub Lord) \nThe direction of Saturn during this transit is: " + retroForward + "\n\n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Rahu version of the report. Like the Sun and Moon reports it has no direction line, and
        /// each hit paragraph ends with two newlines. Each element of planets read here must be a
        /// Rahu.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsRahu(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For RAHU: \n\n";
            string question = "Question: \tRAHU's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            // The reference Rahu is built through its own constructor with nodesTrue, while the
            // Rahu samples searched in listOfTransits come from GetSinglePlanet with the index
            // picked by ChartManager.DefaultNodePosition.
            Rahu rahu = new Rahu(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Rahu on " + referenceDate.ToLongDateString() +
                " is: " + rahu.PlanetLongitudeDMS[0].ToString() + " deg " + rahu.PlanetLongitudeDMS[1].ToString() + " min " + rahu.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + rahu.PlanetRasiD1.RasiSanskritName.ToString() + "  " + rahu.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + rahu.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + rahu.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + rahu.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + rahu.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + rahu.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + rahu.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + rahu.PlanetSubLordName.ToString() + " (Sub Lord)  : " + rahu.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of RAHU to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                Rahu rahu1 = (Rahu)PlanetTransitCalculator.planets[i];
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Rahu is: " +
        rahu1.PlanetLongitudeDMS[0] + " deg " + rahu1.PlanetLongitudeDMS[1] + " min " + rahu1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + rahu1.PlanetRasiD1.RasiSanskritName + "  " + rahu1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + rahu1.PlanetRasiD1LongitudeDMS[1] + " min " + rahu1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + rahu1.PlanetNakshatra.NakshatraSanskritName + " (" + rahu1.PlanetNakshatraPada + ")" +
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        rahu1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + rahu1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + rahu1.PlanetSubLordName + " (Sub Lord)  : " + rahu1.PlanetSSLord + " (Sub Sub Lord) \n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Ketu version of the report, without a direction line. Each element of planets read here
        /// must be a Ketu object.
        /// </summary>
        public static void PopulateTextBoxForTransitResultsKetu(RichTextBox rtxt)
        {
            rtxt.Clear();
            string firstPart = "Transit Results For KETU: \n\n";
            string question = "Question: \tKETU's transit to celestial longitude: " + longofTransitDeg.ToString() + " degrees "
                + longofTransitMin.ToString() + " minutes " + longofTransitSec.ToString() + " seconds" + "\n\n" +
                            "Occuring after date: " + referenceDate.ToLongDateString() + "\n\n";

            // The reference Ketu comes from its own constructor, whereas the Ketu samples in
            // listOfTransits are the node longitude plus 180 passed through RevAll.
            Ketu ketu = new Ketu(referenceDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
            string sunDetailsRefToTransitTime = "The Longitude of Ketu on " + referenceDate.ToLongDateString() +
                " is: " + ketu.PlanetLongitudeDMS[0].ToString() + " deg " + ketu.PlanetLongitudeDMS[1].ToString() + " min " + ketu.PlanetLongitudeDMS[2].ToString() +
                " sec\nIn Rasi this is: " + ketu.PlanetRasiD1.RasiSanskritName.ToString() + "  " + ketu.PlanetRasiD1LongitudeDMS[0].ToString() +
                " deg " + ketu.PlanetRasiD1LongitudeDMS[1].ToString() + " min " + ketu.PlanetRasiD1LongitudeDMS[2].ToString() +
                " sec\nNakshatra is: " + ketu.PlanetNakshatra.NakshatraSanskritName.ToString() + " (" + ketu.PlanetNakshatraPada + ")" +
                "\nThe Lords ruling the above degree of celestial longitude are: \n" + ketu.PlanetRasiD1.RasiLord.ToString() + " (Rasi Lord)  : " + ketu.PlanetNakshatra.NakshatraLord.ToString() +
                " (Nak Lord)  : " + ketu.PlanetSubLordName.ToString() + " (Sub Lord)  : " + ketu.PlanetSSLord.ToString() + " (Sub Sub Lord) \n\n";

            string part3 = "Please Note: \n\nGiven below is a list of transits of KETU to match your query.\nDue to the complexity of " +
                "calculations involved and to compensate for the possible errors with current computational techniques, we are giving the nearest longitude ranges.\n\n";

            string[] listOfAnswers = new string[PlanetTransitCalculator.transitDateAndTimeList.Count];
            for (int i = 0; i < PlanetTransitCalculator.transitDateAndTimeList.Count; i++)
            {
                Ketu ketu1 = (Ketu)PlanetTransitCalculator.planets[i];
                (listOfAnswers[i]) = PlanetTransitCalculator.transitDateAndTimeList[i].ToLongDateString() + " : " + PlanetTransitCalculator.transitDateAndTimeList[i].ToLongTimeString() +
        "  :  The Longitude of Ketu is: " +
        ketu1.PlanetLongitudeDMS[0] + " deg " + ketu1.PlanetLongitudeDMS[1] + " min " + ketu1.PlanetLongitudeDMS[2] +
        " sec\nIn Rasi this is: " + ketu1.PlanetRasiD1.RasiSanskritName + "  " + ketu1.PlanetRasiD1LongitudeDMS[0] +
        " deg " + ketu1.PlanetRasiD1LongitudeDMS[1] + " min " + ketu1.PlanetRasiD1LongitudeDMS[2] +
        " sec\nNakshatra is: " + ketu1.PlanetNakshatra.NakshatraSanskritName + " (" + ketu1.PlanetNakshatraPada + ")" +
        "\nThe Lords ruling the above degree of celestial longitude are: \n" +
        ketu1.PlanetRasiD1.RasiLord + " (Rasi Lord)  : " + ketu1.PlanetNakshatra.NakshatraLord +
        " (Nak Lord)  : " + ketu1.PlanetSubLordName + " (Sub Lord)  : " + ketu1.PlanetSSLord + " (Sub Sub Lord) \n\n";
            }
            string thirdPart = "Transit Results are as follows: \n\n";
            string finalStr = firstPart + part3 + question + sunDetailsRefToTransitTime + thirdPart;
            foreach (string str in listOfAnswers)
            {
                finalStr += str;
            }
            rtxt.Text = finalStr;
        }

        /// <summary>
        /// Builds a time grid from startDT toward endDT in steps of incrementVal seconds, appends
        /// it to dbaTransitTimes, then constructs one planet object per stored time into
        /// dbaTransits. Both lists are only appended to, and the object loop walks every entry of
        /// dbaTransitTimes, so both should be empty on entry for index i of one list to match index
        /// i of the other. incrementVal must be positive: with 0 the loop never ends, and with a
        /// negative value startDT moves away from endDT.
        /// </summary>
        public static void FillDatabaseDBATransits(DateTime startDT, DateTime endDT, PlanetNames pName, int incrementVal)
        {
            // startDT is recorded before the switch, so it is stored even when pName matches no
            // case.
            dbaTransitTimes.Add(startDT);
            switch (pName)
            {
                case PlanetNames.Sun: 
                    {
                        // The last time added can go past endDT. With start 10:00:00, end 10:00:25
                        // and a step of 10, the times are 10:00:00, :10, :20 and :30, because :20
                        // is still before the end. If startDT is not before endDT, only startDT is
                        // stored.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        // Each stored time costs one full planet construction, so a small
                        // incrementVal over a long span multiplies the work. When the loop
                        // finishes, transitSun holds the object for the last time.
                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitSun = new Sun(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitSun);
                        }

                        break;
                    }

                case PlanetNames.Moon:
                    {
                        // Same grid rule as the Sun case; the step is whatever incrementVal the
                        // caller passes, not a per-body constant as in FillDatabase.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitMoon = new Moon(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitMoon);
                        }
                        break;
                    }
                case PlanetNames.Mercury: {
                        // Same grid loop; only the planet type constructed below differs from the
                        // other cases.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitMercury = new Mercury(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitMercury);
                        }
                        break;
                    }
                case PlanetNames.Venus: { 
                        // Same grid loop as the other cases.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitVenus = new Venus(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitVenus);
                        }
                        break; }

                case PlanetNames.Mars: { 
                        // Same grid loop; the last stored time may lie up to one step past endDT.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitMars = new Mars(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitMars);
                        }
                        break; }

                case PlanetNames.Jupiter: 
                    {
                        // Same grid loop as the Sun case.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitJupiter = new Jupiter(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitJupiter);
                        }
                        break; }

                case PlanetNames.Saturn: 
                    {
                        // Same grid loop as the Sun case.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitSaturn = new Saturn(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitSaturn);
                        }
                        break;
                    }

                case PlanetNames.Rahu: 
                    {
                        // Rahu objects here come from the Rahu constructor with nodesTrue, not
                        // from the index choice used in FillDatabase.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitRahu = new Rahu(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitRahu);
                        }
                        break; }

                case PlanetNames.Ketu: { 
                        // Same grid loop; the Ketu objects below come from the Ketu constructor.
                        while (startDT < endDT)
                        {
                            DateTime advancedDT = startDT.AddSeconds(incrementVal);
                            dbaTransitTimes.Add(advancedDT);
                            startDT = advancedDT;
                        }

                        foreach (DateTime DT in dbaTransitTimes)
                        {
                            transitKetu = new Ketu(DT, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, nodesTrue);
                            dbaTransits.Add(transitKetu);
                        }
                        break; }
            }
        }

        /// <summary>
        /// Reduces the DBA samples to the moments where the chosen lord changes: sample 0 is always
        /// kept, and each later sample is kept when its lord differs from the one just before it.
        /// Level 1 compares PlanetSubLordName and level 2 compares PlanetSSLord; any other level
        /// keeps only the first sample. dbaTransits must not be empty, and results are appended to
        /// finalTransitResults and finalTransitTimes without clearing them first.
        /// </summary>
        public static void GetDBAPlanetaryTransits(int levelOfTransit)
        {
            // Index 0 throws ArgumentOutOfRangeException on an empty list. dbaTransitTimes[0] is
            // read on the assumption that both lists are aligned.
            finalTransitResults.Add(dbaTransits[0]);
            finalTransitTimes.Add(dbaTransitTimes[0]);
            // Each sample is compared only with its immediate predecessor, so a lord that changes
            // and changes back between two samples goes unseen.
            for (int i = 1; i < dbaTransits.Count; i++)
            {
                switch (levelOfTransit)
                {
                    case 1: //upto Sub_Lord
                        {
                            // Worked example: sub lords A, A, B, B, C at indexes 0 to 4 keep
                            // indexes 0, 2 and 4. Each kept time is the first sample after a
                            // change, not the exact instant of change, so timing accuracy is
                            // bounded by the incrementVal used to build the samples.
                            if (dbaTransits[i].PlanetSubLordName != dbaTransits[i - 1].PlanetSubLordName)
                            {
                                finalTransitResults.Add(dbaTransits[i]);
                                finalTransitTimes.Add(dbaTransitTimes[i]);
                            }
                            else continue;
                            // Whether control goes through the continue or this break, the next
                            // step is the next i; the switch has no fall-through.
                            break;
                        }
                    case 2: //upto SSLord
                        {
                            // Same keep-on-change rule applied to PlanetSSLord, with the time
                            // taken from the same index of dbaTransitTimes.
                            if (dbaTransits[i].PlanetSSLord != dbaTransits[i - 1].PlanetSSLord)
                            {
                                finalTransitResults.Add(dbaTransits[i]);
                                finalTransitTimes.Add(dbaTransitTimes[i]);
                            }
                            else continue;
                            break;
                        }
                }
            }
        }
    }
}
