/*
 * Holds every computed attribute of a single chart body as an internal field with a public
 * pass-through property. Subclass constructors such as Moon and Sun fill these fields, and later
 * stages can read or replace them. Lists and arrays are created with the object, so derived
 * constructors can call Add without null checks. Identity rests on PlanetEnglishName: the == and
 * != operators and Equals compare only that enum, while the hash code is built from the text of
 * both name enums.
 */
using System;
using System.Collections.Generic;

namespace SelbeNia
{
    /// <summary>
    /// Has no constructor of its own, so every field starts at its default or initializer until a
    /// subclass constructor or outside code sets it.
    /// </summary>
    public class Planet 
    {
        /// <summary>
        /// The fields are internal rather than private because derived constructors pass several of
        /// them, such as planetNakshatraPada and planetLongitudeInRasi, as out arguments, which a
        /// property cannot be.
        /// </summary>
        internal PlanetNames planetEnglishName;
        internal PlanetSanskritNames planetDevanagariName;
        internal string planetAlias;
        internal double planetDecimalLongitude;
        /// <summary>
        /// A three-element default keeps the array non-null until a constructor puts the array
        /// returned by DecimalToDMSHMS in its place.
        /// </summary>
        internal double[] planetLongitudeDMS = new double[3];
        /// <summary>
        /// Copied from slot 3 of the ecliptic buffer in the subclass constructors.
        /// </summary>
        internal double planetSpeedInLongitude;
        /// <summary>
        /// Declination and right ascension come from the equatorial buffer, slots 1 and 0
        /// respectively.
        /// </summary>
        internal double planetDeclination;
        internal double planetRA;

        internal GenderNames planetGender;
        /// <summary>
        /// Defaults to false; Sun sets it explicitly and Moon leaves the default.
        /// </summary>
        internal bool isBenefic;

        /// <summary>
        /// Ownership lists: a subclass adds its own Rasi objects to rasisOwned, while Moon and Sun
        /// both replace nakshatrasOwned with the list GetConstellationsOfAPlanet returns.
        /// </summary>
        internal List<Rasi> rasisOwned = new List<Rasi>();
        internal List<Nakshatra> nakshatrasOwned = new List<Nakshatra>();
 
        /// <summary>
        /// The sayana pair holds the longitude before the ayanamsa is subtracted;
        /// planetDecimalLongitude holds it after.
        /// </summary>
        internal double planetSayanaDecimalLongitude;
        internal double[] planetSayanaLongitudeDMS = new double[3];
        internal Nakshatra planetNakshatra;
        /// <summary>
        /// Written through an out argument of Nakshatra.GetNakshatra in the subclass constructors.
        /// </summary>
        internal int planetNakshatraPada;
        internal PlanetNames planetSubLordName;
        /// <summary>
        /// Not assigned by Moon or Sun, so it stays 0 until assigned.
        /// </summary>
        internal int planetHouseCuspalPosition;
        /// <summary>
        /// Result of Nakshatra.GetSSL, which takes the sub lord and the three durations from the
        /// out overload of GetSubLordName.
        /// </summary>
        internal PlanetNames planetSSLord;
        /// <summary>
        /// The dignity flags are stored booleans. Nothing here recomputes them when the longitude
        /// changes, so they reflect the values at construction.
        /// </summary>
        internal bool isInOwnHouse;
        internal bool isInMoolatrikona;
        internal bool isCombust;
        internal bool isExalted;
        internal bool isParamocha;
        internal bool isDebilitated;
        internal bool isParamaneecha;
        /// <summary>
        /// Moon and Sun both set this to false unconditionally.
        /// </summary>
        internal bool isRetrograde;
        /// <summary>
        /// Relationship lists start empty. Moon and Sun fill only the natural lists, leaving the
        /// temporary and resultant ones for outside code.
        /// </summary>
        internal List<PlanetNames> naturalFriends = new List<PlanetNames>();
        internal List<PlanetNames> naturalNeutrals = new List<PlanetNames>();
        internal List<PlanetNames> naturalEnemies = new List<PlanetNames>();
        internal List<PlanetNames> temporaryFriends = new List<PlanetNames>();
        internal List<PlanetNames> temporaryEnemies = new List<PlanetNames>();
        internal List<PlanetNames> resultantAdhiMitra = new List<PlanetNames>();
        internal List<PlanetNames> resultantSama = new List<PlanetNames>();
        internal List<PlanetNames> resultantAdhiShatru = new List<PlanetNames>();
        internal List<PlanetNames> resultantMitra = new List<PlanetNames>();
        internal List<PlanetNames> resultantShatru = new List<PlanetNames>();
        /// <summary>
        /// Has no initializer, so it is null until a subclass constructor assigns it. Moon and Sun
        /// read planetRasiD1.RasiSanskritName right after GetRasi fills it.
        /// </summary>
        internal Rasi planetRasiD1;
        /// <summary>
        /// Degrees within the current rasi, written by Rasi.GetRasi through an out argument; the
        /// subclasses' degree-range tests for moolatrikona and the parama flags read it.
        /// </summary>
        internal double planetLongitudeInRasi;
        internal double[] planetRasiD1LongitudeDMS = new double[3];
        /// <summary>
        /// Set from BasicCalculator.GetNavamsaSign using the sidereal longitude.
        /// </summary>
        internal Rasi planetNavamsaRasiD9;

        /// <summary>
        /// Integer lists that the Moon and Sun constructors never touch.
        /// </summary>
        internal List<int> subLordFor = new List<int>();
        internal List<int> ssLordFor = new List<int>();
        internal List<int> veryStrongSignificatorFor = new List<int>();
        internal List<int> strongSignificatorFor = new List<int>();
        internal List<int> intermediateSignificatorFor = new List<int>();
        internal List<int> regularSignificatorFor = new List<int>();
        internal List<int> weakSignificatorFor = new List<int>();
        /// <summary>
        /// Each kept aspect number has a planet list and a cusp list: third, fourth, fifth,
        /// seventh, eighth, ninth and tenth. None of them is filled in Moon or Sun.
        /// </summary>
        internal List<Planet> planetsAspectedBySeventhAspect = new List<Planet>();
        internal List<int> cuspsAspectedBySeventhAspect = new List<int>();
        internal List<Planet> planetsAspectedByThirdAspect = new List<Planet>();
        internal List<int> cuspsAspectedByThirdAspect = new List<int>();
        internal List<Planet> planetsAspectedByFourthAspect = new List<Planet>();
        internal List<int> cuspsAspectedByFourthAspect = new List<int>();
        internal List<Planet> planetsAspectedByFifthAspect = new List<Planet>();
        internal List<int> cuspsAspectedByFifthAspect = new List<int>();
        internal List<Planet> planetsAspectedByEigthAspect = new List<Planet>();
        internal List<int> cuspsAspectedByEigthAspect = new List<int>();
        internal List<Planet> planetsAspectedByNinthAspect = new List<Planet>();
        internal List<int> cuspsAspectedByNinthAspect = new List<int>();
        internal List<Planet> planetsAspectedByTenthAspect = new List<Planet>();
        internal List<int> cuspsAspectedByTenthAspect = new List<int>();
        internal List<Planet> planetsConjoinedWith = new List<Planet>();
        internal int cuspConjoinedWith;
        internal bool isInOwnStar;
        /// <summary>
        /// Not assigned in Moon or Sun, so it stays false by default.
        /// </summary>
        internal bool noPlanetsInOwnStar;

        /// <summary>
        /// Both flags default to false.
        /// </summary>
        internal bool rahuAgent;
        internal bool ketuAgent; 

        /// <summary>
        /// A public field with no initializer, so it is null until assigned.
        /// </summary>
        public PlanetDescription PlanetsDesc;

        internal List<int> kbSigInStarOfSubLord = new List<int>();
        internal List<int> kbSigInSubOfSubLord = new List<int>();
        internal List<int> kbSigInStarOfStarLord = new List<int>();
        internal List<int> kbSigInSubOfStarLord = new List<int>();

        /// <summary>
        /// The sole key for equality and half of the hash. Changing it after the planet is stored
        /// in a HashSet or Dictionary changes GetHashCode, so the entry can no longer be found.
        /// </summary>
        public PlanetNames PlanetEnglishName
        {
            get { return planetEnglishName; }
            set { planetEnglishName = value; }
        }
        /// <summary>
        /// Part of the hash code but not of equality.
        /// </summary>
        public PlanetSanskritNames PlanetDevanagariName
        {
            get { return planetDevanagariName; }
            set { planetDevanagariName = value; }
        }
        /// <summary>
        /// Set from PlanetAbbreviations enum text in the subclasses; ToShortString needs it to be
        /// non-null.
        /// </summary>
        public string PlanetAlias
        {
            get { return planetAlias; }
            set { planetAlias = value; }
        }
        public double PlanetDecimalLongitude
        {
            get { return planetDecimalLongitude; }
            set { planetDecimalLongitude = value; }
        }
        /// <summary>
        /// Setters on array and list properties swap the whole reference. Getters hand out the live
        /// object, so a caller who edits the returned array or list changes this planet's state.
        /// </summary>
        public double[] PlanetLongitudeDMS
        {
            get { return planetLongitudeDMS; }
            set { planetLongitudeDMS = value; }
        }
        public double PlanetSpeedInLongitude
        {
            get { return planetSpeedInLongitude; }
            set { planetSpeedInLongitude = value; }
        }
        public double PlanetDeclination
        {
            get { return planetDeclination; }
            set { planetDeclination = value; }
        }
        public double PlanetRA
        {
            get { return planetRA; }
            set { planetRA = value; }
        }
        public GenderNames PlanetGender
        {
            get { return planetGender; }
            set { planetGender = value; }
        }
        public bool IsBenefic
        {
            get { return isBenefic; }
            set { isBenefic = value; }
        }
        public List<Rasi> RasisOwned
        {
            get { return rasisOwned; }
            set { rasisOwned = value; }
        }
        /// <summary>
        /// Contains on this list sets IsInOwnStar in the subclass constructors, so replacing the
        /// list afterwards does not recompute that flag.
        /// </summary>
        public List<Nakshatra> NakshatrasOwned
        {
            get { return nakshatrasOwned; }
            set { nakshatrasOwned = value; }
        }
        public double PlanetSayanaDecimalLongitude
        {
            get { return planetSayanaDecimalLongitude; }
            set { planetSayanaDecimalLongitude = value; }
        }
        public double[] PlanetSayanaLongitudeDMS
        {
            get { return planetSayanaLongitudeDMS; }
            set { planetSayanaLongitudeDMS = value; }
        }
        public Nakshatra PlanetNakshatra
        {
            get { return planetNakshatra; }
            set { planetNakshatra = value; }
        }
        public int PlanetNakshatraPada
        {
            get { return planetNakshatraPada; }
            set { planetNakshatraPada = value; }
        }
        public PlanetNames PlanetSubLordName
        {
            get { return planetSubLordName; }
            set { planetSubLordName = value; }
        }
        public int PlanetHouseCuspalPosition
        {
            get { return planetHouseCuspalPosition; }
            set { planetHouseCuspalPosition = value; }
        }
        public PlanetNames PlanetSSLord
        {
            get { return planetSSLord; }
            set { planetSSLord = value; }
        }
        public bool IsInOwnHouse 
        {
            get { return isInOwnHouse; }
            set { isInOwnHouse = value; }
        }
        public bool IsInMoolatrikona
        {
            get { return isInMoolatrikona; }
            set { isInMoolatrikona = value; }
        }
        public bool IsCombust
        {
            get { return isCombust; }
            set { isCombust = value; }
        }
        public bool IsExalted
        {
            get { return isExalted; }
            set { isExalted = value; }
        }
        public bool IsParamocha
        {
            get { return isParamocha; }
            set { isParamocha = value; }
        }
        public bool IsDebilitated
        {
            get { return isDebilitated; }
            set { isDebilitated = value; }
        }
        public bool IsParamaneecha
        {
            get { return isParamaneecha; }
            set { isParamaneecha = value; }
        }
        public bool IsRetrograde
        {
            get { return isRetrograde; }
            set { isRetrograde = value; }
        }
        public List<PlanetNames> NaturalFriends
        {
            get { return naturalFriends; }
            set { naturalFriends = value; }
        }
        public List<PlanetNames> NaturalNeutrals
        {
            get { return naturalNeutrals; }
            set { naturalNeutrals = value; }
        }
        public List<PlanetNames> NaturalEnemies
        {
            get { return naturalEnemies; }
            set { naturalEnemies = value; }
        }
        public List<PlanetNames> TemporaryFriends
        {
            get { return temporaryFriends; }
            set { temporaryFriends = value; }
        }
        public List<PlanetNames> TemporaryEnemies
        {
            get { return temporaryEnemies; }
            set { temporaryEnemies = value; }
        }
        public List<PlanetNames> ResultantAdhiMitra
        {
            get { return resultantAdhiMitra; }
            set { resultantAdhiMitra = value; }
        }
        public List<PlanetNames> ResultantSama
        {
            get { return resultantSama; }
            set { resultantSama = value; }
        }
        public List<PlanetNames> ResultantAdhiShatru
        {
            get { return resultantAdhiShatru; }
            set { resultantAdhiShatru = value; }
        }
        public List<PlanetNames> ResultantMitra
        {
            get { return resultantMitra; }
            set { resultantMitra = value; }
        }
        public List<PlanetNames> ResultantShatru
        {
            get { return resultantShatru; }
            set { resultantShatru = value; }
        }
        public Rasi PlanetRasiD1
        {
            get { return planetRasiD1; }
            set { planetRasiD1 = value; }
        }
        /// <summary>
        /// Assigning this property later does not re-run the dignity checks that read it.
        /// </summary>
        public double PlanetLongitudeInRasi
        {
            get { return planetLongitudeInRasi; }
            set { planetLongitudeInRasi = value; }
        }
        public double[] PlanetRasiD1LongitudeDMS
        {
            get { return planetRasiD1LongitudeDMS; }
            set { planetRasiD1LongitudeDMS = value; }
        }
        public Rasi PlanetNavamsaRasiD9
        {
            get { return planetNavamsaRasiD9; }
            set { planetNavamsaRasiD9 = value; }
        }
        public List<int> SubLordFor
        {
            get { return subLordFor; }
            set { subLordFor = value; }
        }
        public List<int> SSLordFor
        {
            get { return ssLordFor; }
            set { ssLordFor = value; }
        }
        public List<int> VeryStrongSignificatorFor
        {
            get { return veryStrongSignificatorFor; }
            set { veryStrongSignificatorFor = value; }
        }
        public List<int> StrongSignificatorFor
        {
            get { return strongSignificatorFor; }
            set { strongSignificatorFor = value; }
        }
        public List<int> IntermediateSignificatorFor
        {
            get { return intermediateSignificatorFor; }
            set { intermediateSignificatorFor = value; }
        }
        public List<int> RegularSignificatorFor
        {
            get { return regularSignificatorFor; }
            set { regularSignificatorFor = value; }
        }
        public List<int> WeakSignificatorFor
        {
            get { return weakSignificatorFor; }
            set { weakSignificatorFor = value; }
        }
        public List<Planet> PlanetsAspectedBySeventhAspect
        {
            get { return planetsAspectedBySeventhAspect; }
            set { planetsAspectedBySeventhAspect = value; }
        }
        public List<int> CuspsAspectedBySeventhAspect
        {
            get { return cuspsAspectedBySeventhAspect; }
            set { cuspsAspectedBySeventhAspect = value; }
        }
        public List<Planet> PlanetsAspectedByThirdAspect
        {
            get { return planetsAspectedByThirdAspect; }
            set { planetsAspectedByThirdAspect = value; }
        }
        public List<int> CuspsAspectedByThirdAspect
        {
            get { return cuspsAspectedByThirdAspect; }
            set { cuspsAspectedByThirdAspect = value; }
        }
        public List<Planet> PlanetsAspectedByFourthAspect
        {
            get { return planetsAspectedByFourthAspect; }
            set { planetsAspectedByFourthAspect = value; }
        }
        public List<int> CuspsAspectedByFourthAspect
        {
            get { return cuspsAspectedByFourthAspect; }
            set { cuspsAspectedByFourthAspect = value; }
        }
        public List<Planet> PlanetsAspectedByFifthAspect
        {
            get { return planetsAspectedByFifthAspect; }
            set { planetsAspectedByFifthAspect = value; }
        }
        public List<int> CuspsAspectedByFifthAspect
        {
            get { return cuspsAspectedByFifthAspect; }
            set { cuspsAspectedByFifthAspect = value; }
        }
        public List<Planet> PlanetsAspectedByEigthAspect
        {
            get { return planetsAspectedByEigthAspect; }
            set { planetsAspectedByEigthAspect = value; }
        }
        public List<int> CuspsAspectedByEigthAspect
        {
            get { return cuspsAspectedByEigthAspect; }
            set { cuspsAspectedByEigthAspect = value; }
        }
        public List<Planet> PlanetsAspectedByNinthAspect
        {
            get { return planetsAspectedByNinthAspect; }
            set { planetsAspectedByNinthAspect = value; }
        }
        public List<int> CuspsAspectedByNinthAspect
        {
            get { return cuspsAspectedByNinthAspect; }
            set { cuspsAspectedByNinthAspect = value; }
        }
        public List<Planet> PlanetsAspectedByTenthAspect
        {
            get { return planetsAspectedByTenthAspect; }
            set { planetsAspectedByTenthAspect = value; }
        }
        public List<int> CuspsAspectedByTenthAspect
        {
            get { return cuspsAspectedByTenthAspect; }
            set { cuspsAspectedByTenthAspect = value; }
        }
        public List<Planet> PlanetsConjoinedWith
        {
            get { return planetsConjoinedWith; }
            set { planetsConjoinedWith = value; }
        }
        public int CuspConjoinedWith
        {
            get { return cuspConjoinedWith; }
            set { cuspConjoinedWith = value; }
        }
        public bool IsInOwnStar
        {
            get { return isInOwnStar; }
            set { isInOwnStar = value; }
        }
        public bool NoPlanetsInOwnStar
        {
            get { return noPlanetsInOwnStar; }
            set { noPlanetsInOwnStar = value; }
        }

        public bool RahuAgent
        {
            get { return rahuAgent; }
            set { rahuAgent = value; }
        }
        public bool KetuAgent
        {
            get { return ketuAgent; }
            set { ketuAgent = value; }
        }

        public List<int> KBSigInStarOfSubLord
        {
            get { return kbSigInStarOfSubLord; }
            set { kbSigInStarOfSubLord = value; }
        }
        public List<int> KBSigInSubOfSubLord
        {
            get { return kbSigInSubOfSubLord; }
            set { kbSigInSubOfSubLord = value; }
        }
        public List<int> KBSigInStarOfStarLord
        {
            get { return kbSigInStarOfStarLord; }
            set { kbSigInStarOfStarLord = value; }
        }
        public List<int> KBSigInSubOfStarLord
        {
            get { return kbSigInSubOfStarLord; }
            set { kbSigInSubOfStarLord = value; }
        }
        /// <summary>
        /// Returns the enum member's name text, for example "Moon" for PlanetNames.Moon.
        /// </summary>
        public override string ToString()
        {
            return PlanetEnglishName.ToString();
        }
        /// <summary>
        /// Throws NullReferenceException when PlanetAlias is null, as it is after a parameterless
        /// subclass constructor.
        /// </summary>
        public string ToShortString()
        {
            return PlanetAlias.ToString();
        }
        public string ToDevanagariString()
        {
            return PlanetDevanagariName.ToString();
        }

        /// <summary>
        /// Nulls are handled first: two nulls are equal, and a single null is unequal. Otherwise
        /// only PlanetEnglishName decides, so two distinct objects both named Sun compare equal
        /// whatever their longitudes.
        /// </summary>
        public static bool operator ==(Planet ra1, Planet ra2)
        {
            if (ReferenceEquals(ra1, null) || ReferenceEquals(ra2, null))
                return ReferenceEquals(ra1, ra2);
            if (ra1.PlanetEnglishName == ra2.PlanetEnglishName)
                return true;
            return false;
        }

        /// <summary>
        /// Mirrors == case by case, so a != b is always the negation of a == b.
        /// </summary>
        public static bool operator !=(Planet ra1, Planet ra2)
        {
            if (ReferenceEquals(ra1, null) || ReferenceEquals(ra2, null))
                return !ReferenceEquals(ra1, ra2);
            if (ra1.PlanetEnglishName != ra2.PlanetEnglishName)
                return true;
            return false;
        }

        /// <summary>
        /// Compares by PlanetEnglishName, like ==. A non-null argument that is not a Planet makes
        /// the cast throw InvalidCastException instead of returning false.
        /// </summary>
        public override bool Equals(Object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            Planet p = (Planet)obj;
            if (planetEnglishName == p.planetEnglishName)
                return true;
            return false;

        }

        /// <summary>
        /// Hashes the concatenated text of PlanetDevanagariName and PlanetEnglishName, for example
        /// Chandra followed by Moon. Two planets built by the same subclass get the same names and
        /// so the same hash.
        /// </summary>
        public override int  GetHashCode()
        {
            string val = PlanetDevanagariName.ToString() + PlanetEnglishName.ToString();
            return val.GetHashCode();
        }
    }
}
