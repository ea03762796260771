/*
 * Models one zodiac sign as a fixed set of classifications, and finds the sign that holds a given
 * ecliptic longitude. The constructor fills the fields from a hard-coded table chosen by the
 * Sanskrit name. The properties only read those fields back, so a Rasi does not change after
 * construction. Both GetRasi overloads pick a sign by 30-degree band, build it through that
 * constructor, and derive the offset inside the sign through BasicCalculator; the second overload
 * also returns that offset as a degrees-minutes-seconds array. Equality and ordering compare only
 * the Sanskrit name, and the hash is built from values the constructor derives from that name.
 */
using System;

namespace SelbeNia
{
    /// <summary>
    /// A Rasi is identified by its Sanskrit name. Every other field is a classification derived
    /// from that name in the constructor and exposed through properties with no setters, so two
    /// instances built from the same name carry the same values.
    /// </summary>
    public class Rasi
    {

        /// <summary>
        /// The key of the instance: the constructor's switch, ==, !=, &lt;, &gt;, Equals and
        /// GetHashCode all read this field.
        /// </summary>
        RasiSanskritNames rasiSanskritName;
        /// <summary>
        /// Name of Rasi in Sanskrit.
        /// </summary>
        public RasiSanskritNames RasiSanskritName
        {
            get { return rasiSanskritName; }
        }

        RasiEnglishNames rasiEnglishName;
        /// <summary>
        /// Name of Rasi in English.
        /// </summary>
        public RasiEnglishNames RasiEnglishName
        {
            get { return rasiEnglishName; }
        }

        /// <summary>
        /// Position of the sign from 1 to 12, in case order. The &lt; and &gt; operators do not use
        /// it; they compare the enum's underlying integer instead.
        /// </summary>
        int rasiNumber;
        /// <summary>
        /// Serial number for Rasi
        /// </summary>
        public int RasiNumber
        {
            get
            {
                return rasiNumber;
            }
        }

        RasiEvenOdd rasiEvenOrOdd;
        /// <summary>
        /// Even or Odd Rasi
        /// </summary>
        public RasiEvenOdd RasiEvenOrOdd
        {
            get
            {
                return rasiEvenOrOdd;
            }
        }

        RasiShapeNames rasiShape;
        /// <summary>
        /// Rasi shaping.
        /// </summary>
        public RasiShapeNames RasiShape
        {
            get
            {
                return rasiShape;
            }
        }

        PlanetNames rasiLord;
        /// <summary>
        /// Rasi Lord.
        /// </summary>
        public PlanetNames RasiLord
        {
            get
            {
                return rasiLord;
            }
        }

        /// <summary>
        /// Inclusive lower bound in degrees, equal to (RasiNumber − 1) × 30; for example it is 120
        /// for Simha, whose number is 5. GetRasi subtracts it from a longitude to get the offset
        /// inside the sign.
        /// </summary>
        double rasiStartLongitude;
        /// <summary>
        /// Starting longitude of the Rasi
        /// </summary>
        public double RasiStart
        {
            get
            {
                return rasiStartLongitude;
            }
        }

        /// <summary>
        /// Upper bound in degrees, equal to the next sign's start. GetRasi treats it as exclusive,
        /// so a longitude of exactly 60 lands in Mithuna, not Vrishabha.
        /// </summary>
        double rasiEndLongitude;
        /// <summary>
        /// Ending longitude of the Rasi
        /// </summary>
        public double RasiEnd
        {
            get
            {
                return rasiEndLongitude;
            }
        }

        RasiMobility rasiMobility;
        /// <summary>
        /// Mobility classification of Rasi
        /// </summary>
        public RasiMobility RasiMobility
        {
            get
            {
                return rasiMobility;
            }
        }

        PanchaTatwaNames rasiTatwa;
        /// <summary>
        /// The Tatwa or element or essence the Rasi relates to.
        /// </summary>
        public PanchaTatwaNames RasiTatwa
        {
            get
            {
                return rasiTatwa;
            }
        }

        RasiUdayaNames rasiUdaya;
        /// <summary>
        /// Whether the Rasi rises with head first or legs first or has no specific rising classification
        /// </summary>
        public RasiUdayaNames RasiUdaya
        {
            get
            {
                return rasiUdaya;
            }
        }

        TimeOfDay rasiTimeOfDay;
        /// <summary>
        /// Time during day or night classification for the Rasi
        /// </summary>
        public TimeOfDay RasiTimeOfDay
        {
            get
            {
                return rasiTimeOfDay;
            }
        }

        GenderNames rasiGender;
        /// <summary>
        /// Gender classification of the Rasi
        /// </summary>
        public GenderNames RasiGender
        {
            get
            {
                return rasiGender;
            }
        }

        NatureNames rasiNature;
        /// <summary>
        /// Inherent nature classification of the Rasi
        /// </summary>
        public NatureNames RasiNature
        {
            get
            {
                return rasiNature;
            }
        }

        Directions rasiDirection;
        /// <summary>
        /// Direction classification of the Rasi
        /// </summary>
        public Directions RasiDirection
        {
            get
            {
                return rasiDirection;
            }
        }

        CasteNames rasiCast;
        /// <summary>
        /// Caste classification of the Rasi
        /// </summary>
        public CasteNames RasiCaste
        {
            get
            {
                return rasiCast;
            }
        }

        ColorNames rasiColor;
        /// <summary>
        /// Color classification of the Rasi
        /// </summary>
        public ColorNames RasiColor
        {
            get
            {
                return rasiColor;
            }
        }

        StatureNames rasiStature;
        /// <summary>
        /// Stature or body shape classification of the Rasi.
        /// </summary>
        public StatureNames RasiStature
        {
            get
            {
                return rasiStature;
            }
        }

        AbodeNames rasiAbode; // Sthan
        /// <summary>
        /// Abode or location classification of the Rasi
        /// </summary>
        public AbodeNames RasiAbode
        {
            get
            {
                return rasiAbode;
            }
        }

        BodyPartsKalapurusha rasiKalapurushaPart;
        /// <summary>
        /// The Kala-purusha body part for the Rasi
        /// </summary>
        public BodyPartsKalapurusha RasiKalapurushaPart
        {
            get
            {
                return rasiKalapurushaPart;
            }
        }

        /// <summary>
        /// Two-letter English abbreviation set for each sign in the constructor; it stays null when
        /// the switch reaches its default case.
        /// </summary>
        string rasiAlias;

        public string RasiAlias
        {
            get { return rasiAlias; }
        }


        /// <summary>
        /// Build a new Rasi from the Sanskrit name of the Rasi. The Sanskrit short names can also be used to initialize the Rasi.
        /// </summary>
        /// <param name="rasiSkrtName">Name of the Rasi in Sanskrit. Short names or full names can also be used as the input.</param>
        public Rasi(RasiSanskritNames rasiSkrtName)
        {

            // Stored before the switch so the name is kept even when no case matches.
            rasiSanskritName = rasiSkrtName;
            // Each of the twelve cases assigns the same fields, like one row of a fixed table.
            // Several columns follow cycles that an edit must keep aligned with RasiNumber.
            // Parity, gender and nature alternate between Odd/Male/Krura and Even/Female/Soumya.
            // Mobility repeats Chara, Sthira, Dwiswabhava every three signs, and tatwa, direction
            // and caste repeat every four signs.
            switch (rasiSkrtName)
            {
                
                // Row for sign 1, where the odd-sign pattern starts. The four-sign cycle begins
                // here with Agni, East and Kshatriya, which recur at Simha (5) and Dhanus (9).
                case RasiSanskritNames.Mesha: // Aries or Ram ; Ar
                    
                    rasiEnglishName = RasiEnglishNames.Aries;
                    rasiNumber = 1;
                    rasiEvenOrOdd = RasiEvenOdd.Odd;
                    rasiShape = RasiShapeNames.Ram;
                    // Lords repeat across signs: Mars here and at Vrischika, Venus at 2 and 7,
                    // Mercury at 3 and 6, Jupiter at 9 and 12, Saturn at 10 and 11. RasiLord alone
                    // therefore does not identify a sign.
                    rasiLord = PlanetNames.Mars;
                    // These bounds must match the band GetRasi tests for this sign; if they
                    // differ, the offset is computed against a start the band does not use.
                    rasiStartLongitude = 0.0d;
                    rasiEndLongitude = 30.0d;
                    // Chara begins the three-step mobility cycle and recurs at numbers 4, 7 and
                    // 10.
                    rasiMobility = RasiMobility.Chara;
                    rasiTatwa = PanchaTatwaNames.Agni;
                    // Prishtodaya is shared by numbers 1, 2, 4, 9 and 10, Ubhayodaya only by 3 and
                    // 12, and Shirshodaya by 5, 6, 7, 8 and 11.
                    rasiUdaya = RasiUdayaNames.Prishtodaya;
                    // Nocturnal for numbers 1 to 4, 9 and 10, and Diurnal for 5 to 8 and 11; only
                    // Meena is Twilight.
                    rasiTimeOfDay = TimeOfDay.Nocturnal;
                    rasiGender = GenderNames.Male;
                    rasiNature = NatureNames.Krura;
                    rasiDirection = Directions.East;
                    rasiCast = CasteNames.Kshatriya;
                    rasiColor = ColorNames.Red;
                    rasiStature = StatureNames.Short;
                    rasiAbode = AbodeNames.Forests;
                    // Body parts run in case order from Head at sign 1 down to Feet at sign 12.
                    rasiKalapurushaPart = BodyPartsKalapurusha.Head;
                    rasiAlias = "Ar"; // Aries
                    break;

                // Row for sign 2, the first even sign: it is Female and Soumya and starts 30
                // degrees after Mesha.
                case RasiSanskritNames.Vrishabha: // Taurus or Bull ; Vr 
                    
                    rasiEnglishName = RasiEnglishNames.Taurus;
                    rasiNumber = 2;
                    rasiEvenOrOdd = RasiEvenOdd.Even;
                    rasiShape = RasiShapeNames.Bull;
                    rasiLord = PlanetNames.Venus;
                    rasiStartLongitude = 30.0d;
                    rasiEndLongitude = 60.0d;
                    rasiMobility = RasiMobility.Sthira;
                    rasiTatwa = PanchaTatwaNames.Prithvi;
                    rasiUdaya = RasiUdayaNames.Prishtodaya;
                    rasiTimeOfDay = TimeOfDay.Nocturnal;
                    rasiGender = GenderNames.Female;
                    rasiNature = NatureNames.Soumya;
                    rasiDirection = Directions.South;
                    rasiCast = CasteNames.Sudra;
                    rasiColor = ColorNames.White;
                    rasiStature = StatureNames.Crooked;
                    rasiAbode = AbodeNames.FieldsAndMeadows;
                    rasiKalapurushaPart = BodyPartsKalapurusha.NeckRegion;
                    rasiAlias = "Ta"; //Taurus
                    break;

                // Row for sign 3, one of only two Ubhayodaya signs; it shares its lord, Mercury,
                // with Kanya.
                case RasiSanskritNames.Mithuna: // Gemini or Twins; Mit
                   
                    rasiEnglishName = RasiEnglishNames.Gemini;
                    rasiNumber = 3;
                    rasiEvenOrOdd = RasiEvenOdd.Odd;
                    rasiShape = RasiShapeNames.Twins;
                    rasiLord = PlanetNames.Mercury;
                    rasiStartLongitude = 60.0d;
                    rasiEndLongitude = 90.0d;
                    rasiMobility = RasiMobility.Dwiswabhava;
                    rasiTatwa = PanchaTatwaNames.Vayu;
                    rasiUdaya = RasiUdayaNames.Ubhayodaya;
                    rasiTimeOfDay = TimeOfDay.Nocturnal;
                    rasiGender = GenderNames.Male;
                    rasiNature = NatureNames.Krura;
                    rasiDirection = Directions.West;
                    rasiCast = CasteNames.Vaishya;
                    rasiColor = ColorNames.Green;
                    rasiStature = StatureNames.Tall;
                    rasiAbode = AbodeNames.BedRoom;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Arms;
                    rasiAlias = "Ge"; // Gemini
                    break;

                // Row for sign 4: the four-sign cycle closes here with Jala, North and Brahmana,
                // and mobility restarts at Chara.
                case RasiSanskritNames.Kataka: // Cancer or Crab; Ka 
                    
                    rasiEnglishName = RasiEnglishNames.Cancer;
                    rasiNumber = 4;
                    rasiEvenOrOdd = RasiEvenOdd.Even;
                    rasiShape = RasiShapeNames.Crab;
                    rasiLord = PlanetNames.Moon;
                    rasiStartLongitude = 90.0d;
                    rasiEndLongitude = 120.0d;
                    rasiMobility = RasiMobility.Chara;
                    rasiTatwa = PanchaTatwaNames.Jala;
                    rasiUdaya = RasiUdayaNames.Prishtodaya;
                    rasiTimeOfDay = TimeOfDay.Nocturnal;
                    rasiGender = GenderNames.Female;
                    rasiNature = NatureNames.Soumya;
                    rasiDirection = Directions.North;
                    rasiCast = CasteNames.Brahmana;
                    rasiColor = ColorNames.Pink;
                    rasiStature = StatureNames.Tall;
                    rasiAbode = AbodeNames.Pond;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Heart;
                    rasiAlias = "Ca"; //Cancer
                    break;

                // Row for sign 5: the first Shirshodaya and Diurnal sign, and the start of the
                // second Agni/East/Kshatriya group.
                case RasiSanskritNames.Simha: // Leo or Lion ; Sim
                   
                    rasiEnglishName = RasiEnglishNames.Leo;
                    rasiNumber = 5;
                    rasiEvenOrOdd = RasiEvenOdd.Odd;
                    rasiShape = RasiShapeNames.Lion;
                    rasiLord = PlanetNames.Sun;
                    rasiStartLongitude = 120.0d;
                    rasiEndLongitude = 150.0d;
                    rasiMobility = RasiMobility.Sthira;
                    rasiTatwa = PanchaTatwaNames.Agni;
                    rasiUdaya = RasiUdayaNames.Shirshodaya;
                    rasiTimeOfDay = TimeOfDay.Diurnal;
                    rasiGender = GenderNames.Male;
                    rasiNature = NatureNames.Krura;
                    rasiDirection = Directions.East;
                    rasiCast = CasteNames.Kshatriya;
                    rasiColor = ColorNames.Brown;
                    rasiStature = StatureNames.Medium;
                    rasiAbode = AbodeNames.MountainCaves;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Stomach;
                    rasiAlias = "Le"; //Leo
                    break;

                // Row for sign 6, covering 150 up to 180 degrees, with the same Mercury lord as
                // Mithuna.
                case RasiSanskritNames.Kanya: // Virgo, Virgin ; Vi
                   
                    rasiEnglishName = RasiEnglishNames.Virgo;
                    rasiNumber = 6;
                    rasiEvenOrOdd = RasiEvenOdd.Even;
                    rasiShape = RasiShapeNames.Virgin;
                    rasiLord = PlanetNames.Mercury;
                    rasiStartLongitude = 150.0d;
                    rasiEndLongitude = 180.0d;
                    rasiMobility = RasiMobility.Dwiswabhava;
                    rasiTatwa = PanchaTatwaNames.Prithvi;
                    rasiUdaya = RasiUdayaNames.Shirshodaya;
                    rasiTimeOfDay = TimeOfDay.Diurnal;
                    rasiGender = GenderNames.Female;
                    rasiNature = NatureNames.Soumya;
                    rasiDirection = Directions.South;
                    rasiCast = CasteNames.Sudra;
                    rasiColor = ColorNames.Grey;
                    rasiStature = StatureNames.Medium;
                    rasiAbode = AbodeNames.LandWithWaterAndVegetation;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Waist;
                    rasiAlias = "Vi"; //Virgo
                    break;

                // Row for sign 7, starting at 180 degrees, halfway round the 360-degree circle; it
                // shares VariableColor with Kumbha.
                case RasiSanskritNames.Tula: // Libra or Balance; Li
                    
                    rasiEnglishName = RasiEnglishNames.Libra;
                    rasiNumber = 7;
                    rasiEvenOrOdd = RasiEvenOdd.Odd;
                    rasiShape = RasiShapeNames.Balance;
                    rasiLord = PlanetNames.Venus;
                    rasiStartLongitude = 180.0d;
                    rasiEndLongitude = 210.0d;
                    rasiMobility = RasiMobility.Chara;
                    rasiTatwa = PanchaTatwaNames.Vayu;
                    rasiUdaya = RasiUdayaNames.Shirshodaya;
                    rasiTimeOfDay = TimeOfDay.Diurnal;
                    rasiGender = GenderNames.Male;
                    rasiNature = NatureNames.Krura;
                    rasiDirection = Directions.West;
                    rasiCast = CasteNames.Vaishya;
                    rasiColor = ColorNames.VariableColor;
                    rasiStature = StatureNames.Medium;
                    rasiAbode = AbodeNames.MarketPlace;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Naval;
                    rasiAlias = "Li"; // Libra
                    break;

                // Row for sign 8, the last of the four Shirshodaya and Diurnal signs that run from
                // Simha.
                case RasiSanskritNames.Vrischika: // Scorpio or Scorpion; Sc
                    
                    rasiEnglishName = RasiEnglishNames.Scorpio;
                    rasiNumber = 8;
                    rasiEvenOrOdd = RasiEvenOdd.Even;
                    rasiShape = RasiShapeNames.Scorpion;
                    rasiLord = PlanetNames.Mars;
                    rasiStartLongitude = 210.0d;
                    rasiEndLongitude = 240.0d;
                    rasiMobility = RasiMobility.Sthira;
                    rasiTatwa = PanchaTatwaNames.Jala;
                    rasiUdaya = RasiUdayaNames.Shirshodaya;
                    rasiTimeOfDay = TimeOfDay.Diurnal;
                    rasiGender = GenderNames.Female;
                    rasiNature = NatureNames.Soumya;
                    rasiDirection = Directions.North;
                    rasiCast = CasteNames.Brahmana;
                    rasiColor = ColorNames.Black;
                    rasiStature = StatureNames.Medium;
                    rasiAbode = AbodeNames.Hole;
                    rasiKalapurushaPart = BodyPartsKalapurusha.PrivateParts;
                    rasiAlias = "Sc"; // Scorpio
                    break;

                // Row for sign 9, which returns to Prishtodaya and Nocturnal and starts the third
                // Agni/East/Kshatriya group.
                case RasiSanskritNames.Dhanus: // Saggitarius or HorseManwithArrow ; Sg
                    
                    rasiEnglishName = RasiEnglishNames.Saggitarius;
                    rasiNumber = 9;
                    rasiEvenOrOdd = RasiEvenOdd.Odd;
                    rasiShape = RasiShapeNames.HorseManwitharrow;
                    rasiLord = PlanetNames.Jupiter;
                    rasiStartLongitude = 240.0d;
                    rasiEndLongitude = 270.0d;
                    rasiMobility = RasiMobility.Dwiswabhava;
                    rasiTatwa = PanchaTatwaNames.Agni;
                    rasiUdaya = RasiUdayaNames.Prishtodaya;
                    rasiTimeOfDay = TimeOfDay.Nocturnal;
                    rasiGender = GenderNames.Male;
                    rasiNature = NatureNames.Krura;
                    rasiDirection = Directions.East;
                    rasiCast = CasteNames.Kshatriya;
                    rasiColor = ColorNames.GoldenYellow;
                    rasiStature = StatureNames.Tall;
                    rasiAbode = AbodeNames.BattleField;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Thighs;
                    rasiAlias = "Sg"; // Saggitarius
                    break;

                // Row for sign 10. It shares GoldenYellow color and Tall stature with Dhanus, and
                // its lord Saturn with Kumbha.
                case RasiSanskritNames.Makara: // Capricorn or Crocodile; Cp
                    
                    rasiEnglishName = RasiEnglishNames.Capricorn;
                    rasiNumber = 10;
                    rasiEvenOrOdd = RasiEvenOdd.Even;
                    rasiShape = RasiShapeNames.Crocodile;
                    rasiLord = PlanetNames.Saturn;
                    rasiStartLongitude = 270.0d;
                    rasiEndLongitude = 300.0d;
                    rasiMobility = RasiMobility.Chara;
                    rasiTatwa = PanchaTatwaNames.Prithvi;
                    rasiUdaya = RasiUdayaNames.Prishtodaya;
                    rasiTimeOfDay = TimeOfDay.Nocturnal;
                    rasiGender = GenderNames.Female;
                    rasiNature = NatureNames.Soumya;
                    rasiDirection = Directions.South;
                    rasiCast = CasteNames.Sudra;
                    rasiColor = ColorNames.GoldenYellow;
                    rasiStature = StatureNames.Tall;
                    rasiAbode = AbodeNames.ForestWithWater;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Legs;
                    rasiAlias = "Cp"; // Capricorn
                    break;

                // Row for sign 11, the only Shirshodaya and Diurnal sign outside numbers 5 to 8.
                case RasiSanskritNames.Kumbha: // Aquarius or WaterMan or Vase or Waterjar or Water Carrier; Aq
                    
                    rasiEnglishName = RasiEnglishNames.Aquarius;
                    rasiNumber = 11;
                    rasiEvenOrOdd = RasiEvenOdd.Odd;
                    rasiShape = RasiShapeNames.WaterCarrier;
                    rasiLord = PlanetNames.Saturn;
                    rasiStartLongitude = 300.0d;
                    rasiEndLongitude = 330.0d;
                    rasiMobility = RasiMobility.Sthira;
                    rasiTatwa = PanchaTatwaNames.Vayu;
                    rasiUdaya = RasiUdayaNames.Shirshodaya;
                    rasiTimeOfDay = TimeOfDay.Diurnal;
                    rasiGender = GenderNames.Male;
                    rasiNature = NatureNames.Krura;
                    rasiDirection = Directions.West;
                    rasiCast = CasteNames.Vaishya;
                    rasiColor = ColorNames.VariableColor;
                    rasiStature = StatureNames.Crooked;
                    rasiAbode = AbodeNames.PlaceOfPotters;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Ankles;
                    rasiAlias = "Aq"; // Aquarius
                    break;

                // Row for sign 12, the only Twilight sign. Its end of 360 is never reached by
                // GetRasi, whose Meena band stops just below 360.
                case RasiSanskritNames.Meena: // Pisces or Fish; Pi
                    
                    rasiEnglishName = RasiEnglishNames.Pisces;
                    rasiNumber = 12;
                    rasiEvenOrOdd = RasiEvenOdd.Even;
                    rasiShape = RasiShapeNames.TwoFishes;
                    rasiLord = PlanetNames.Jupiter;
                    rasiStartLongitude = 330.0d;
                    rasiEndLongitude = 360.0d;
                    rasiMobility = RasiMobility.Dwiswabhava;
                    rasiTatwa = PanchaTatwaNames.Jala;
                    rasiUdaya = RasiUdayaNames.Ubhayodaya;
                    rasiTimeOfDay = TimeOfDay.Twilight;
                    rasiGender = GenderNames.Female;
                    rasiNature = NatureNames.Soumya;
                    rasiDirection = Directions.North;
                    rasiCast = CasteNames.Brahmana;
                    rasiColor = ColorNames.DarkBrown;
                    rasiStature = StatureNames.Short;
                    rasiAbode = AbodeNames.Water;
                    rasiKalapurushaPart = BodyPartsKalapurusha.Feet;
                    rasiAlias = "Pi"; // Pisces
                    break;
                // An enum value outside the twelve cases leaves every field except the Sanskrit
                // name at its default: zero numbers and longitudes, the zero value of each enum,
                // and a null alias.
                default:
                    break;

            }
        }

        /// <summary>
        /// Returns the Rasi, based on the longitude and outputs longitude of the planet within the Rasi.
        /// </summary>
        /// <param name="longitude">Planet longitude.</param>
        /// <param name="longitudeInRasi">The output. Needed to know where the planet exactly is in the Rasi. Not really for border line cases.</param>
        /// <returns>Rasi where the planet is.</returns>
        public static Rasi GetRasi(double longitude, out double longitudeInRasi)
        {
            // Mesha is the fallback: a longitude below 0, at or above 360, or NaN fails every band
            // test and keeps this value.
            RasiSanskritNames rasiSanskritName = RasiSanskritNames.Mesha;
            // Twelve independent tests over half-open bands, each from its start up to start + 30.
            // The bands do not overlap, so at most one assignment runs and the order of the tests
            // does not matter. For 45.5, only the 30-to-60 test holds, giving Vrishabha.
            if ((longitude >= 0.0d) && (longitude < 30.0d))
            {
                rasiSanskritName = RasiSanskritNames.Mesha;
            }

            if ((longitude >= 30.0d) && (longitude < 60.0d))
            {
                rasiSanskritName = RasiSanskritNames.Vrishabha;
            }

            if ((longitude >= 60.0d) && (longitude < 90.0d))
            {
                rasiSanskritName = RasiSanskritNames.Mithuna;
            }

            if ((longitude >= 90.0d) && (longitude < 120.0d))
            {
                rasiSanskritName = RasiSanskritNames.Kataka;
            }

            if ((longitude >= 120.0d) && (longitude < 150.0d))
            {
                rasiSanskritName = RasiSanskritNames.Simha;
            }

            if ((longitude >= 150.0d) && (longitude < 180.0d))
            {
                rasiSanskritName = RasiSanskritNames.Kanya;
            }

            if ((longitude >= 180.0d) && (longitude < 210.0d))
            {
                rasiSanskritName = RasiSanskritNames.Tula;
            }

            if ((longitude >= 210.0d) && (longitude < 240.0d))
            {
                rasiSanskritName = RasiSanskritNames.Vrischika;
            }

            if ((longitude >= 240.0d) && (longitude < 270.0d))
            {
                rasiSanskritName = RasiSanskritNames.Dhanus;
            }

            if ((longitude >= 270.0d) && (longitude < 300.0d))
            {
                rasiSanskritName = RasiSanskritNames.Makara;
            }

            if ((longitude >= 300.0d) && (longitude < 330.0d))
            {
                rasiSanskritName = RasiSanskritNames.Kumbha;
            }

            if ((longitude >= 330.0d) && (longitude < 360.0d))
            {
                rasiSanskritName = RasiSanskritNames.Meena;
            }

            // The sign is built through the constructor, so its RasiStart comes from the same
            // table as the bands above.
            Rasi rasi = new Rasi(rasiSanskritName);
            // Offset from the sign's start: for 45.5 in Vrishabha this is 45.5 − 30 = 15.5. For an
            // out-of-range input that fell back to Mesha, such as 370, the raw difference is 370
            // before the next step.
            longitudeInRasi = longitude - rasi.RasiStart;
            // The offset is passed with 30.0 to BasicCalculator.RevAll, and that result becomes
            // the out value.
            longitudeInRasi = BasicCalculator.RevAll(longitudeInRasi, 30.0d);
            return rasi;
        }

        /// <summary>
        /// Returns the Rasi, based on the longitude and outputs longitude of the planet within the Rasi.
        /// </summary>
        /// <param name="longitude">Planet longitude.</param>
        /// <param name="longitudeInRasi">The output. Needed to know where the planet exactly is in the Rasi. Not really for border line cases.</param>
        /// <param name="longitudeDMSInRasi">The longitudeInRasi in DMS (Degrees, Minutes, Seconds).</param>
        /// <returns>Rasi where the planet is.</returns>
        public static Rasi GetRasi(double longitude, out double longitudeInRasi, out double[] longitudeDMSInRasi)
        {
            // Same banding and Mesha fallback as the two-output overload; the two bodies must be
            // changed together to stay in agreement.
            RasiSanskritNames rasiSanskritName = RasiSanskritNames.Mesha;
            if ((longitude >= 0.0d) && (longitude < 30.0d))
            {
                rasiSanskritName = RasiSanskritNames.Mesha;
            }

            if ((longitude >= 30.0d) && (longitude < 60.0d))
            {
                rasiSanskritName = RasiSanskritNames.Vrishabha;
            }

            if ((longitude >= 60.0d) && (longitude < 90.0d))
            {
                rasiSanskritName = RasiSanskritNames.Mithuna;
            }

            if ((longitude >= 90.0d) && (longitude < 120.0d))
            {
                rasiSanskritName = RasiSanskritNames.Kataka;
            }

            if ((longitude >= 120.0d) && (longitude < 150.0d))
            {
                rasiSanskritName = RasiSanskritNames.Simha;
            }

            if ((longitude >= 150.0d) && (longitude < 180.0d))
            {
                rasiSanskritName = RasiSanskritNames.Kanya;
            }

            if ((longitude >= 180.0d) && (longitude < 210.0d))
            {
                rasiSanskritName = RasiSanskritNames.Tula;
            }

            if ((longitude >= 210.0d) && (longitude < 240.0d))
            {
                rasiSanskritName = RasiSanskritNames.Vrischika;
            }

            if ((longitude >= 240.0d) && (longitude < 270.0d))
            {
                rasiSanskritName = RasiSanskritNames.Dhanus;
            }

            if ((longitude >= 270.0d) && (longitude < 300.0d))
            {
                rasiSanskritName = RasiSanskritNames.Makara;
            }

            if ((longitude >= 300.0d) && (longitude < 330.0d))
            {
                rasiSanskritName = RasiSanskritNames.Kumbha;
            }

            if ((longitude >= 330.0d) && (longitude < 360.0d))
            {
                rasiSanskritName = RasiSanskritNames.Meena;
            }

            // From here the sign and offset are computed as in the other overload, before the
            // extra conversion.
            Rasi rasi = new Rasi(rasiSanskritName);
            longitudeInRasi = longitude - rasi.RasiStart;
            longitudeInRasi = BasicCalculator.RevAll(longitudeInRasi, 30.0d);
            double[] LongitudeDMSInRasi = new double[3];

            // The offset, after RevAll, is converted by BasicCalculator.DecimalToDMSHMS, and that
            // returned array is what the caller receives as longitudeDMSInRasi.
            LongitudeDMSInRasi = BasicCalculator.DecimalToDMSHMS(longitudeInRasi);
            longitudeDMSInRasi = LongitudeDMSInRasi;
            return rasi;
        }

        /// <summary>
        /// Returns a ToString() in format Sanskrit Name (English)
        /// </summary>
        /// <returns>Rasi name in format Sanskrit Name (English) </returns>
        public override string ToString()
        {
            // Concatenation calls ToString on both enum values, so a Mesha instance yields "Mesha
            // (Aries)".
            return this.RasiSanskritName + " (" + this.RasiEnglishName + ")";
        }

        /// <summary>
        /// Returns true if Sanskrit names of the Rasis as equal.
        /// Compares two Rasi - "Rasi1.RasiSanskritName == Rasi2.RasiSanskritName" 
        /// </summary>
        public static bool operator ==(Rasi ra1, Rasi ra2)
        {
            // Null handling comes first and uses ReferenceEquals, because writing ra1 == null here
            // would call this operator again. Two nulls compare equal; one null compares unequal.
            if (object.ReferenceEquals(ra1, null) || object.ReferenceEquals(ra2, null))
                return object.ReferenceEquals(ra1, ra2);

            // Only the Sanskrit name is compared, because the other fields follow from it in the
            // constructor.
            if (ra1.RasiSanskritName == ra2.RasiSanskritName)
                return true;
            else
                return false;
        }

        /// <summary>
        ///  Returns true if Sanskrit names of the Rasis as not equal.
        ///  Compares two Rasi - "Rasi1.RasiSanskritName != Rasi2.RasiSanskritName" 
        /// </summary>
        public static bool operator !=(Rasi ra1, Rasi ra2)
        {
            // Mirrors == so that a != b always equals !(a == b), including the null cases.
            if (object.ReferenceEquals(ra1, null) || object.ReferenceEquals(ra2, null))
                return !object.ReferenceEquals(ra1, ra2);

            if (ra1.RasiSanskritName != ra2.RasiSanskritName)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true if the RasiSanskritName of ra1 occurs later in the zodiac than Ra2.
        /// Compares two Rasi - "Rasi1.RasiSanskritName > Rasi2.RasiSanskritName" 
        /// </summary>
        public static bool operator >(Rasi ra1, Rasi ra2)
        {
            // Compares the underlying integer values of RasiSanskritNames, not RasiNumber. Both
            // operands must be non-null, since their property is read without a check.
            if ((int)(ra1.RasiSanskritName) > (int)(ra2.RasiSanskritName))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true if the RasiSanskritName of ra1 occurs before the Rasi Ra2.
        /// Compares two Rasi - "Rasi1.RasiSanskritName < Rasi2.RasiSanskritName" 
        /// </summary>
        public static bool operator <(Rasi ra1, Rasi ra2)
        {
            // Same integer comparison as >; when the names are equal, both < and > return false.
            if ((int)(ra1.RasiSanskritName) < (int)(ra2.RasiSanskritName))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true if the RasiSanskritName of the current instance is the same as the RasiSanskritName of the specified Rasi object.
        /// By Value Equality. GetHashCode() is also overridden to provide the correct corresponding HashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument is unequal. ReferenceEquals is not needed here because obj is typed
            // object, so == is a reference comparison.
            if (obj == null)
                return false;

            // The cast assumes obj is a Rasi; an argument of any other type throws
            // InvalidCastException instead of returning false.
            Rasi ra = (Rasi)obj;
            if(this.RasiSanskritName == ra.RasiSanskritName)
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // The seed joins the Sanskrit name, English name and lord, and the constructor derives
            // the last two from the first. Rasis that are Equal therefore produce the same seed
            // and hash, as Dictionary and HashSet require. For Mesha the seed is "MeshaAriesMars".
            string hashSeed = ((this.RasiSanskritName).ToString())
                            + ((this.RasiEnglishName).ToString())
                            + (this.RasiLord);
            // string.GetHashCode can differ between process runs on some runtimes, such as .NET
            // Core, so this value should not be stored or compared across runs.
            return hashSeed.GetHashCode();

        }

        


    }
}
