/*
 * Computes the positions of the Sun, Moon, five planets, Rahu and Ketu for each day of a date
 * range. It shows them in a ListView, writes them to a tab-separated file or publishes them as a
 * paginated report. Static helpers render one Chart's planets, house cusps, Fortuna and ruling
 * lords into controls. GetPlanetaryPositions must run before the instance output methods, because
 * it fills ten parallel lists that all share one index. Each cell shows a sign alias,
 * degrees:minutes:seconds and four lords shortened by GetPlanetAlias. Where longitude speed is
 * negative, Mercury through Saturn get a marker or shading. The static methods never read the
 * instance lists; they read only the Chart passed to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MelnoDex_Controls;

using Siberix.Report;
using Siberix.Report.Section;
using Siberix.Report.Text;
using Siberix.Report.Table;
using Siberix.Graphics;

namespace SelbeNia
{
    /// <summary>
    /// Location, calculation settings and the date range are public fields. The constructor does
    /// not take startDate or endDate, so callers assign them directly before calling
    /// GetPlanetaryPositions. The output methods then read the lists that call filled.
    /// </summary>
    public class clsPlanetaryPositions
    {
        #region Init

        /// <summary>
        /// Defaults to DateTime.MinValue, which is midnight of year 1, until a caller assigns it.
        /// Its time of day carries into every stepped row, because AddDays keeps the time
        /// component. The report title quotes that time as the daily sampling time.
        /// </summary>
        public System.DateTime startDate = new DateTime();
        /// <summary>
        /// The last row of every list is computed at exactly this instant, whether or not it lies a
        /// whole number of days after startDate. The loop stop test compares against it with a
        /// strict less-than.
        /// </summary>
        public System.DateTime endDate = new DateTime();

        /// <summary>
        /// Decimal degrees. SaveEphemeris picks the hemisphere letter from the sign alone: a
        /// negative value prints W and zero or positive prints E.
        /// </summary>
        public double longitude;
        /// <summary>
        /// Decimal degrees. A negative value prints S in the report header and zero or positive
        /// prints N.
        /// </summary>
        public double latitude;
        /// <summary>
        /// Hours from GMT, passed unchanged to every position constructor. The report prints it
        /// with two decimals, so 5.5 appears as "5.50 Hrs".
        /// </summary>
        public double GMTOffSet;
        public static Chart instanceChart;

        /// <summary>
        /// This list and the eight after it are parallel to planetDateList: index i of each holds
        /// the same instant. GetPlanetaryPositions fills them all with the same start, step and
        /// stop rule, which keeps their counts equal. Every output method indexes all ten with one
        /// counter, so unequal counts would throw ArgumentOutOfRangeException part way through.
        /// </summary>
        public List<Sun> sunPositions = new List<Sun>();
        public List<Moon> MoonPositions = new List<Moon>();
        public List<Mercury> MercuryPositions = new List<Mercury>();
        public List<Venus> VenusPositions = new List<Venus>();
        public List<Mars> MarsPositions = new List<Mars>();
        public List<Jupiter> JupiterPositions = new List<Jupiter>();
        public List<Saturn> SaturnPositions = new List<Saturn>();
        public List<Rahu> RahuPositions = new List<Rahu>();
        public List<Ketu> KetuPositions = new List<Ketu>();
        /// <summary>
        /// Filled only in the Sun section of GetPlanetaryPositions, beside sunPositions. Its Count
        /// sets the row count for ExportToExcel and SaveEphemeris, and the ListView item count in
        /// FillListViewWithPlanetaryPositions.
        /// </summary>
        public List<DateTime> planetDateList = new List<DateTime>();

        public bool exportedFile;

        #region Default Asytam
        /// <summary>
        /// Passed unchanged to every position constructor. Its values are interpreted there, not in
        /// this class.
        /// </summary>
        public int DefaultAyanamshaMode;
        /// <summary>
        /// Passed unchanged to every position constructor alongside the ayanamsha mode and
        /// ephemeris path.
        /// </summary>
        public bool DefaultNodePosition;

        /// <summary>
        /// The constructor assigns this field and DefaultYearConstant from its arguments, so the
        /// initial values here are replaced on every construction.
        /// </summary>
        public double DefaultConjunctionOrb = 3.3;
        public double DefaultYearConstant = 365.25;
        /// <summary>
        /// Handed to each position constructor as the location of ephemeris data.
        /// </summary>
        public string DefaultEphePath = "";
        #endregion

        /// <summary>
        /// SaveEphemeris prints placeName in the location line of the report header. regionName and
        /// countryName are stored from the constructor.
        /// </summary>
        public string placeName = "";
        public string regionName = "";
        public string countryName = "";

        #endregion

        #region Constructor
        /// <summary>
        /// Copies the location and calculation settings into fields and computes nothing. startDate
        /// and endDate keep their defaults until the caller sets them, and the position lists stay
        /// empty until GetPlanetaryPositions runs.
        /// </summary>
        public clsPlanetaryPositions(string plName, string rgName, string cntryName,
                        double longi, double lati, double gmt,
                        int ayanMode, string ephePath, bool nodePos, double conjunctionOrb, double yearConstant)
        {
            this.DefaultAyanamshaMode = ayanMode;
            this.DefaultEphePath = ephePath;
            this.DefaultNodePosition = nodePos;

            this.placeName = plName;
            this.regionName = rgName;
            this.countryName = cntryName;
            this.longitude = longi;
            this.latitude = lati;
            this.GMTOffSet = gmt;

            DefaultConjunctionOrb = conjunctionOrb;
            DefaultYearConstant = yearConstant;
        }
        #endregion

        #region Get Planetary Positions
        /// <summary>
        /// Rebuilds all ten lists. Each body gets a row at startDate, rows at startDate plus 1, 2,
        /// … days while still before endDate, and a final row at endDate. Example: start day 0
        /// 06:00, end day 3 06:00 gives rows on days 0, 1, 2 and 3. An end of day 2 18:00 gives day
        /// 0, 1, 2 at 06:00 plus day 2 18:00, so the last two rows are twelve hours apart. Every
        /// row is a new position object computed in its constructor, so cost grows as nine times
        /// the row count.
        /// </summary>
        public void GetPlanetaryPositions()
        {
            // Clearing first makes repeated calls replace earlier results instead of appending,
            // which keeps the lists parallel after a second run.
            this.planetDateList.Clear();
            this.sunPositions.Clear();
            this.MoonPositions.Clear();
            this.MercuryPositions.Clear();
            this.VenusPositions.Clear();
            this.MarsPositions.Clear();
            this.JupiterPositions.Clear();
            this.SaturnPositions.Clear();
            this.RahuPositions.Clear();
            this.KetuPositions.Clear();

            #region Sun
            // The start row is built outside the loop because the loop cursor begins one day
            // later.
            var SunAtStart = new Sun(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.sunPositions.Add(SunAtStart);
            this.planetDateList.Add(this.startDate);

            DateTime iterateDate = new DateTime();

            // The cursor starts one day after startDate and keeps startDate's time of day.
            iterateDate = this.startDate.AddDays(1);

            Sun rowSun;
            // The body runs before the test, so at least one stepped row is added whatever endDate
            // is. With endDate equal to startDate, the lists hold start, start plus one day, and
            // end: three rows, the middle one later than endDate.
            do
            {
                rowSun = new Sun(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.sunPositions.Add(rowSun);

                this.planetDateList.Add(iterateDate);

                // A whole-day step. When the cursor reaches endDate exactly, the strict test ends
                // the loop, and the row after the loop supplies that instant once rather than
                // twice.
                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            // The closing row uses endDate itself, including its own time of day, which may differ
            // from the time of the stepped rows.
            var SunAtEnd = new Sun(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.sunPositions.Add(SunAtEnd);
            // planetDateList receives the same three kinds of entries as sunPositions, in the same
            // order, so its index lines up with the Sun rows.
            this.planetDateList.Add(this.endDate);
            #endregion
                        
            #region Moon
            // Repeats the Sun rule without touching planetDateList. It relies on identical
            // arithmetic producing the same count. A change to the step or stop in one section
            // alone would leave the lists different lengths.
            var MoonAtStart = new Moon(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.MoonPositions.Add(MoonAtStart);

            iterateDate = new DateTime();
            // Restarts the cursor at startDate plus one day; the previous section left it at or
            // past endDate.
            iterateDate = this.startDate.AddDays(1);

            Moon rowMoon;
            do
            {
                rowMoon = new Moon(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.MoonPositions.Add(rowMoon);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var MoonAtEnd = new Moon(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.MoonPositions.Add(MoonAtEnd);
            #endregion
            
            #region Mercury
            // Mercury rows follow the same rule. Their PlanetSpeedInLongitude drives the
            // retrograde marker, text style and shading in all three outputs.
            var MercuryAtStart = new Mercury(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.MercuryPositions.Add(MercuryAtStart);

            iterateDate = new DateTime();
            // Restarts the cursor for this section, as in the Moon section.
            iterateDate = this.startDate.AddDays(1);

            Mercury rowMercury;
            do
            {
                rowMercury = new Mercury(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.MercuryPositions.Add(rowMercury);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var MercuryAtEnd = new Mercury(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.MercuryPositions.Add(MercuryAtEnd);
            #endregion
                       
            #region Venus
            // Venus rows, built with the same start, step and end so their count matches
            // planetDateList.
            var VenusAtStart = new Venus(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.VenusPositions.Add(VenusAtStart);

            iterateDate = new DateTime();
            iterateDate = this.startDate.AddDays(1);

            Venus rowVenus;
            do
            {
                rowVenus = new Venus(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.VenusPositions.Add(rowVenus);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var VenusAtEnd = new Venus(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.VenusPositions.Add(VenusAtEnd);
            #endregion
                       
            #region Mars
            // Mars rows, built the same way. Mars is one of the five bodies whose negative speed
            // is flagged in the outputs.
            var MarsAtStart = new Mars(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.MarsPositions.Add(MarsAtStart);

            iterateDate = new DateTime();
            iterateDate = this.startDate.AddDays(1);

            Mars rowMars;
            do
            {
                rowMars = new Mars(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.MarsPositions.Add(rowMars);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var MarsAtEnd = new Mars(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.MarsPositions.Add(MarsAtEnd);
            #endregion
                       
            #region Jupiter
            // Jupiter rows, built the same way.
            var JupiterAtStart = new Jupiter(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.JupiterPositions.Add(JupiterAtStart);

            iterateDate = new DateTime();
            iterateDate = this.startDate.AddDays(1);

            Jupiter rowJupiter;
            do
            {
                rowJupiter = new Jupiter(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.JupiterPositions.Add(rowJupiter);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var JupiterAtEnd = new Jupiter(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.JupiterPositions.Add(JupiterAtEnd);
            #endregion
                       
            #region Saturn
            // Saturn rows, built the same way. Saturn is the last body checked for negative speed.
            var SaturnAtStart = new Saturn(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.SaturnPositions.Add(SaturnAtStart);

            iterateDate = new DateTime();
            iterateDate = this.startDate.AddDays(1);

            Saturn rowSaturn;
            do
            {
                rowSaturn = new Saturn(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.SaturnPositions.Add(rowSaturn);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var SaturnAtEnd = new Saturn(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.SaturnPositions.Add(SaturnAtEnd);
            #endregion
                       
            #region Rahu
            // Rahu rows, built the same way. No output checks Rahu's or Ketu's speed, so only
            // their positions and lords appear.
            var RahuAtStart = new Rahu(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.RahuPositions.Add(RahuAtStart);

            iterateDate = new DateTime();
            iterateDate = this.startDate.AddDays(1);

            Rahu rowRahu;
            do
            {
                rowRahu = new Rahu(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.RahuPositions.Add(rowRahu);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var RahuAtEnd = new Rahu(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.RahuPositions.Add(RahuAtEnd);
            #endregion
                        
            #region Ketu
            // Ketu rows close the method. After this section all ten lists have equal length.
            var KetuAtStart = new Ketu(this.startDate, this.GMTOffSet, this.longitude, this.latitude,
                                     this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.KetuPositions.Add(KetuAtStart);

            iterateDate = new DateTime();
            iterateDate = this.startDate.AddDays(1);

            Ketu rowKetu;
            do
            {
                rowKetu = new Ketu(iterateDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
                this.KetuPositions.Add(rowKetu);

                iterateDate = iterateDate.AddDays(1);

            }
            while (iterateDate < this.endDate);

            var KetuAtEnd = new Ketu(this.endDate, this.GMTOffSet, this.longitude, this.latitude,
                                    this.DefaultAyanamshaMode, this.DefaultEphePath, this.DefaultNodePosition);
            this.KetuPositions.Add(KetuAtEnd);
            #endregion


        }
        #endregion

        #region Fill List View
        /// <summary>
        /// Rebuilds the ListView from the computed lists, so GetPlanetaryPositions must have run
        /// first. BeginUpdate and EndUpdate hold back redrawing while ten cells per row are added.
        /// Clear removes columns as well as items, which is why the columns are added again on
        /// every call.
        /// </summary>
        public void FillListViewWithPlanetaryPositions(ListView lv)
        {
            lv.BeginUpdate();
            lv.Clear();
            lv.Items.Clear();
            lv.View = View.Details;
            // The column order must match the order of the SubItems.Add calls below. The date is
            // the item text, then Sun, Moon, Mercury, Venus, Mars, Jupiter, Saturn, Rahu, Ketu.
            // Reordering one without the other puts positions under the wrong heading.
            lv.Columns.Add("Date and Time", 300, HorizontalAlignment.Left);
            lv.Columns.Add("Sun", 125, HorizontalAlignment.Left);
            lv.Columns.Add("Moon", 125, HorizontalAlignment.Left);
            lv.Columns.Add("Mercury", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Venus", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Mars", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Jupiter", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Saturn", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Rahu", 125, HorizontalAlignment.Left);
            lv.Columns.Add("Ketu", 125, HorizontalAlignment.Left);

            // Items are created first, one per date, so the date list sets the row count and the
            // second loop reaches each position list by the same index j.
            foreach (DateTime pDate in this.planetDateList)
            {
                // DateTime.ToString() uses the current culture's general date and time pattern, so
                // the text depends on the machine's regional settings.
                var lvi = new ListViewItem(pDate.ToString());
                lv.Items.Add(lvi);
                // With this false, each subitem keeps its own colors and font. Otherwise the
                // item's style would override the Bisque, bold retrograde cells added below.
                lvi.UseItemStyleForSubItems = false;
            }

            // Assumes every position list has at least lv.Items.Count entries, which holds when
            // GetPlanetaryPositions filled them together.
            for (int j = 0; j < lv.Items.Count; j++)
            {
                // Each marker stays empty unless that body's speed is negative. A speed of exactly
                // zero counts as not retrograde.
                string Mer = "";
                string Ven = "";
                string Mars = "";
                string Jup = "";
                string Sat = "";
                // A negative longitude speed sets the "[R]" marker. The same test appears for each
                // of the five bodies.
                if (this.MercuryPositions[j].PlanetSpeedInLongitude < 0)
                {
                    Mer = "[R]";
                }
                if (this.VenusPositions[j].PlanetSpeedInLongitude < 0)
                {
                    Ven = "[R]";
                }
                if (this.MarsPositions[j].PlanetSpeedInLongitude < 0)
                {
                    Mars = "[R]";
                }
                if (this.JupiterPositions[j].PlanetSpeedInLongitude < 0)
                {
                    Jup = "[R]";
                }
                if (this.SaturnPositions[j].PlanetSpeedInLongitude < 0)
                {
                    Sat = "[R]";
                }

                // Cell format: sign alias, a space, degrees:minutes:seconds, then the sign, star,
                // sub and sub-sub lords as two-letter aliases in parentheses. Example: DMS 15, 7,
                // 30 with lords Mars, Ketu, Venus, Saturn gives "<alias> 15:7:30 (Ma:Ke:Ve:Sa)".
                // The Sun and Moon cells never carry a marker.
                lv.Items[j].SubItems.Add(this.sunPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.sunPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.sunPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.sunPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.sunPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.sunPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.sunPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.sunPositions[j].PlanetSSLord) + ")");
                lv.Items[j].SubItems.Add(this.MoonPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.MoonPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MoonPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MoonPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.MoonPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.MoonPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.MoonPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.MoonPositions[j].PlanetSSLord) + ")");
                // The retrograde branch places "[R]" right after the seconds with no space, as in
                // "… 15:7:30[R] (Ma:Ke:Ve:Sa)". It paints the cell black on Bisque in bold
                // 10-point Segoe UI. A new Font is created for each retrograde cell.
                if (Mer == "[R]")
                {
                    lv.Items[j].SubItems.Add(this.MercuryPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.MercuryPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MercuryPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MercuryPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                    Mer + " (" + GetPlanetAlias(this.MercuryPositions[j].PlanetRasiD1.RasiLord) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j].PlanetNakshatra.NakshatraLord) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j].PlanetSubLordName) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j].PlanetSSLord) + ")",
                                        System.Drawing.Color.Black, System.Drawing.Color.Bisque, new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold));
                }
                else
                {
                    // Mer is empty here, so the text has no marker and the cell keeps the
                    // ListView's default style.
                    lv.Items[j].SubItems.Add(this.MercuryPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.MercuryPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MercuryPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MercuryPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                    Mer + " (" + GetPlanetAlias(this.MercuryPositions[j].PlanetRasiD1.RasiLord) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j].PlanetNakshatra.NakshatraLord) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j].PlanetSubLordName) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j].PlanetSSLord) + ")");
                }
                // Venus uses the same two-branch pattern: marker and highlight when its speed is
                // negative, plain text otherwise.
                if (Ven == "[R]")
                {
                    lv.Items[j].SubItems.Add(this.VenusPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.VenusPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.VenusPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.VenusPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Ven + " (" + GetPlanetAlias(this.VenusPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j].PlanetSSLord) + ")",
                                         System.Drawing.Color.Black, System.Drawing.Color.Bisque, new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold));
                }
                else
                {
                    lv.Items[j].SubItems.Add(this.VenusPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.VenusPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.VenusPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.VenusPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Ven + " (" + GetPlanetAlias(this.VenusPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j].PlanetSSLord) + ")");
                }
                // Mars, same pattern. The local named Mars holds only the marker string and hides
                // the type name inside this method.
                if (Mars == "[R]")
                {
                    lv.Items[j].SubItems.Add(this.MarsPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.MarsPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MarsPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MarsPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Mars + " (" + GetPlanetAlias(this.MarsPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j].PlanetSSLord) + ")",
                                         System.Drawing.Color.Black, System.Drawing.Color.Bisque, new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold));
                }
                else
                {
                    lv.Items[j].SubItems.Add(this.MarsPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.MarsPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MarsPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MarsPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Mars + " (" + GetPlanetAlias(this.MarsPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j].PlanetSSLord) + ")");
                }
                // Jupiter, same pattern.
                if (Jup == "[R]")
                {
                    lv.Items[j].SubItems.Add(this.JupiterPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.JupiterPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.JupiterPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.JupiterPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Jup + " (" + GetPlanetAlias(this.JupiterPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j].PlanetSSLord) + ")",
                                         System.Drawing.Color.Black, System.Drawing.Color.Bisque, new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold));
                }
                else
                {
                    lv.Items[j].SubItems.Add(this.JupiterPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.JupiterPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.JupiterPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.JupiterPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Jup + " (" + GetPlanetAlias(this.JupiterPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j].PlanetSSLord) + ")");
                }
                // Saturn, same pattern.
                if (Sat == "[R]")
                {
                    lv.Items[j].SubItems.Add(this.SaturnPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.SaturnPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.SaturnPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.SaturnPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Sat + " (" + GetPlanetAlias(this.SaturnPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j].PlanetSSLord) + ")",
                                         System.Drawing.Color.Black, System.Drawing.Color.Bisque, new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold));
                }
                else
                {
                    lv.Items[j].SubItems.Add(this.SaturnPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.SaturnPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.SaturnPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.SaturnPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Sat + " (" + GetPlanetAlias(this.SaturnPositions[j].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j].PlanetSSLord) + ")");
                }
                // The Rahu and Ketu cells are added without any marker or styling, whatever their
                // speed.
                lv.Items[j].SubItems.Add(this.RahuPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.RahuPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.RahuPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.RahuPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.RahuPositions[j].PlanetRasiD1.RasiLord) +
                                        ":" + GetPlanetAlias(this.RahuPositions[j].PlanetNakshatra.NakshatraLord) +
                                        ":" + GetPlanetAlias(this.RahuPositions[j].PlanetSubLordName) +
                                        ":" + GetPlanetAlias(this.RahuPositions[j].PlanetSSLord) + ")");
                lv.Items[j].SubItems.Add(this.KetuPositions[j].PlanetRasiD1.RasiAlias + " " +
                                         this.KetuPositions[j].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.KetuPositions[j].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.KetuPositions[j].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.KetuPositions[j].PlanetRasiD1.RasiLord) +
                                        ":" + GetPlanetAlias(this.KetuPositions[j].PlanetNakshatra.NakshatraLord) +
                                        ":" + GetPlanetAlias(this.KetuPositions[j].PlanetSubLordName) +
                                        ":" + GetPlanetAlias(this.KetuPositions[j].PlanetSSLord) + ")");
            }
            // Replaces the widths given to Columns.Add with widths fitted to each header's text.
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // Pairs with BeginUpdate at the top so the control repaints once with the complete
            // table.
            lv.EndUpdate();
        }
        #endregion
        
        #region Export List View To Excel
        /// <summary>
        /// Writes the computed table as tab-separated text with a default .xls extension.
        /// Spreadsheet programs split such text into columns. Nothing is written if the user
        /// cancels the dialog. An exception in the try block, including file I/O errors, is caught
        /// and reported in a warning box rather than passed to the caller.
        /// </summary>
        public void ExportToExcel(SaveFileDialog dlgSaveTransitResults)
        {
            dlgSaveTransitResults.DefaultExt = ".xls";
            // The filter lists three choices. With no FilterIndex set, the first, the workbook
            // entry, is preselected.
            dlgSaveTransitResults.Filter = "Microsoft Excel Workbook|*.xls|Text|*.txt|All Files|*.*";
            dlgSaveTransitResults.OverwritePrompt = true;
            dlgSaveTransitResults.Title = "Save Ephemeris";
            try
            {
                if (dlgSaveTransitResults.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create truncates an existing file. OverwritePrompt, set above,
                    // makes the dialog ask before the user picks one.
                    StreamWriter sw = new StreamWriter(new FileStream(dlgSaveTransitResults.FileName,
                                FileMode.Create, FileAccess.Write));
                    // One slot per date plus slot 0 for the header, so j runs from 1 to Count and
                    // reads position index j - 1.
                    string[] lines = new string[this.planetDateList.Count + 1];
                    // Ten tab-separated headings in the same order as the fields built for each
                    // row below.
                    lines[0] = "Date and Time\tSun\tMoon\tMercury\tVenus\tMars\tJupiter\tSaturn\tRahu\tKetu";
                    for (int j = 1; j <= this.planetDateList.Count; j++)
                    {
                        // Markers start as "D" and turn to "R" for a negative speed. The five
                        // planet columns therefore always carry a letter after the seconds, such
                        // as "15:7:30D (…)" or "15:7:30R (…)". Sun, Moon, Rahu and Ketu carry
                        // none.
                        string Mer = "D";
                        string Ven = "D";
                        string Mars = "D";
                        string Jup = "D";
                        string Sat = "D";
                        if (this.MercuryPositions[j - 1].PlanetSpeedInLongitude < 0)
                        {
                            Mer = "R";
                        }
                        if (this.VenusPositions[j - 1].PlanetSpeedInLongitude < 0)
                        {
                            Ven = "R";
                        }
                        if (this.MarsPositions[j - 1].PlanetSpeedInLongitude < 0)
                        {
                            Mars = "R";
                        }
                        if (this.JupiterPositions[j - 1].PlanetSpeedInLongitude < 0)
                        {
                            Jup = "R";
                        }
                        if (this.SaturnPositions[j - 1].PlanetSpeedInLongitude < 0)
                        {
                            Sat = "R";
                        }
                        // The row is the date's culture-dependent ToString() and then nine cells
                        // separated by tabs. Each cell has the same text as the ListView, except
                        // that the marker is a single letter.
                        lines[j] = this.planetDateList[j - 1].ToString() + "\t" +
                                         this.sunPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.sunPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.sunPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.sunPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.sunPositions[j - 1].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.sunPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.sunPositions[j - 1].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.sunPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                                         this.MoonPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.MoonPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MoonPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MoonPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.MoonPositions[j - 1].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.MoonPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.MoonPositions[j - 1].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.MoonPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                    this.MercuryPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.MercuryPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MercuryPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MercuryPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                    Mer + " (" + GetPlanetAlias(this.MercuryPositions[j - 1].PlanetRasiD1.RasiLord) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j - 1].PlanetSubLordName) +
                                        ":" + GetPlanetAlias(this.MercuryPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                     this.VenusPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.VenusPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.VenusPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.VenusPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Ven + " (" + GetPlanetAlias(this.VenusPositions[j - 1].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j - 1].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.VenusPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                     this.MarsPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.MarsPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.MarsPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.MarsPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Mars + " (" + GetPlanetAlias(this.MarsPositions[j - 1].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j - 1].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.MarsPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                     this.JupiterPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.JupiterPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.JupiterPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.JupiterPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Jup + " (" + GetPlanetAlias(this.JupiterPositions[j - 1].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j - 1].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.JupiterPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                     this.SaturnPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.SaturnPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.SaturnPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.SaturnPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         Sat + " (" + GetPlanetAlias(this.SaturnPositions[j - 1].PlanetRasiD1.RasiLord) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j - 1].PlanetSubLordName) +
                                         ":" + GetPlanetAlias(this.SaturnPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                     this.RahuPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.RahuPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.RahuPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.RahuPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.RahuPositions[j - 1].PlanetRasiD1.RasiLord) +
                                        ":" + GetPlanetAlias(this.RahuPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                        ":" + GetPlanetAlias(this.RahuPositions[j - 1].PlanetSubLordName) +
                                        ":" + GetPlanetAlias(this.RahuPositions[j - 1].PlanetSSLord) + ")" + "\t" +
                     this.KetuPositions[j - 1].PlanetRasiD1.RasiAlias + " " +
                                         this.KetuPositions[j - 1].PlanetRasiD1LongitudeDMS[0].ToString() +
                                         ":" + this.KetuPositions[j - 1].PlanetRasiD1LongitudeDMS[1].ToString() +
                                         ":" + this.KetuPositions[j - 1].PlanetRasiD1LongitudeDMS[2].ToString() +
                                         " (" + GetPlanetAlias(this.KetuPositions[j - 1].PlanetRasiD1.RasiLord) +
                                        ":" + GetPlanetAlias(this.KetuPositions[j - 1].PlanetNakshatra.NakshatraLord) +
                                        ":" + GetPlanetAlias(this.KetuPositions[j - 1].PlanetSubLordName) +
                                        ":" + GetPlanetAlias(this.KetuPositions[j - 1].PlanetSSLord) + ")";
                    }
                    // All lines are built in memory first, then written in order. WriteLine ends
                    // each with the environment's newline.
                    foreach (string s in lines)
                    {
                        sw.WriteLine(s);
                    }
                    // Close flushes the buffered text and releases the file. It runs only on the
                    // success path.
                    sw.Close();

                    // Shown only after every line was written and the file closed.
                    MessageBox.Show("Your file was saved successfully; " +
                        "you may open it in MS Excel / Notepad / Wordpad from the saved location", "Save Successful",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                // Reached for any exception in the try block, including ones from building the
                // lines, not only from saving.
                MessageBox.Show("There was a problem in saving the file. Please close the lagna transit calculator. You may reopen " +
                    "it and try again", "Sorry for the Inconvenience - File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Get Planet Alias
        /// <summary>
        /// Maps a planet name to its two-letter alias. Every lord column in this file goes through
        /// it. A value outside the nine cases returns an empty string, leaving a blank slot such as
        /// "(Ma::Ve:Sa)".
        /// </summary>
        private static string GetPlanetAlias(SelbeNia.PlanetNames givenName)
        {
            // This empty default is what the default case returns.
            string givenPlanetAlias = "";
            switch (givenName)
            {
                case PlanetNames.Sun:
                    givenPlanetAlias = "Su";
                    break;
                case PlanetNames.Moon:
                    givenPlanetAlias = "Mo";
                    break;
                case PlanetNames.Mercury:
                    givenPlanetAlias = "Me";
                    break;
                case PlanetNames.Venus:
                    givenPlanetAlias = "Ve";
                    break;
                case PlanetNames.Mars:
                    givenPlanetAlias = "Ma";
                    break;
                case PlanetNames.Jupiter:
                    givenPlanetAlias = "Ju";
                    break;
                case PlanetNames.Saturn:
                    givenPlanetAlias = "Sa";
                    break;
                case PlanetNames.Rahu:
                    givenPlanetAlias = "Ra";
                    break;
                case PlanetNames.Ketu:
                    givenPlanetAlias = "Ke";
                    break;
                default:
                    break;
            }
            return givenPlanetAlias;
        }
        #endregion
        
        #region Human Radix Tools Fill Planets
        /// <summary>
        /// Shows one chart in a grouped ListView: nine planet rows under "Planets", twelve cusp
        /// rows under "House Cusps" and one row under "Fortuna". Each row's subitems follow the
        /// eight column headings in order. Each current* member of the chart used here must be set,
        /// or the first dereference throws NullReferenceException.
        /// </summary>
        public static void FillListViewWithCuspPlanetDetails(ListView lvPlanetsCusps, Chart givenChart)
        {
            // Local copies only shorten the long member names used below.
            HouseCusp LagnaCusp = givenChart.currentLagnaCusp;
            HouseCusp SecondCusp = givenChart.currentSecondCusp;
            HouseCusp ThirdCusp = givenChart.currentThirdCusp;
            HouseCusp FourthCusp = givenChart.currentFourthCusp;
            HouseCusp FifthCusp = givenChart.currentFifthCusp;
            HouseCusp SixthCusp = givenChart.currentSixthCusp;
            HouseCusp SeventhCusp = givenChart.currentSeventhCusp;
            HouseCusp EigthCusp = givenChart.currentEigthCusp;
            HouseCusp NinthCusp = givenChart.currentNinthCusp;
            HouseCusp TenthCusp = givenChart.currentTenthCusp;
            HouseCusp EleventhCusp = givenChart.currentEleventhCusp;
            HouseCusp TwelfthCusp = givenChart.currentTwelfthCusp;

            Sun sunPlanet = givenChart.currentSunPlanet;
            Moon moonPlanet = givenChart.currentMoonPlanet;
            Mercury mercuryPlanet = givenChart.currentMercuryPlanet;
            Venus venusPlanet = givenChart.currentVenusPlanet;
            Mars marsPlanet = givenChart.currentMarsPlanet;
            Jupiter jupiterPlanet = givenChart.currentJupiterPlanet;
            Saturn saturnPlanet = givenChart.currentSaturnPlanet;
            Rahu rahuPlanet = givenChart.currentRahuPlanet;
            Ketu ketuPlanet = givenChart.currentKetuPlanet;
            Uranus uranusPlanet = givenChart.currentUranusPlanet;
            Neptune neptunePlanet = givenChart.currentNeptunePlanet;
            Pluto plutoPlanet = givenChart.currentPlutoPlanet;

            // Redrawing is suspended until EndUpdate at the end. Clear removes columns and items,
            // so the headings are added again on each call.
            lvPlanetsCusps.BeginUpdate();
            lvPlanetsCusps.Clear();
            lvPlanetsCusps.Items.Clear();
            lvPlanetsCusps.View = View.Details;
            // SgL, StL, SL and SSL receive the sign lord, star lord, sub lord and sub-sub lord
            // aliases. The Name column is right-aligned; the rest are left-aligned.
            lvPlanetsCusps.Columns.Add("Name", 75, HorizontalAlignment.Right);
            lvPlanetsCusps.Columns.Add("Position", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("House", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("Nakshatra", 100, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SgL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("StL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SL", 50, HorizontalAlignment.Left);
            lvPlanetsCusps.Columns.Add("SSL", 50, HorizontalAlignment.Left);

            // The three groups are created here. Each item is placed in one of them after being
            // added to Items.
            ListViewGroup lvPlanets = new ListViewGroup("Planets");
            lvPlanetsCusps.Groups.Add(lvPlanets);

            ListViewGroup lvCusps = new ListViewGroup("House Cusps");
            lvPlanetsCusps.Groups.Add(lvCusps);
            
            ListViewGroup lvFortuna = new ListViewGroup("Fortuna");
            lvPlanetsCusps.Groups.Add(lvFortuna);
            
            // True here, so all subitems share the item's style; this table does no per-cell
            // highlighting.
            ListViewItem itemSun = new ListViewItem();
            itemSun.UseItemStyleForSubItems = true;
            // The row label is the planet's PlanetEnglishName converted to text.
            itemSun.Text = sunPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemSun);
            itemSun.Group = lvPlanets;
            ListViewItem itemMoon = new ListViewItem();
            itemMoon.UseItemStyleForSubItems = true;
            itemMoon.Text = moonPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemMoon);
            itemMoon.Group = lvPlanets;
            ListViewItem itemMercury = new ListViewItem();
            itemMercury.UseItemStyleForSubItems = true;
            itemMercury.Text = mercuryPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemMercury);
            itemMercury.Group = lvPlanets;
            ListViewItem itemVenus = new ListViewItem();
            itemVenus.UseItemStyleForSubItems = true;
            itemVenus.Text = venusPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemVenus);
            itemVenus.Group = lvPlanets;
            ListViewItem itemMars = new ListViewItem();
            itemMars.UseItemStyleForSubItems = true;
            itemMars.Text = marsPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemMars);
            itemMars.Group = lvPlanets;
            ListViewItem itemJupiter = new ListViewItem();
            itemJupiter.UseItemStyleForSubItems = true;
            itemJupiter.Text = jupiterPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemJupiter);
            itemJupiter.Group = lvPlanets;
            ListViewItem itemSaturn = new ListViewItem();
            itemSaturn.UseItemStyleForSubItems = true;
            itemSaturn.Text = saturnPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemSaturn);
            itemSaturn.Group = lvPlanets;
            ListViewItem itemRahu = new ListViewItem();
            itemRahu.UseItemStyleForSubItems = true;
            itemRahu.Text = rahuPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemRahu);
            itemRahu.Group = lvPlanets;
            ListViewItem itemKetu = new ListViewItem();
            itemKetu.UseItemStyleForSubItems = true;
            itemKetu.Text = ketuPlanet.PlanetEnglishName.ToString();
            lvPlanetsCusps.Items.Add(itemKetu);
            itemKetu.Group = lvPlanets;

            // Subitems must be appended in column order: position, house, nakshatra with pada,
            // then the four lords. DMS 5, 12, 0 prints as "<alias> 5:12:0".
            itemSun.SubItems.Add(sunPlanet.PlanetRasiD1.RasiAlias + " " +
                sunPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                sunPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                sunPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            // The House column shows PlanetHouseCuspalPosition converted to text.
            itemSun.SubItems.Add(sunPlanet.PlanetHouseCuspalPosition.ToString());
            // Nakshatra name followed by its pada in parentheses with no space, for example
            // "<name>(3)".
            itemSun.SubItems.Add(sunPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + sunPlanet.PlanetNakshatraPada.ToString() + ")");
            // The four lord cells come from the sign, the nakshatra, and the planet's own sub and
            // sub-sub lords, each shortened by GetPlanetAlias.
            itemSun.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetRasiD1.RasiLord));
            itemSun.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetNakshatra.NakshatraLord));
            itemSun.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetSubLordName));
            itemSun.SubItems.Add(GetPlanetAlias(sunPlanet.PlanetSSLord));

            // The Moon row follows exactly the same seven-cell pattern as the Sun row.
            itemMoon.SubItems.Add(moonPlanet.PlanetRasiD1.RasiAlias + " " +
                moonPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                moonPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                moonPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemMoon.SubItems.Add(moonPlanet.PlanetHouseCuspalPosition.ToString());
            itemMoon.SubItems.Add(moonPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + moonPlanet.PlanetNakshatraPada.ToString() + ")");
            itemMoon.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetRasiD1.RasiLord));
            itemMoon.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetNakshatra.NakshatraLord));
            itemMoon.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetSubLordName));
            itemMoon.SubItems.Add(GetPlanetAlias(moonPlanet.PlanetSSLord));

            itemMercury.SubItems.Add(mercuryPlanet.PlanetRasiD1.RasiAlias + " " +
                mercuryPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                mercuryPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                mercuryPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemMercury.SubItems.Add(mercuryPlanet.PlanetHouseCuspalPosition.ToString());
            itemMercury.SubItems.Add(mercuryPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + mercuryPlanet.PlanetNakshatraPada.ToString() + ")");
            itemMercury.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetRasiD1.RasiLord));
            itemMercury.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetNakshatra.NakshatraLord));
            itemMercury.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetSubLordName));
            itemMercury.SubItems.Add(GetPlanetAlias(mercuryPlanet.PlanetSSLord));

            itemVenus.SubItems.Add(venusPlanet.PlanetRasiD1.RasiAlias + " " +
                venusPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                venusPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                venusPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemVenus.SubItems.Add(venusPlanet.PlanetHouseCuspalPosition.ToString());
            itemVenus.SubItems.Add(venusPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + venusPlanet.PlanetNakshatraPada.ToString() + ")");
            itemVenus.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetRasiD1.RasiLord));
            itemVenus.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetNakshatra.NakshatraLord));
            itemVenus.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetSubLordName));
            itemVenus.SubItems.Add(GetPlanetAlias(venusPlanet.PlanetSSLord));

            itemMars.SubItems.Add(marsPlanet.PlanetRasiD1.RasiAlias + " " +
                marsPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                marsPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                marsPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemMars.SubItems.Add(marsPlanet.PlanetHouseCuspalPosition.ToString());
            itemMars.SubItems.Add(marsPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + marsPlanet.PlanetNakshatraPada.ToString() + ")");
            itemMars.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetRasiD1.RasiLord));
            itemMars.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetNakshatra.NakshatraLord));
            itemMars.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetSubLordName));
            itemMars.SubItems.Add(GetPlanetAlias(marsPlanet.PlanetSSLord));

            itemJupiter.SubItems.Add(jupiterPlanet.PlanetRasiD1.RasiAlias + " " +
                jupiterPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                jupiterPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                jupiterPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemJupiter.SubItems.Add(jupiterPlanet.PlanetHouseCuspalPosition.ToString());
            itemJupiter.SubItems.Add(jupiterPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + jupiterPlanet.PlanetNakshatraPada.ToString() + ")");
            itemJupiter.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetRasiD1.RasiLord));
            itemJupiter.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetNakshatra.NakshatraLord));
            itemJupiter.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetSubLordName));
            itemJupiter.SubItems.Add(GetPlanetAlias(jupiterPlanet.PlanetSSLord));

            itemSaturn.SubItems.Add(saturnPlanet.PlanetRasiD1.RasiAlias + " " +
                saturnPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                saturnPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                saturnPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemSaturn.SubItems.Add(saturnPlanet.PlanetHouseCuspalPosition.ToString());
            itemSaturn.SubItems.Add(saturnPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + saturnPlanet.PlanetNakshatraPada.ToString() + ")");
            itemSaturn.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetRasiD1.RasiLord));
            itemSaturn.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetNakshatra.NakshatraLord));
            itemSaturn.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetSubLordName));
            itemSaturn.SubItems.Add(GetPlanetAlias(saturnPlanet.PlanetSSLord));

            // Rahu's row uses the same layout as the planets; only the ListView output here
            // differs from the daily table in showing a house.
            itemRahu.SubItems.Add(rahuPlanet.PlanetRasiD1.RasiAlias + " " +
                rahuPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                rahuPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                rahuPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemRahu.SubItems.Add(rahuPlanet.PlanetHouseCuspalPosition.ToString());
            itemRahu.SubItems.Add(rahuPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + rahuPlanet.PlanetNakshatraPada.ToString() + ")");
            itemRahu.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetRasiD1.RasiLord));
            itemRahu.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetNakshatra.NakshatraLord));
            itemRahu.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetSubLordName));
            itemRahu.SubItems.Add(GetPlanetAlias(rahuPlanet.PlanetSSLord));

            itemKetu.SubItems.Add(ketuPlanet.PlanetRasiD1.RasiAlias + " " +
                ketuPlanet.PlanetRasiD1LongitudeDMS[0].ToString() + ":" +
                ketuPlanet.PlanetRasiD1LongitudeDMS[1].ToString() + ":" +
                ketuPlanet.PlanetRasiD1LongitudeDMS[2].ToString());
            itemKetu.SubItems.Add(ketuPlanet.PlanetHouseCuspalPosition.ToString());
            itemKetu.SubItems.Add(ketuPlanet.PlanetNakshatra.NakshatraSanskritName.ToString() +
                "(" + ketuPlanet.PlanetNakshatraPada.ToString() + ")");
            itemKetu.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetRasiD1.RasiLord));
            itemKetu.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetNakshatra.NakshatraLord));
            itemKetu.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetSubLordName));
            itemKetu.SubItems.Add(GetPlanetAlias(ketuPlanet.PlanetSSLord));

            // The ascendant row is labelled with the cusp's CuspName. The other cusps build "N
            // cusp" from CuspNumber, so CuspNumber 2 gives "2 cusp".
            var itemLagna = new ListViewItem((LagnaCusp.CuspName).ToString());
            lvPlanetsCusps.Items.Add(itemLagna);
            itemLagna.Group = lvCusps;
            var itemSecondCusp = new ListViewItem(SecondCusp.CuspNumber.ToString() + " "+ "cusp");
            lvPlanetsCusps.Items.Add(itemSecondCusp);
            itemSecondCusp.Group = lvCusps;
            var itemThirdCusp = new ListViewItem(ThirdCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemThirdCusp);
            itemThirdCusp.Group = lvCusps;
            var itemFourthCusp = new ListViewItem(FourthCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemFourthCusp);
            itemFourthCusp.Group = lvCusps;
            var itemFifthCusp = new ListViewItem(FifthCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemFifthCusp);
            itemFifthCusp.Group = lvCusps;           
            var itemSixthCusp = new ListViewItem(SixthCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemSixthCusp);
            itemSixthCusp.Group = lvCusps;
            var itemSeventhCusp = new ListViewItem(SeventhCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemSeventhCusp);
            itemSeventhCusp.Group = lvCusps;
            var itemEigthCusp = new ListViewItem(EigthCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemEigthCusp);
            itemEigthCusp.Group = lvCusps;
            var itemNinthCusp = new ListViewItem(NinthCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemNinthCusp);
            itemNinthCusp.Group = lvCusps;
            var itemTenthCusp = new ListViewItem(TenthCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemTenthCusp);
            itemTenthCusp.Group = lvCusps;
            var itemEleventhCusp = new ListViewItem(EleventhCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemEleventhCusp);
            itemEleventhCusp.Group = lvCusps;
            var itemTwelfthCusp = new ListViewItem(TwelfthCusp.CuspNumber.ToString() + " " + "cusp");
            lvPlanetsCusps.Items.Add(itemTwelfthCusp);
            itemTwelfthCusp.Group = lvCusps;

            // Cusp rows reuse the planet layout but read cusp-specific members: CuspRasiD1,
            // CuspRasiLongitudeDMS, CuspNakshatra, CuspSubLordName, CuspSSLord.
            itemLagna.SubItems.Add(LagnaCusp.CuspRasiD1.RasiAlias + " " +
                   LagnaCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   LagnaCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                       LagnaCusp.CuspRasiLongitudeDMS[2].ToString());
            // A single-space placeholder fills the House column. Without it the nakshatra and lord
            // cells would shift one column left.
            itemLagna.SubItems.Add(" ");
            itemLagna.SubItems.Add(LagnaCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + LagnaCusp.CuspNakshatraPada.ToString() + ")");
            itemLagna.SubItems.Add(GetPlanetAlias(LagnaCusp.CuspRasiD1.RasiLord));
            itemLagna.SubItems.Add(GetPlanetAlias(LagnaCusp.CuspNakshatra.NakshatraLord));
            itemLagna.SubItems.Add(GetPlanetAlias(LagnaCusp.CuspSubLordName));
            itemLagna.SubItems.Add(GetPlanetAlias(LagnaCusp.CuspSSLord));

            // Each remaining cusp repeats the ascendant pattern: position, placeholder, nakshatra
            // with pada, then the four lord aliases.
            itemSecondCusp.SubItems.Add(SecondCusp.CuspRasiD1.RasiAlias + " " +
                   SecondCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   SecondCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   SecondCusp.CuspRasiLongitudeDMS[2].ToString());
            itemSecondCusp.SubItems.Add(" ");
            itemSecondCusp.SubItems.Add(SecondCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + SecondCusp.CuspNakshatraPada.ToString() + ")");
            itemSecondCusp.SubItems.Add(GetPlanetAlias(SecondCusp.CuspRasiD1.RasiLord));
            itemSecondCusp.SubItems.Add(GetPlanetAlias(SecondCusp.CuspNakshatra.NakshatraLord));
            itemSecondCusp.SubItems.Add(GetPlanetAlias(SecondCusp.CuspSubLordName));
            itemSecondCusp.SubItems.Add(GetPlanetAlias(SecondCusp.CuspSSLord));

            itemThirdCusp.SubItems.Add(ThirdCusp.CuspRasiD1.RasiAlias + " " +
                   ThirdCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   ThirdCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   ThirdCusp.CuspRasiLongitudeDMS[2].ToString());
            itemThirdCusp.SubItems.Add(" ");
            itemThirdCusp.SubItems.Add(ThirdCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + ThirdCusp.CuspNakshatraPada.ToString() + ")");
            itemThirdCusp.SubItems.Add(GetPlanetAlias(ThirdCusp.CuspRasiD1.RasiLord));
            itemThirdCusp.SubItems.Add(GetPlanetAlias(ThirdCusp.CuspNakshatra.NakshatraLord));
            itemThirdCusp.SubItems.Add(GetPlanetAlias(ThirdCusp.CuspSubLordName));
            itemThirdCusp.SubItems.Add(GetPlanetAlias(ThirdCusp.CuspSSLord));

            itemFourthCusp.SubItems.Add(FourthCusp.CuspRasiD1.RasiAlias + " " +
                   FourthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   FourthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   FourthCusp.CuspRasiLongitudeDMS[2].ToString());
            itemFourthCusp.SubItems.Add(" ");
            itemFourthCusp.SubItems.Add(FourthCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + FourthCusp.CuspNakshatraPada.ToString() + ")");
            itemFourthCusp.SubItems.Add(GetPlanetAlias(FourthCusp.CuspRasiD1.RasiLord));
            itemFourthCusp.SubItems.Add(GetPlanetAlias(FourthCusp.CuspNakshatra.NakshatraLord));
            itemFourthCusp.SubItems.Add(GetPlanetAlias(FourthCusp.CuspSubLordName));
            itemFourthCusp.SubItems.Add(GetPlanetAlias(FourthCusp.CuspSSLord));

            itemFifthCusp.SubItems.Add(FifthCusp.CuspRasiD1.RasiAlias + " " +
                   FifthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   FifthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   FifthCusp.CuspRasiLongitudeDMS[2].ToString());
            itemFifthCusp.SubItems.Add(" ");
            itemFifthCusp.SubItems.Add(FifthCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + FifthCusp.CuspNakshatraPada.ToString() + ")");
            itemFifthCusp.SubItems.Add(GetPlanetAlias(FifthCusp.CuspRasiD1.RasiLord));
            itemFifthCusp.SubItems.Add(GetPlanetAlias(FifthCusp.CuspNakshatra.NakshatraLord));
            itemFifthCusp.SubItems.Add(GetPlanetAlias(FifthCusp.CuspSubLordName));
            itemFifthCusp.SubItems.Add(GetPlanetAlias(FifthCusp.CuspSSLord));

            itemSixthCusp.SubItems.Add(SixthCusp.CuspRasiD1.RasiAlias + " " +
                   SixthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   SixthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   SixthCusp.CuspRasiLongitudeDMS[2].ToString());
            itemSixthCusp.SubItems.Add(" ");
            itemSixthCusp.SubItems.Add(SixthCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + SixthCusp.CuspNakshatraPada.ToString() + ")");
            itemSixthCusp.SubItems.Add(GetPlanetAlias(SixthCusp.CuspRasiD1.RasiLord));
            itemSixthCusp.SubItems.Add(GetPlanetAlias(SixthCusp.CuspNakshatra.NakshatraLord));
            itemSixthCusp.SubItems.Add(GetPlanetAlias(SixthCusp.CuspSubLordName));
            itemSixthCusp.SubItems.Add(GetPlanetAlias(SixthCusp.CuspSSLord));

            itemSeventhCusp.SubItems.Add(SeventhCusp.CuspRasiD1.RasiAlias + " " +
                   SeventhCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   SeventhCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   SeventhCusp.CuspRasiLongitudeDMS[2].ToString());
            itemSeventhCusp.SubItems.Add(" ");
            itemSeventhCusp.SubItems.Add(SeventhCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + SeventhCusp.CuspNakshatraPada.ToString() + ")");
            itemSeventhCusp.SubItems.Add(GetPlanetAlias(SeventhCusp.CuspRasiD1.RasiLord));
            itemSeventhCusp.SubItems.Add(GetPlanetAlias(SeventhCusp.CuspNakshatra.NakshatraLord));
            itemSeventhCusp.SubItems.Add(GetPlanetAlias(SeventhCusp.CuspSubLordName));
            itemSeventhCusp.SubItems.Add(GetPlanetAlias(SeventhCusp.CuspSSLord));

            itemEigthCusp.SubItems.Add(EigthCusp.CuspRasiD1.RasiAlias + " " +
                   EigthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   EigthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   EigthCusp.CuspRasiLongitudeDMS[2].ToString());
            itemEigthCusp.SubItems.Add(" ");
            itemEigthCusp.SubItems.Add(EigthCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + EigthCusp.CuspNakshatraPada.ToString() + ")");
            itemEigthCusp.SubItems.Add(GetPlanetAlias(EigthCusp.CuspRasiD1.RasiLord));
            itemEigthCusp.SubItems.Add(GetPlanetAlias(EigthCusp.CuspNakshatra.NakshatraLord));
            itemEigthCusp.SubItems.Add(GetPlanetAlias(EigthCusp.CuspSubLordName));
            itemEigthCusp.SubItems.Add(GetPlanetAlias(EigthCusp.CuspSSLord));

            itemNinthCusp.SubItems.Add(NinthCusp.CuspRasiD1.RasiAlias + " " +
                   NinthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   NinthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   NinthCusp.CuspRasiLongitudeDMS[2].ToString());
            itemNinthCusp.SubItems.Add(" ");
            itemNinthCusp.SubItems.Add(NinthCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + NinthCusp.CuspNakshatraPada.ToString() + ")");
            itemNinthCusp.SubItems.Add(GetPlanetAlias(NinthCusp.CuspRasiD1.RasiLord));
            itemNinthCusp.SubItems.Add(GetPlanetAlias(NinthCusp.CuspNakshatra.NakshatraLord));
            itemNinthCusp.SubItems.Add(GetPlanetAlias(NinthCusp.CuspSubLordName));
            itemNinthCusp.SubItems.Add(GetPlanetAlias(NinthCusp.CuspSSLord));

            itemTenthCusp.SubItems.Add(TenthCusp.CuspRasiD1.RasiAlias + " " +
                   TenthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   TenthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   TenthCusp.CuspRasiLongitudeDMS[2].ToString());
            itemTenthCusp.SubItems.Add(" ");
            itemTenthCusp.SubItems.Add(TenthCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + TenthCusp.CuspNakshatraPada.ToString() + ")");
            itemTenthCusp.SubItems.Add(GetPlanetAlias(TenthCusp.CuspRasiD1.RasiLord));
            itemTenthCusp.SubItems.Add(GetPlanetAlias(TenthCusp.CuspNakshatra.NakshatraLord));
            itemTenthCusp.SubItems.Add(GetPlanetAlias(TenthCusp.CuspSubLordName));
            itemTenthCusp.SubItems.Add(GetPlanetAlias(TenthCusp.CuspSSLord));

            itemEleventhCusp.SubItems.Add(EleventhCusp.CuspRasiD1.RasiAlias + " " +
                   EleventhCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   EleventhCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   EleventhCusp.CuspRasiLongitudeDMS[2].ToString());
            itemEleventhCusp.SubItems.Add(" ");
            itemEleventhCusp.SubItems.Add(EleventhCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + EleventhCusp.CuspNakshatraPada.ToString() + ")");
            itemEleventhCusp.SubItems.Add(GetPlanetAlias(EleventhCusp.CuspRasiD1.RasiLord));
            itemEleventhCusp.SubItems.Add(GetPlanetAlias(EleventhCusp.CuspNakshatra.NakshatraLord));
            itemEleventhCusp.SubItems.Add(GetPlanetAlias(EleventhCusp.CuspSubLordName));
            itemEleventhCusp.SubItems.Add(GetPlanetAlias(EleventhCusp.CuspSSLord));

            itemTwelfthCusp.SubItems.Add(TwelfthCusp.CuspRasiD1.RasiAlias + " " +
                   TwelfthCusp.CuspRasiLongitudeDMS[0].ToString() + ":" +
                   TwelfthCusp.CuspRasiLongitudeDMS[1].ToString() + ":" +
                   TwelfthCusp.CuspRasiLongitudeDMS[2].ToString());
            itemTwelfthCusp.SubItems.Add(" ");
            itemTwelfthCusp.SubItems.Add(TwelfthCusp.CuspNakshatra.NakshatraSanskritName.ToString() +
                "(" + TwelfthCusp.CuspNakshatraPada.ToString() + ")");
            itemTwelfthCusp.SubItems.Add(GetPlanetAlias(TwelfthCusp.CuspRasiD1.RasiLord));
            itemTwelfthCusp.SubItems.Add(GetPlanetAlias(TwelfthCusp.CuspNakshatra.NakshatraLord));
            itemTwelfthCusp.SubItems.Add(GetPlanetAlias(TwelfthCusp.CuspSubLordName));
            itemTwelfthCusp.SubItems.Add(GetPlanetAlias(TwelfthCusp.CuspSSLord));

            // Fortuna gets its own item and group. Its label comes from currentFortuna.Name.
            ListViewItem itemFortuna = new ListViewItem();
            itemFortuna.UseItemStyleForSubItems = true;
            itemFortuna.Text = givenChart.currentFortuna.Name.ToString();
            lvPlanetsCusps.Items.Add(itemFortuna);
            itemFortuna.Group = lvFortuna;

            // Fortuna reads differently named members: RasiInD1 and RasiLongitudeDMSD1 for the
            // position, BhavaPosFortuna for the House column.
            itemFortuna.SubItems.Add(givenChart.currentFortuna.RasiInD1.RasiAlias + " " +
                                        givenChart.currentFortuna.RasiLongitudeDMSD1[0].ToString() + ":" +
                                        givenChart.currentFortuna.RasiLongitudeDMSD1[1].ToString() + ":" +
                                        givenChart.currentFortuna.RasiLongitudeDMSD1[2].ToString());
            itemFortuna.SubItems.Add(givenChart.currentFortuna.BhavaPosFortuna.ToString());
            // Unlike the planet rows, this text has a space before the parenthesis and a trailing
            // space, as in "<name> (2) ".
            itemFortuna.SubItems.Add(givenChart.currentFortuna.FortunaNakshatra.NakshatraSanskritName.ToString() + " (" +
                                     givenChart.currentFortuna.FortunaNakshatraPada.ToString() + ") ");

            itemFortuna.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.RasiInD1.RasiLord));
            itemFortuna.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaNakshatra.NakshatraLord));
            itemFortuna.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSubLordName));
            itemFortuna.SubItems.Add(GetPlanetAlias(givenChart.currentFortuna.FortunaSSLord));

            // Fits the column widths to the header text once all rows are present.
            lvPlanetsCusps.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvPlanetsCusps.EndUpdate();
        }

        /// <summary>
        /// Shows the ruling lords as two grouped rows, Lagna from the ascendant cusp and Moon from
        /// the Moon. Each row has four cells in the order sign, star, sub, sub-sub lord. These
        /// cells use the full enum names from ToString(), not the two-letter aliases.
        /// </summary>
        public static void FillListViewWithRPs(ListView lv, Chart givenChart)
        {
            lv.Clear();
            lv.Items.Clear();
            lv.View = View.Details;
            lv.BeginUpdate();

            // The first heading is only spaces. Each row's item text is a single space, so the
            // group heading is what names the row.
            lv.Columns.Add("     ", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sign Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Star Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sub Lord", 150, HorizontalAlignment.Left);
            lv.Columns.Add("Sub Sub Lord", 150, HorizontalAlignment.Left);

            ListViewGroup lvLag = new ListViewGroup("Lagna");
            lv.Groups.Add(lvLag);
            ListViewGroup lvMoon = new ListViewGroup("Moon");
            lv.Groups.Add(lvMoon);

            ListViewItem itemLag = new ListViewItem();
            itemLag.UseItemStyleForSubItems = true;
            itemLag.Text = " ";
            lv.Items.Add(itemLag);
            itemLag.Group = lvLag;

            // The ascendant's lords come from the cusp: CuspRasiD1, CuspNakshatra,
            // CuspSubLordName, CuspSSLord.
            itemLag.SubItems.Add(givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString());
            itemLag.SubItems.Add(givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString());
            itemLag.SubItems.Add(givenChart.currentLagnaCusp.CuspSubLordName.ToString());
            itemLag.SubItems.Add(givenChart.currentLagnaCusp.CuspSSLord.ToString());

            ListViewItem itemMoon = new ListViewItem();
            itemMoon.UseItemStyleForSubItems = true;
            itemMoon.Text = " ";
            lv.Items.Add(itemMoon);
            itemMoon.Group = lvMoon;

            // The Moon's lords come from the planet members PlanetRasiD1, PlanetNakshatra,
            // PlanetSubLordName and PlanetSSLord.
            itemMoon.SubItems.Add(givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString());
            itemMoon.SubItems.Add(givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString());
            itemMoon.SubItems.Add(givenChart.currentMoonPlanet.PlanetSubLordName.ToString());
            itemMoon.SubItems.Add(givenChart.currentMoonPlanet.PlanetSSLord.ToString());

            // Sizes columns to their headers before redrawing resumes.
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lv.EndUpdate();
        }

        /// <summary>
        /// Writes three lines separated by "\n": the day lord, planets in the star of retrograde
        /// planets, and planets in their sub. Each non-empty list is written in the chart's order
        /// with ", " after every name, the last included. An example is "Planets in the star of
        /// retrograde planets: Mars, Saturn, ".
        /// </summary>
        public static void FillRichTextBoxWithDayLordInfo(RichTextBox rtb, Chart givenChart)
        {
            string dayLordText = "Day Lord Is: " + givenChart.dayLord.ToString();
            string starOfRetroText = "Planets in the star of retrograde planets: ";

            // An empty list replaces the whole line with a "No planets…" sentence instead of
            // leaving the prefix with nothing after it.
            if (givenChart.planetsInStarOfRetro.Count > 0)
            {
                foreach (PlanetNames pNames in givenChart.planetsInStarOfRetro)
                {
                    starOfRetroText = starOfRetroText + pNames.ToString() + ", ";
                }
            }
            else
            {
                starOfRetroText = "No planets in star of retrograde planets";
            }

            string subOfRetroText = "Planets in the sub of retrograde planets: ";

            // The sub list follows the same rule as the star list above.
            if (givenChart.planetsInSubOfRetro.Count > 0)
            {
                foreach (PlanetNames pNames in givenChart.planetsInSubOfRetro)
                {
                    subOfRetroText = subOfRetroText + pNames.ToString() + ", ";
                }
            }
            else
            {
                subOfRetroText = "No planets in sub of retrograde planets";
            }

            // Assigning Text replaces anything already in the box.
            rtb.Text = dayLordText + "\n" + starOfRetroText + "\n" + subOfRetroText;
        }

        /// <summary>
        /// Loads a RulingPlanetsDisplay with the ascendant and Moon lords, the day lord and the two
        /// retrograde-related planet lists. All values are full enum names as strings. Refresh is
        /// called last so the display redraws once with the complete set.
        /// </summary>
        public static void DrawRulingPlanets(RulingPlanetsDisplay rpDisplay, Chart givenChart)
        {
            // Every string is blanked first. If a chart member below throws while being read, the
            // display is left with empty values rather than the previous chart's.
            rpDisplay.LagSignLord = "";
            rpDisplay.LagStarLord = "";
            rpDisplay.LagSubLord = "";
            rpDisplay.LagSubSubLord = "";

            rpDisplay.MoonSignLord = "";
            rpDisplay.MoonStarLord = "";
            rpDisplay.MoonSubLord = "";
            rpDisplay.MoonSubSubLord = "";

            rpDisplay.DayLord = "";

            rpDisplay.PlanetsInStarOfRetro.Clear();
            rpDisplay.PlanetsInSubOfRetro.Clear();

            rpDisplay.LagSignLord = givenChart.currentLagnaCusp.CuspRasiD1.RasiLord.ToString();
            rpDisplay.LagStarLord = givenChart.currentLagnaCusp.CuspNakshatra.NakshatraLord.ToString();
            rpDisplay.LagSubLord = givenChart.currentLagnaCusp.CuspSubLordName.ToString();
            rpDisplay.LagSubSubLord = givenChart.currentLagnaCusp.CuspSSLord.ToString();

            rpDisplay.MoonSignLord = givenChart.currentMoonPlanet.PlanetRasiD1.RasiLord.ToString();
            rpDisplay.MoonStarLord = givenChart.currentMoonPlanet.PlanetNakshatra.NakshatraLord.ToString();
            rpDisplay.MoonSubLord = givenChart.currentMoonPlanet.PlanetSubLordName.ToString();
            rpDisplay.MoonSubSubLord = givenChart.currentMoonPlanet.PlanetSSLord.ToString();

            rpDisplay.DayLord = givenChart.dayLord.ToString();

            // Each PlanetNames value becomes its enum name, keeping the chart's order.
            List<string> starList = new List<string>();
            foreach (PlanetNames pNames in givenChart.planetsInStarOfRetro)
            {
                starList.Add(pNames.ToString());
            }

            List<string> subList = new List<string>();
            foreach (PlanetNames pNames in givenChart.planetsInSubOfRetro)
            {
                subList.Add(pNames.ToString());
            }

            // New list instances are assigned rather than the cleared ones being refilled.
            rpDisplay.PlanetsInStarOfRetro = starList;
            rpDisplay.PlanetsInSubOfRetro = subList;

            // Called after every property is set so the control repaints with the full set of
            // values.
            rpDisplay.Refresh();
        }
        #endregion

        #region Save Ephemeris
        /// <summary>
        /// Builds a landscape A4 report and publishes it to FilePath in the requested format. The
        /// report has a title block with period, location and time zone, a table with a repeating
        /// header and one row per date, and a two-line footer. It needs GetPlanetaryPositions to
        /// have run. Only exceptions from Publish are caught and shown. Exceptions while building
        /// the report reach the caller.
        /// </summary>
        public void SaveEphemeris(string AstrologerName, string FilePath, string saveAs)
        {
            // Create a report object
            Report report = new Report();

            // Set some information the publisher can use for that file type
            report.Info.Title = "Planetary Ephemeris";
            // The same name is printed again in the footer of every page.
            report.Info.Author = AstrologerName;
            report.Info.Creator = AstrologerName;

            // Add a section
            ISection sctBasic = report.AddSection();

            // Set it to A4 size
            sctBasic.PageSize = PageSizes.A4;

            // Set its orientation to landscape
            sctBasic.PageOrientation = PageOrientation.Landscape;

            // Use spacings of 5 on all sides
            sctBasic.PageSpacings.All = 5;

            // Use paddings of 5 on all sides
            sctBasic.PagePaddings.All = 5;


            // Create defaults for page numbering
            sctBasic.PageNumbering = new PageNumbering();
            // Page numbers use 8-point black Arial.
            sctBasic.PageNumbering.Style = new Siberix.Report.Text.Style(new Siberix.Graphics.Font("Arial", 8), Brushes.Black);
            sctBasic.PageNumbering.Template = "Page {0} of {2}";
            sctBasic.PageNumbering.Continue = true;
            sctBasic.PageNumbering.SkipFirst = true;
            sctBasic.PageNumbering.Alignment = PageNumberAlignment.Center;
            sctBasic.PageNumbering.OffsetX = -10;


            // Create formatting styles
            Siberix.Report.Text.Style sHeading3 = new Siberix.Report.Text.Style(
                new Siberix.Graphics.Font("Arial", 12),
                Brushes.Brown);

            // sHeading4 styles the table headings, sTable the data cells and sFooter the footer
            // text.
            Siberix.Report.Text.Style sHeading4 = new Siberix.Report.Text.Style(
                new Siberix.Graphics.Font("Arial", 10, FontStyle.Bold),
                Brushes.Black);

            Siberix.Report.Text.Style sText = new Siberix.Report.Text.Style(
                new Siberix.Graphics.Font("Arial", 10, FontStyle.Regular),
                Brushes.Black);

            Siberix.Report.Text.Style sTable = new Siberix.Report.Text.Style(
                new Siberix.Graphics.Font("Arial", 9, FontStyle.Regular),
                Brushes.Black);

            Siberix.Report.Text.Style sFooter = new Siberix.Report.Text.Style(
                new Siberix.Graphics.Font("Arial", 8, FontStyle.Italic),
                Brushes.Blue);



            // Add a text element
            Siberix.Report.Text.IText text1 = sctBasic.AddText();

            // Use it
            text1.Style = sHeading3;

            // Use a border and increase vertical spacings thereafter
            text1.Borders = new Borders(new Pen(Colors.Brown, 2), 10);
            text1.Spacings.Bottom = 2;

            // Have it look nice, not relevant for every PageType
            text1.Paddings = new Paddings(5, 5, 5, 10);
            // A very light grey, RGB 250, 250, 250, behind the title block.
            text1.Background.Brush = new SolidColorBrush(new Color(250, 250, 250));

            // Add it
            text1.AddContent("Planetary Ephemeris");

            // The period uses the long date format of both ends. The time is taken from startDate,
            // because every stepped row keeps startDate's time of day.
            text1.AddContent("  Generated For Period: " + this.startDate.ToLongDateString() + " To " +
                this.endDate.ToLongDateString() + " At: " + this.startDate.ToLongTimeString() + " daily");
            text1.AddLineBreak();

            double lon = this.longitude;
            double[] lonArr = new double[3];
            // Converts decimal degrees to a three-part array that is printed as
            // degrees:minutes:seconds below.
            lonArr = BasicCalculator.DecimalToDMSHMS(lon);
            string longString = "";

            // Only the sign picks the letter: -73.5 gives W and 0 gives E.
            if (lon < 0)
            {
                longString = "W";
            }
            else
            {
                longString = "E";
            }

            double lat = this.latitude;
            double[] latArr = new double[3];
            latArr = BasicCalculator.DecimalToDMSHMS(lat);
            string latString = "";

            // Latitude likewise: a negative value gives S and 0 gives N.
            if (lat < 0)
            {
                latString = "S";
            }
            else
            {
                latString = "N";
            }

            // The three parts are joined with colons and followed by a space and the hemisphere
            // letter.
            string longFull = lonArr[0].ToString() + ":" + lonArr[1].ToString() + ":" + lonArr[2].ToString() + " " + longString;
            string latFull = latArr[0].ToString() + ":" + latArr[1].ToString() + ":" + latArr[2].ToString() + " " + latString;

            // Only placeName from the three stored place fields appears here. The offset has two
            // decimals, so 5.5 prints as "5.50".
            text1.AddContent("Location: " + this.placeName + " " + longFull + " , " + latFull + " Time Zone: " + this.GMTOffSet.ToString("F2") + " Hrs");

            // Add a table, set its spacings and borders
            ITable tblData = sctBasic.AddTable();
            tblData.Borders = new Borders(Pens.Black);
            tblData.Spacings.Top = 3;
            tblData.Spacings.Bottom = 2;
            tblData.Spacings.Left = 10;
            // The table spans 95 percent of the available width. The header and row cells below
            // divide it by relative widths.
            tblData.Width = new RelativeWidth(95);

            // Add a header for the table
            IHeader hdData = tblData.Header;

            // Give it a fixed height and repeat it on page breaks
            hdData.Height = new FixedHeight(15);
            hdData.Repeat = true;

            // Add a cell and set its border
            ICell celHeader1 = hdData.AddCell();
            celHeader1.Borders = new Borders(Pens.Black);
            celHeader1.Alignment.Vertical = Alignment.Far;
            // The header cell widths (25 for the date, 10 for each body) must match the row cell
            // widths set in the loop, or the headings and data columns will not line up.
            celHeader1.Width = new RelativeWidth(25);

            // Add a text to that cell and center it
            text1 = celHeader1.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Date");

            // Get a cell, set its borders and width and align it to the bottom
            ICell celHeader2 = hdData.AddCell();
            celHeader2.Borders = new Borders(Pens.Black);
            celHeader2.Alignment.Vertical = Alignment.Far;
            celHeader2.Width = new RelativeWidth(10);

            // Put a text object into the cell and center it
            text1 = celHeader2.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Sun");

            // Get a cell, set its borders and width and align it to the bottom
            ICell celHeader3 = hdData.AddCell();
            celHeader3.Borders = new Borders(Pens.Black);
            celHeader3.Alignment.Vertical = Alignment.Far;
            celHeader3.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader3.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Moon");

            ICell celHeader4 = hdData.AddCell();
            celHeader4.Borders = new Borders(Pens.Black);
            celHeader4.Alignment.Vertical = Alignment.Far;
            celHeader4.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader4.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Mercury");

            ICell celHeader5 = hdData.AddCell();
            celHeader5.Borders = new Borders(Pens.Black);
            celHeader5.Alignment.Vertical = Alignment.Far;
            celHeader5.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader5.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Venus");

            ICell celHeader6 = hdData.AddCell();
            celHeader6.Borders = new Borders(Pens.Black);
            celHeader6.Alignment.Vertical = Alignment.Far;
            celHeader6.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader6.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Mars");

            ICell celHeader7 = hdData.AddCell();
            celHeader7.Borders = new Borders(Pens.Black);
            celHeader7.Alignment.Vertical = Alignment.Far;
            celHeader7.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader7.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Jupiter");

            ICell celHeader8 = hdData.AddCell();
            celHeader8.Borders = new Borders(Pens.Black);
            celHeader8.Alignment.Vertical = Alignment.Far;
            celHeader8.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader8.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Saturn");

            ICell celHeader9 = hdData.AddCell();
            celHeader9.Borders = new Borders(Pens.Black);
            celHeader9.Alignment.Vertical = Alignment.Far;
            celHeader9.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader9.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Rahu");

            ICell celHeader10 = hdData.AddCell();
            celHeader10.Borders = new Borders(Pens.Black);
            celHeader10.Alignment.Vertical = Alignment.Far;
            celHeader10.Width = new RelativeWidth(10);

            // Add a text object and center it
            text1 = celHeader10.AddText();
            text1.Style = sHeading4;
            text1.Alignment = TextAlignment.Center;
            text1.AddContent("Ketu");

            // Add one row per date
            Siberix.Report.Table.IRow rData = null;
            // These variables are reused for every row and cell, each assignment pointing them at
            // the newly added element.
            ICell cellData = null;

            // One row per entry in planetDateList. outer indexes the nine position lists in
            // parallel.
            for (int outer = 0; outer < this.planetDateList.Count; outer++)
            {
                // Add a row
                rData = tblData.AddRow();

                // One Gainsboro background per row, assigned to whichever of that row's planet
                // cells is retrograde.
                Background backgroundColor = new Background(
                                    new Siberix.Graphics.Color(
                                        System.Drawing.Color.Gainsboro));

                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(25);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;

                // Add a text, aligned to the left
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                // The long date format drops the time. When endDate is not a whole number of days
                // after startDate, the last two rows can show the same date. Start day 0 06:00 and
                // end day 2 18:00 give rows labelled day 0, 1, 2 and 2.
                text1.AddContent(this.planetDateList[outer].ToLongDateString());

                // Add a cell, set its borders and alignment
                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;

                // Add a text object with the Sun position
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                // The Sun cell puts " : " after the sign alias. The other cells use a single
                // space.
                text1.AddContent(this.sunPositions[outer].PlanetRasiD1.RasiAlias + " : " +
                                       this.sunPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.sunPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.sunPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.sunPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.sunPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.sunPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.sunPositions[outer].PlanetSSLord) + ")");

                // Get a cell
                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;

                // Add a text object with the Moon position
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.MoonPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.MoonPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.MoonPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.MoonPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.MoonPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.MoonPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.MoonPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.MoonPositions[outer].PlanetSSLord) + ")");

                // Get a cell for Mercury, shaded when retrograde
                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;
                // In the report a negative speed shades the Mercury cell. The text carries no
                // marker, unlike the ListView and export outputs.
                if (this.MercuryPositions[outer].PlanetSpeedInLongitude < 0)
                {
                    cellData.Background = backgroundColor;
                }
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.MercuryPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.MercuryPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.MercuryPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.MercuryPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.MercuryPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.MercuryPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.MercuryPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.MercuryPositions[outer].PlanetSSLord) + ")");

                // Get a cell for the next planet
                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;
                // Venus is shaded under the same negative-speed test.
                if (this.VenusPositions[outer].PlanetSpeedInLongitude < 0)
                {
                    cellData.Background = backgroundColor;
                }
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.VenusPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.VenusPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.VenusPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.VenusPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.VenusPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.VenusPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.VenusPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.VenusPositions[outer].PlanetSSLord) + ")");

                // Get a cell for the next planet
                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;
                // Mars is shaded under the same test.
                if (this.MarsPositions[outer].PlanetSpeedInLongitude < 0)
                {
                    cellData.Background = backgroundColor;
                }
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.MarsPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.MarsPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.MarsPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.MarsPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.MarsPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.MarsPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.MarsPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.MarsPositions[outer].PlanetSSLord) + ")");

                // Get a cell for the next planet
                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;
                // Jupiter is shaded under the same test.
                if (this.JupiterPositions[outer].PlanetSpeedInLongitude < 0)
                {
                    cellData.Background = backgroundColor;
                }
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.JupiterPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.JupiterPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.JupiterPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.JupiterPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.JupiterPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.JupiterPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.JupiterPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.JupiterPositions[outer].PlanetSSLord) + ")");

                // Get a cell for the next planet
                cellData = rData.AddCell();
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;
                // Saturn is the last body given the shading test.
                if (this.SaturnPositions[outer].PlanetSpeedInLongitude < 0)
                {
                    cellData.Background = backgroundColor;
                }
                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.SaturnPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.SaturnPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.SaturnPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.SaturnPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.SaturnPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.SaturnPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.SaturnPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.SaturnPositions[outer].PlanetSSLord) + ")");

                // Get a cell for the next planet
                cellData = rData.AddCell();
                // The Rahu cell has no speed test and is never shaded.
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;

                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.RahuPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.RahuPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.RahuPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.RahuPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.RahuPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.RahuPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.RahuPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.RahuPositions[outer].PlanetSSLord) + ")");

                // Get a cell for the next planet
                cellData = rData.AddCell();
                // The Ketu cell likewise is never shaded and closes the row.
                cellData.Width = new RelativeWidth(10);
                cellData.Borders = new Borders(Pens.Black);
                cellData.Alignment.Vertical = Alignment.Far;
                cellData.Paddings.All = 1;

                text1 = cellData.AddText();
                text1.Style = sTable;
                text1.Alignment.Horizontal = Alignment.Near;
                text1.AddContent(this.KetuPositions[outer].PlanetRasiD1.RasiAlias + " " +
                                       this.KetuPositions[outer].PlanetRasiD1LongitudeDMS[0].ToString() +
                                       ":" + this.KetuPositions[outer].PlanetRasiD1LongitudeDMS[1].ToString() +
                                       ":" + this.KetuPositions[outer].PlanetRasiD1LongitudeDMS[2].ToString() +
                                       " (" + GetPlanetAlias(this.KetuPositions[outer].PlanetRasiD1.RasiLord) +
                                       ":" + GetPlanetAlias(this.KetuPositions[outer].PlanetNakshatra.NakshatraLord) +
                                       ":" + GetPlanetAlias(this.KetuPositions[outer].PlanetSubLordName) +
                                       ":" + GetPlanetAlias(this.KetuPositions[outer].PlanetSSLord) + ")");
            }

            // Get the footer for all the pages
            IFooter ftData = sctBasic.AddFooter();

            // Set its height and make it repeat on every page
            ftData.Height = 50;
            ftData.Repeat = true;

            // Add a text to it, set its style
            text1 = ftData.AddText(10, 1);
            text1.Style = sFooter;
            text1.AddContent("Astrologer: " + AstrologerName);

            // Add a rule, set its pen and vertical spacings
            IRule line = ftData.AddRule(10, 10);
            line.Pen = new Siberix.Graphics.Pen(Colors.Brown, 1);
            line.Spacings = new VerticalSpacings(1, 1);

            // And another text
            text1 = ftData.AddText(10, 15);
            text1.Style = sFooter;
            // The second footer line is fixed literal text and is not built from any field.
            text1.AddContent("Printed From Jyotishya Deepika, (Copyright)Dr. Jane Example, 1 Sample Street, Sample City 000000; +00-00-00000000; www.astrology.example");

            // Publish in the requested format
            try
            {
                // Only the exact, case-sensitive strings "PDF", "XPS" and "TEXT" publish. Any
                // other value, "pdf" included, writes nothing and shows no message.
                switch (saveAs)
                {
                    case "PDF":
                        report.Publish(FilePath, FileFormat.PDF);
                        break;

                    case "XPS":
                        report.Publish(FilePath, FileFormat.XPS);
                        break;

                    case "TEXT":
                        report.Publish(FilePath, FileFormat.Text);
                        break;
                }
            }
            catch (Exception)
            {
                // Shown only when Publish throws. The user is told the file was not saved.
                MessageBox.Show("The Chart could not be saved due to problem, try again",
                    "Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
    }
}
