/*
 * Represents one of the twelve house cusps of a chart. It holds the cusp's nirayana start and end
 * longitudes and their degree-minute-second forms, the sign, nakshatra, pada, sub lord and sub-sub
 * lord found at the start longitude, and the sayana longitude. The first constructor computes all
 * twelve cusps from a date, offset and place through BasicCalculator (natal when ChartType is 0,
 * horary when it is 1) and keeps the pair of entries for the requested cusp. The second
 * constructor takes the longitudes ready-made. Both pick the cusp with a switch on 1 to 12 and run
 * the same chain of lookups on the start longitude. Equality has two rules: the operators compare
 * CuspName, while Equals compares CuspNumber.
 */
using System;
using System.Collections.Generic;

namespace SelbeNia
{
    /// <summary>
    /// Each instance is built for exactly one cusp. No setter recomputes derived fields, so
    /// changing CuspDecimalStartLongitude after construction leaves CuspRasiD1, CuspNakshatra, the
    /// pada and both lords describing the old longitude.
    /// </summary>
    public class HouseCusp
    {
        /// <summary>
        /// Passed as the house-system argument to GetNirayanaHouseCusps, GetNirayanaCuspsForHorary
        /// and WrapperClass.GetHouseCusps, so all three calls in the first constructor use the same
        /// house division. Changing it changes every computed cusp longitude at once.
        /// </summary>
        private const int PlacidusHouseSystem = 80;

        #region Properties

        /// <summary>
        /// Set by the matching switch case, e.g. Lagna for 1 and TwelfthCusp for 12. ToString and
        /// the == and != operators read only this value.
        /// </summary>
        private HouseCuspNames cuspName;
        public HouseCuspNames CuspName
        {
            get { return cuspName; }
            set { cuspName = value; }
        }

        /// <summary>
        /// Holds 1 to 12 after either constructor runs with a valid cusp number. For any other
        /// number no case matches and it stays 0. Equals and GetHashCode read this field.
        /// </summary>
        private int cuspNumber;
        public int CuspNumber
        {
            get { return cuspNumber; }
            set { cuspNumber = value; }
        }

        private string cuspAlias;
        public string CuspAlias
        {
            get { return cuspAlias; }
            set { cuspAlias = value; }
        }

        /// <summary>
        /// Nirayana longitude in decimal degrees where this cusp begins. Every sign, nakshatra,
        /// pada and lord lookup in both constructors is made from this value, never from the end
        /// longitude.
        /// </summary>
        private double cuspDecimalStartLongitude;
        public double CuspDecimalStartLongitude
        {
            get { return cuspDecimalStartLongitude; }
            set { cuspDecimalStartLongitude = value; }
        }

        /// <summary>
        /// The start of the next cusp in order. For the twelfth cusp it is the first cusp's start,
        /// so the span wraps past 360 and the end can be numerically smaller, e.g. start 335.4 and
        /// end 5.1.
        /// </summary>
        private double cuspDecimalEndLongitude;
        public double CuspDecimalEndLongitude
        {
            get { return cuspDecimalEndLongitude; }
            set { cuspDecimalEndLongitude = value; }
        }

        /// <summary>
        /// Begins as a three-element array of zeros. The constructors replace the reference with
        /// the array returned by BasicCalculator.DecimalToDMSHMS rather than filling it in place.
        /// </summary>
        private double[] cuspStartLongitudeDMS = new double[3];
        public double[] CuspStartLongitudeDMS
        {
            get { return cuspStartLongitudeDMS; }
            set { cuspStartLongitudeDMS = value; }
        }

        /// <summary>
        /// Same three-part form as the start array, converted from CuspDecimalEndLongitude. The end
        /// longitude feeds no other lookup.
        /// </summary>
        private double[] cuspEndLongitudeDMS = new double[3];
        public double[] CuspEndLongitudeDMS
        {
            get { return cuspEndLongitudeDMS; }
            set { cuspEndLongitudeDMS = value; }
        }

        /// <summary>
        /// Looked up from the start longitude. The same call writes the pada into cuspNakshatraPada
        /// through its out argument, so the nakshatra and pada always come from one lookup.
        /// </summary>
        private Nakshatra cuspNakshatra;
        public Nakshatra CuspNakshatra
        {
            get { return cuspNakshatra; }
            set { cuspNakshatra = value; }
        }

        /// <summary>
        /// Written only through the out argument of Nakshatra.GetNakshatra in the constructors,
        /// which bypasses this setter.
        /// </summary>
        private int cuspNakshatraPada;
        public int CuspNakshatraPada
        {
            get { return cuspNakshatraPada; }
            set { cuspNakshatraPada = value; }
        }

        /// <summary>
        /// Tropical longitude kept alongside the nirayana one. Natal cusps take it from the out
        /// array of GetNirayanaHouseCusps and the second constructor from its argument. On the
        /// horary path sayana_cusp_start stays the newly allocated zero array, so the value is 0
        /// there.
        /// </summary>
        private double sayanaCuspDecimalLongitude;
        public double SayanaCuspDecimalLongitude
        {
            get { return sayanaCuspDecimalLongitude; }
            set { sayanaCuspDecimalLongitude = value; }
        }

        /// <summary>
        /// Degree-minute-second form of SayanaCuspDecimalLongitude, made by the same converter as
        /// the nirayana arrays.
        /// </summary>
        private double[] sayanaCuspDMSLongitude = new double[3];
        public double[] SayanaCuspDMSLongitude
        {
            get { return sayanaCuspDMSLongitude; }
            set { sayanaCuspDMSLongitude = value; }
        }

        /// <summary>
        /// Comes from the one-argument GetSubLordName on the start longitude. The constructors also
        /// call the overload with span outputs to feed GetSSL; both calls read the same longitude.
        /// </summary>
        private PlanetNames cuspSubLordName;
        public PlanetNames CuspSubLordName
        {
            get { return cuspSubLordName; }
            set { cuspSubLordName = value; }
        }

        /// <summary>
        /// Sub-sub lord from Nakshatra.GetSSL, which needs the sub lord plus the start, end and
        /// length of its span. So it can only be computed after the span-returning sub-lord lookup
        /// has run.
        /// </summary>
        private PlanetNames cuspSSLord;
        public PlanetNames CuspSSLord
        {
            get { return cuspSSLord; }
            set { cuspSSLord = value; }
        }

        /// <summary>
        /// Sign of the start longitude in the D1 chart. Rasi.GetRasi returns it together with the
        /// longitude inside that sign.
        /// </summary>
        private Rasi cuspRasiD1;
        public Rasi CuspRasiD1
        {
            get { return cuspRasiD1; }
            set { cuspRasiD1 = value; }
        }

        /// <summary>
        /// Position inside CuspRasiD1. It is written by the out argument of Rasi.GetRasi, not by
        /// this setter.
        /// </summary>
        private double cuspRasiLongitude;
        public double CuspRasiLongitude
        {
            get { return cuspRasiLongitude; }
            set { cuspRasiLongitude = value; }
        }

        /// <summary>
        /// Degree-minute-second form of CuspRasiLongitude. It is also an out argument of
        /// Rasi.GetRasi, so construction replaces the initial array.
        /// </summary>
        private double[] cuspRasiLongitudeDMS = new double[3];
        public double[] CuspRasiLongitudeDMS
        {
            get { return cuspRasiLongitudeDMS; }
            set { cuspRasiLongitudeDMS = value; }
        }

        /// <summary>
        /// Starts empty, and nothing in this class adds to it. It is a different list object from
        /// PlanetsAspectingTheCusp, so entries added to one do not appear in the other.
        /// </summary>
        private List<Planet> planetsAspectingThisCusp = new List<Planet>();
        public List<Planet> PlanetsAspectingThisCusp
        {
            get { return planetsAspectingThisCusp; }
            set { planetsAspectingThisCusp = value; }
        }

        /// <summary>
        /// Public field with no property wrapper. Neither constructor assigns it, so it keeps the
        /// default value of CuspalInterLinks until other code sets it.
        /// </summary>
        public CuspalInterLinks LinksOfCusp;

        /// <summary>
        /// Each significator list starts as its own empty list. The setters store whatever
        /// reference they are given, including null, without copying the list.
        /// </summary>
        private List<Planet> veryStrongSignificators = new List<Planet>();
        public List<Planet> VeryStrongSignificators
        {
            get { return veryStrongSignificators; }
            set { veryStrongSignificators = value; }
        }

        /// <summary>
        /// The getter returns the cusp's own list, so callers can add to or clear it directly
        /// without going through the setter.
        /// </summary>
        private List<Planet> strongSignificators = new List<Planet>();
        public List<Planet> StrongSignificators
        {
            get { return strongSignificators; }
            set { strongSignificators = value; }
        }

        /// <summary>
        /// Exposed by reference like the two lists above; clearing the returned list empties the
        /// cusp's own list.
        /// </summary>
        private List<Planet> intermediateSignificators = new List<Planet>();
        public List<Planet> IntermediateSignificators
        {
            get { return intermediateSignificators; }
            set { intermediateSignificators = value; }
        }

        /// <summary>
        /// A single planet rather than a list. Neither constructor sets it, so it keeps the default
        /// PlanetNames value until assigned.
        /// </summary>
        private PlanetNames regularSignificator;
        public PlanetNames RegularSignificator
        {
            get { return regularSignificator; }
            set { regularSignificator = value; }
        }

        /// <summary>
        /// Empty at construction; neither constructor touches it.
        /// </summary>
        private List<Planet> planetsAspectedBySignificators = new List<Planet>();
        public List<Planet> PlanetsAspectedBySignificators
        {
            get { return planetsAspectedBySignificators; }
            set { planetsAspectedBySignificators = value; }
        }

        /// <summary>
        /// Separate from PlanetsAspectingThisCusp despite the similar name. Each is its own empty
        /// list at construction.
        /// </summary>
        private List<Planet> planetsAspectingTheCusp = new List<Planet>();
        public List<Planet> PlanetsAspectingTheCusp
        {
            get { return planetsAspectingTheCusp; }
            set { planetsAspectingTheCusp = value; }
        }

        /// <summary>
        /// Set only when the first constructor builds cusp 1. ascmc[2] is divided by 15 to turn
        /// degrees into hours, then passed to RevAll with 24. Every other cusp, and every cusp from
        /// the second constructor, leaves it 0.
        /// </summary>
        private double siderealTime;
        public double SiderealTime
        {
            get { return siderealTime; }
            set { siderealTime = value; }
        }

        /// <summary>
        /// Hours, minutes and seconds of SiderealTime from DecimalToDMSHMS. For any cusp other than
        /// the first computed one, it stays the initial three-element array.
        /// </summary>
        private double[] siderealTimeHMS = new double[3];
        public double[] SiderealTimeHMS
        {
            get { return siderealTimeHMS; }
            set { siderealTimeHMS = value; }
        }

        /// <summary>
        /// Navamsa sign of the first cusp's start longitude. Both constructors set it only in case
        /// 1, so every other cusp keeps the Rasi default.
        /// </summary>
        private Rasi lagnaNavamsaRasiD9;
        public Rasi LagnaNavamsaRasiD9
        {
            get { return lagnaNavamsaRasiD9; }
            set { lagnaNavamsaRasiD9 = value; }
        }

        /// <summary>
        /// This and the three lists that follow start empty and are not filled anywhere in this
        /// class.
        /// </summary>
        private List<Planet> planetsInStarOfSubLord = new List<Planet>();
        public List<Planet> PlanetsInStarOfSubLord
        {
            get { return planetsInStarOfSubLord; }
            set { planetsInStarOfSubLord = value; }
        }

        private List<Planet> planetsInSubOfSubLord = new List<Planet>();
        public List<Planet> PlanetsInSubOfSubLord
        {
            get { return planetsInSubOfSubLord; }
            set { planetsInSubOfSubLord = value; }
        }

        private List<Planet> planetsInStarOfStarLord = new List<Planet>();
        public List<Planet> PlanetsInStarOfStarLord
        {
            get { return planetsInStarOfStarLord; }
            set { planetsInStarOfStarLord = value; }
        }

        private List<Planet> planetsInSubOfStarLord = new List<Planet>();
        public List<Planet> PlanetsInSubOfStarLord
        {
            get { return planetsInSubOfStarLord; }
            set { planetsInSubOfStarLord = value; }
        }

        /// <summary>
        /// Never assigned here, so it reads false unless other code sets it.
        /// </summary>
        private bool isEmptyHouse;
        public bool IsEmptyHouse
        {
            get { return isEmptyHouse; }
            set { isEmptyHouse = value; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Returns the enum name from CuspName, e.g. Lagna for cusp 1, not the alias or the number.
        /// </summary>
        public override string ToString()
        {
            return CuspName.ToString();
        }

        /// <summary>
        /// The same reference, including two nulls, counts as equal, and exactly one null counts as
        /// unequal. Otherwise two cusps match when their CuspName values match, whatever their
        /// longitudes or numbers.
        /// </summary>
        public static bool operator ==(HouseCusp ra1, HouseCusp ra2)
        {
            if (ReferenceEquals(ra1, ra2))
                return true;
            if (ReferenceEquals(ra1, null) || ReferenceEquals(ra2, null))
                return false;
            if (ra1.CuspName == ra2.CuspName)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Checks the same three steps in the same order as ==, with each result inverted, so a !=
        /// b is always the negation of a == b.
        /// </summary>
        public static bool operator !=(HouseCusp ra1, HouseCusp ra2)
        {
            if (ReferenceEquals(ra1, ra2))
                return false;
            if (ReferenceEquals(ra1, null) || ReferenceEquals(ra2, null))
                return true;
            if (ra1.CuspName != ra2.CuspName)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Compares CuspNumber, while == compares CuspName. A null argument gives false. An
        /// argument that is not a HouseCusp makes the cast below throw InvalidCastException.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            if (obj == null)
                return false;
            HouseCusp p = (HouseCusp)obj;
            if (cuspNumber == p.cuspNumber)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hashes the number and enum name joined as text; e.g. cusp 1 gives the string 1Lagna.
        /// Either constructor sets both values from the same switch case, so equal cusp numbers
        /// produce the same string.
        /// </summary>
        public override int GetHashCode()
        {
            string a = cuspNumber.ToString() + cuspName.ToString();
            return a.GetHashCode();
        }
        #endregion Methods

        #region Constructors
        /// <summary>
        /// Computes all twelve cusps for the given moment and place, then keeps only what the
        /// requested cusp needs. ChartType 0 uses the natal calculation; ChartType 1 uses the
        /// horary one with HoraryNumber and EphePath, which the natal path ignores. Any other
        /// ChartType leaves both arrays as the zero-filled arrays allocated below. A CuspToCreate
        /// outside 1 to 12 matches no case, so the object keeps only its defaults even though the
        /// cusps were computed.
        /// </summary>
        public HouseCusp(int CuspToCreate, DateTime refDT, double GMTOffSet, double Latitude, double Longitude, int AyanamshaMode,
            int ChartType, int HoraryNumber, string EphePath)
        {
            #region Set HouseCusp based on Cusp Number
            // The calculators take the date as separate integer fields. Since DateTime.Second is
            // an int, any fraction of a second in refDT is dropped.
            int day = refDT.Day;
            int month = refDT.Month;
            int year = refDT.Year;
            int hour = refDT.Hour;
            int minute = refDT.Minute;
            int second = refDT.Second;
            // Index n-1 holds the start of cusp n, so entries 0 to 11 run from the first cusp to
            // the twelfth.
            double[] cusp_start = new double[12];
            // Filled only on the natal path, through the out argument that replaces this
            // allocation.
            double[] sayana_cusp_start = new double[12];
            if (ChartType == 0)
            {
                // Returns the nirayana cusps and hands back the sayana ones through the out
                // argument.
                cusp_start = BasicCalculator.GetNirayanaHouseCusps(day, month, year, hour, minute,
                     second, GMTOffSet, Latitude, Longitude, PlacidusHouseSystem, AyanamshaMode, out sayana_cusp_start);
            }
            else if (ChartType == 1)
            {
                // Horary cusps take the horary number with the reference time and place. Longitude
                // is passed before latitude here, the reverse of the natal call above, so the two
                // calls cannot be edited in lockstep.
                cusp_start = BasicCalculator.GetNirayanaCuspsForHorary(HoraryNumber, refDT, Longitude, Latitude,
                    GMTOffSet, AyanamshaMode, PlacidusHouseSystem, EphePath);
            }
            // Each case reads two adjacent entries of cusp_start. Only case 1 does the extra
            // Julian-day, sidereal-time and navamsa work.
            switch (CuspToCreate)
            {
                // The lookups below all take the start longitude; the end longitude is only
                // converted to degree-minute-second form.
                case 1:
                    CuspName = HouseCuspNames.Lagna;
                    CuspNumber = 1;
                    CuspAlias = "I";
                    CuspDecimalStartLongitude = cusp_start[0];
                    CuspDecimalEndLongitude = cusp_start[1];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    // Rasi.GetRasi writes the in-sign longitude and its DMS array directly into
                    // the backing fields through out arguments.
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[0];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    // Declared in this case but shared by the later cases, because a switch block
                    // has one scope. Removing or moving these declarations stops the other cases
                    // from compiling.
                    PlanetNames sub_lord, ssl;
                    double startdeg, enddeg, length;
                    // This overload also returns the start, end and length of the sub span, which
                    // GetSSL needs to locate the sub-sub division within it.
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    // Julian day for the same moment, with GMTOffSet passed in, used only by the
                    // wrapper call that follows.
                    double julday = BasicCalculator.JulDay(day, month, year, hour, minute, second, GMTOffSet);
                    // Buffers of 13 and 10 elements for WrapperClass.GetHouseCusps to fill. Only
                    // ascmc[2] is read afterwards; the cusp longitudes already came from
                    // cusp_start.
                    double[] cusp = new double[13];
                    double[] ascmc = new double[10];
                    WrapperClass.GetHouseCusps(julday, Latitude, Longitude, PlacidusHouseSystem,
                        cusp, ascmc);
                    // Degrees become hours because 360 degrees make 24 hours; e.g. 225 becomes 15
                    // and 97.5 becomes 6.5.
                    SiderealTime = ascmc[2] / 15;
                    SiderealTime = BasicCalculator.RevAll(SiderealTime, 24);
                    SiderealTimeHMS = BasicCalculator.DecimalToDMSHMS(SiderealTime);
                    // Only the first cusp records a navamsa sign.
                    LagnaNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(CuspDecimalStartLongitude);
                    break;
                // Cusps 2 to 11 repeat the same chain without the sidereal-time and navamsa steps.
                // Each reads cusp_start at its own number minus one for the start and at its own
                // number for the end.
                case 2:
                    CuspName = HouseCuspNames.SecondCusp;
                    CuspNumber = 2;
                    CuspAlias = "II";
                    CuspDecimalStartLongitude = cusp_start[1];
                    CuspDecimalEndLongitude = cusp_start[2];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[1];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    // Reuses the locals declared in case 1. Each is assigned before it is read
                    // here, which is what lets the shared scope compile.
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 3:
                    CuspName = HouseCuspNames.ThirdCusp;
                    CuspNumber = 3;
                    CuspAlias = "III";
                    // Example: with cusp_start[2] at 84.3 and cusp_start[3] at 112.9, this cusp
                    // spans 84.3 to 112.9 degrees, and all lookups use 84.3.
                    CuspDecimalStartLongitude = cusp_start[2];
                    CuspDecimalEndLongitude = cusp_start[3];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    // The sayana index matches the nirayana start index, so both values describe
                    // the start of the same cusp.
                    SayanaCuspDecimalLongitude = sayana_cusp_start[2];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 4:
                    CuspName = HouseCuspNames.FourthCusp;
                    CuspNumber = 4;
                    CuspAlias = "IV";
                    // Cusp 4 starts at the fourth computed entry. SiderealTime and
                    // LagnaNavamsaRasiD9 are not touched, so they keep their defaults.
                    CuspDecimalStartLongitude = cusp_start[3];
                    CuspDecimalEndLongitude = cusp_start[4];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[3];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 5:
                    CuspName = HouseCuspNames.FifthCusp;
                    CuspNumber = 5;
                    CuspAlias = "V";
                    // Both lord lookups below run on this start longitude, so CuspSubLordName and
                    // the sub_lord fed to GetSSL come from the same value.
                    CuspDecimalStartLongitude = cusp_start[4];
                    CuspDecimalEndLongitude = cusp_start[5];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[4];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 6:
                    CuspName = HouseCuspNames.SixthCusp;
                    CuspNumber = 6;
                    CuspAlias = "VI";
                    // If ChartType is neither 0 nor 1, this reads a zero from the untouched array,
                    // and every lookup below runs on longitude 0.
                    CuspDecimalStartLongitude = cusp_start[5];
                    CuspDecimalEndLongitude = cusp_start[6];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[5];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 7:
                    CuspName = HouseCuspNames.SeventhCusp;
                    CuspNumber = 7;
                    CuspAlias = "VII";
                    // The seventh cusp reads entries 6 and 7.
                    CuspDecimalStartLongitude = cusp_start[6];
                    CuspDecimalEndLongitude = cusp_start[7];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[6];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 8:
                    CuspName = HouseCuspNames.EigthCusp;
                    CuspNumber = 8;
                    CuspAlias = "VIII";
                    // The enum member name here is EigthCusp as declared in HouseCuspNames;
                    // ToString returns that spelling.
                    CuspDecimalStartLongitude = cusp_start[7];
                    CuspDecimalEndLongitude = cusp_start[8];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[7];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 9:
                    CuspName = HouseCuspNames.NinthCusp;
                    CuspNumber = 9;
                    CuspAlias = "IX";
                    // Cusp 9 reads entries 8 and 9; the end is not checked to be greater than the
                    // start, so a span that crosses 360 keeps its raw values.
                    CuspDecimalStartLongitude = cusp_start[8];
                    CuspDecimalEndLongitude = cusp_start[9];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[8];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 10:
                    CuspName = HouseCuspNames.TenthCusp;
                    CuspNumber = 10;
                    CuspAlias = "X";
                    // The tenth cusp reads entries 9 and 10.
                    CuspDecimalStartLongitude = cusp_start[9];
                    CuspDecimalEndLongitude = cusp_start[10];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[9];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 11:
                    CuspName = HouseCuspNames.EleventhCusp;
                    CuspNumber = 11;
                    CuspAlias = "XI";
                    // Entry 11 becomes the end here and is also the start of the twelfth cusp, so
                    // neighbouring cusps share a boundary value.
                    CuspDecimalStartLongitude = cusp_start[10];
                    CuspDecimalEndLongitude = cusp_start[11];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = sayana_cusp_start[10];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                // The twelfth cusp closes the circle by ending where the first cusp starts.
                case 12:
                    CuspName = HouseCuspNames.TwelfthCusp;
                    CuspNumber = 12;
                    CuspAlias = "XII";
                    CuspDecimalStartLongitude = cusp_start[11];
                    // Uses index 0 because cusp_start has only indices 0 to 11; reading
                    // cusp_start[12] would throw IndexOutOfRangeException.
                    CuspDecimalEndLongitude = cusp_start[0];
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    // Last sayana entry, index 11, paired with the twelfth nirayana start.
                    SayanaCuspDecimalLongitude = sayana_cusp_start[11];
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
            } 
            #endregion
        }

        /// <summary>
        /// Gets a specific HouseCusp using given cuspal values
        /// </summary>
        public HouseCusp(int CuspToCreate, double CuspStLongitude, double CuspEdLongitude, double CuspSayLongitude)
        {
            #region Set HouseCusp using given longitudes
            // Builds a cusp from longitudes the caller supplies, with no ephemeris, Julian-day or
            // sidereal-time step, so SiderealTime stays 0 for every cusp made this way. Nothing
            // ties CuspEdLongitude to the next cusp's start. A cusp number outside 1 to 12 matches
            // no case and leaves only defaults.
            switch (CuspToCreate)
            {
                // Same as case 1 of the first constructor minus the wrapper call, so the navamsa
                // sign is set but the sidereal-time fields are not.
                case 1:
                    CuspName = HouseCuspNames.Lagna;
                    CuspNumber = 1;
                    CuspAlias = "I";
                    // Stored as given. Nothing here normalizes it into 0 to 360, so the Rasi and
                    // Nakshatra lookups receive the value the caller passed.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    // Shared by the later cases through the switch block's single scope, the same
                    // way as in the first constructor.
                    PlanetNames sub_lord, ssl;
                    double startdeg, enddeg, length;
                    // Span outputs from this overload are only passed on to GetSSL and are not
                    // kept on the object.
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    // Navamsa sign from the supplied start longitude, set only for the first cusp.
                    LagnaNavamsaRasiD9 = BasicCalculator.GetNavamsaSign(CuspDecimalStartLongitude);
                    break;
                case 2:
                    CuspName = HouseCuspNames.SecondCusp;
                    CuspNumber = 2;
                    CuspAlias = "II";
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    // The sayana value is the caller's own; it is not derived from the nirayana
                    // start.
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 3:
                    CuspName = HouseCuspNames.ThirdCusp;
                    CuspNumber = 3;
                    CuspAlias = "III";
                    // Cases 3 to 11 differ only in name, number and alias; the longitudes come
                    // straight from the arguments.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 4:
                    CuspName = HouseCuspNames.FourthCusp;
                    CuspNumber = 4;
                    CuspAlias = "IV";
                    // Because the values are not taken from an array, any cusp number can be built
                    // on its own without computing the rest.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 5:
                    CuspName = HouseCuspNames.FifthCusp;
                    CuspNumber = 5;
                    CuspAlias = "V";
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    // Converted with the same DecimalToDMSHMS as the nirayana values.
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 6:
                    CuspName = HouseCuspNames.SixthCusp;
                    CuspNumber = 6;
                    CuspAlias = "VI";
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 7:
                    CuspName = HouseCuspNames.SeventhCusp;
                    CuspNumber = 7;
                    CuspAlias = "VII";
                    // The seventh cusp's lookups read CuspStLongitude through the property, after
                    // it has been stored.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 8:
                    CuspName = HouseCuspNames.EigthCusp;
                    CuspNumber = 8;
                    CuspAlias = "VIII";
                    // Uses the EigthCusp enum member, matching case 8 of the first constructor, so
                    // == treats cusps from both constructors alike.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 9:
                    CuspName = HouseCuspNames.NinthCusp;
                    CuspNumber = 9;
                    CuspAlias = "IX";
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 10:
                    CuspName = HouseCuspNames.TenthCusp;
                    CuspNumber = 10;
                    CuspAlias = "X";
                    // The tenth cusp gets no sidereal time from either constructor; that value is
                    // set only for cusp 1 in the first.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 11:
                    CuspName = HouseCuspNames.EleventhCusp;
                    CuspNumber = 11;
                    CuspAlias = "XI";
                    // Equals and GetHashCode depend on this CuspNumber, so a cusp built here
                    // equals one built by the first constructor for the same number.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
                case 12:
                    CuspName = HouseCuspNames.TwelfthCusp;
                    CuspNumber = 12;
                    CuspAlias = "XII";
                    // To match the first constructor, the caller passes the first cusp's start as
                    // CuspEdLongitude, since that is where the computed twelfth cusp ends.
                    CuspDecimalStartLongitude = CuspStLongitude;
                    CuspDecimalEndLongitude = CuspEdLongitude;
                    CuspStartLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalStartLongitude);
                    CuspEndLongitudeDMS = BasicCalculator.DecimalToDMSHMS(CuspDecimalEndLongitude);
                    CuspRasiD1 = Rasi.GetRasi(CuspDecimalStartLongitude, out cuspRasiLongitude, out cuspRasiLongitudeDMS);
                    CuspNakshatra = Nakshatra.GetNakshatra(CuspDecimalStartLongitude, out cuspNakshatraPada);
                    CuspSubLordName = Nakshatra.GetSubLordName(CuspDecimalStartLongitude);
                    SayanaCuspDecimalLongitude = CuspSayLongitude;
                    SayanaCuspDMSLongitude = BasicCalculator.DecimalToDMSHMS(SayanaCuspDecimalLongitude);
                    sub_lord = Nakshatra.GetSubLordName(CuspDecimalStartLongitude, out startdeg, out enddeg, out length);
                    // Last sub-sub lord lookup; after this break the object keeps empty lists and
                    // default values for every field the switch did not set.
                    ssl = Nakshatra.GetSSL(CuspDecimalStartLongitude, sub_lord, startdeg, enddeg, length);
                    CuspSSLord = ssl;
                    break;
            } 
            #endregion
        }

        #endregion Constructors

    }
}
