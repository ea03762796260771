/*
 * Models the 27 equal segments of a 0–360 longitude circle as immutable objects whose attributes
 * come from a constructor switch on the segment name, and adds static lookups over that circle.
 * GetNakshatra maps a longitude to a segment and, optionally, a quarter (pada 1 to 4). The
 * GetSubLordName overloads cut that segment into nine sub-intervals in a repeating planet order
 * that starts at the segment's lord, and GetSSL and subSubLordLongs cut one sub-interval again by
 * fixed fractions. GetNaksForSign and GetSubsInSignAndStar return hard-coded tables keyed by sign.
 * Instances compare by name only.
 */
using System;
using System.Collections.Generic;

namespace SelbeNia
{
    /// <summary>
    /// Holds one segment's fixed attributes. Every field is private and is set only in the
    /// constructor, and every property below is a getter, so an instance never changes after
    /// creation. Two instances built from the same name therefore carry identical values, which is
    /// what lets the equality operators and Equals compare by name alone while GetHashCode still
    /// stays consistent with them.
    /// </summary>
    public class Nakshatra
    {
        /// <summary>
        /// The key that selects every other attribute in the constructor; equality, ordering,
        /// ToString and GetHashCode all start from this value.
        /// </summary>
        NakshatraNames nakshatraSanskritName;
        /// <summary>
        /// Fills every attribute from one switch on nakname. The start and end values in the cases
        /// are contiguous: each case's end equals the next case's start, running from 0 for Ashwini
        /// to 360 for Revati, so the 27 ranges tile the circle in case order. GetNakshatra
        /// subtracts these starts to compute the pada, and both GetSubLordName overloads use them
        /// as the first boundary of their nine-part chain.
        /// </summary>
        public Nakshatra(NakshatraNames nakname)
        {
            nakshatraSanskritName = nakname;
            // There is no default branch. A value that matches no case, such as an integer cast to
            // NakshatraNames outside the listed members, leaves both doubles at 0, every enum
            // field at its zero value and nakAbbreviation null, and no exception is raised.
            switch (nakname)
            {
                // Each span is 360 / 27, about 13.3333 wide. The bounds are written rounded to
                // four decimals, so Ashwini covers 0 up to 13.3333 and the next case begins
                // exactly there.
                case NakshatraNames.Ashwini:
                    nakStart = 0;
                    nakEnd = 13.3333;
                    yoga = NakshatraYogas.Siddha;
                    godAssociated = DevaNames.AshwiniKumaras;
                    nakshatraLord = PlanetNames.Ketu;
                    animalAssociated = AnimalNames.Horse;
                    nakshatraCaste = CasteNames.Vaishya;
                    nakshatraDirection = Directions.South;
                    nakshatraLifeAim = LifeAims.Dharma;
                    powerConferred = NakshatraPowers.Healing;
                    nakAbbreviation = "Ashwini";
                    break;
                // Bharani's start repeats Ashwini's end. The same literal bounds also appear in
                // the range tests of both GetNakshatra overloads, so a bound changed here alone
                // would no longer agree with the segment those tests choose.
                case NakshatraNames.Bharani:
                    nakStart = 13.3333;
                    nakEnd = 26.6666;
                    yoga = NakshatraYogas.Sadhya;
                    godAssociated = DevaNames.Yama;
                    nakshatraLord = PlanetNames.Venus;
                    animalAssociated = AnimalNames.Elephant;
                    nakshatraCaste = CasteNames.Chaandala;
                    nakshatraDirection = Directions.West;
                    nakshatraLifeAim = LifeAims.Artha;
                    powerConferred = NakshatraPowers.Removing;
                    nakAbbreviation = "Bharani";
                    break;
                // Every third segment ends on a whole number (40, 80, 120 and so on), because
                // three spans of 13.3333… make exactly 40. The rounded intermediate bounds 13.3333
                // and 26.6666 sit just below the exact thirds.
                case NakshatraNames.Krittika:
                    nakStart = 26.6666;
                    nakEnd = 40;
                    yoga = NakshatraYogas.Shubha;
                    godAssociated = DevaNames.Agni;
                    nakshatraLord = PlanetNames.Sun;
                    animalAssociated = AnimalNames.Goat;
                    nakshatraCaste = CasteNames.Brahmana;
                    nakshatraDirection = Directions.North;
                    nakshatraLifeAim = LifeAims.Kama;
                    powerConferred = NakshatraPowers.Burning;
                    nakAbbreviation = "Krittika";
                    break;
                // From Ashwini onward, lords run Ketu, Venus, Sun, Moon, Mars, Rahu, Jupiter,
                // Saturn, Mercury and then repeat every nine cases. That order is the one in which
                // GetSubLordName chains sub-intervals and the one that the cycle array in
                // subSubLordLongs rotates.
                case NakshatraNames.Rohini:
                    nakStart = 40;
                    nakEnd = 53.3333;
                    yoga = NakshatraYogas.Shukla;
                    godAssociated = DevaNames.Prajapati;
                    nakshatraLord = PlanetNames.Moon;
                    animalAssociated = AnimalNames.Serpent;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.East;
                    nakshatraLifeAim = LifeAims.Mooksha;
                    powerConferred = NakshatraPowers.Growing;
                    nakAbbreviation = "Rohini";
                    break;
                // Mrigashira shares its lord Mars with Chitra and Dhanishta, so all three take the
                // Mars-first block in both GetSubLordName overloads.
                case NakshatraNames.Mrigashira:
                    nakStart = 53.3333;
                    nakEnd = 66.6666;
                    yoga = NakshatraYogas.Brahma;
                    godAssociated = DevaNames.Soma;
                    nakshatraLord = PlanetNames.Mars;
                    animalAssociated = AnimalNames.Serpent;
                    nakshatraCaste = CasteNames.Vaishya;
                    nakshatraDirection = Directions.South;
                    nakshatraLifeAim = LifeAims.Mooksha;
                    powerConferred = NakshatraPowers.Enjoying;
                    nakAbbreviation = "Mrigashira";
                    break;
                // Aridra's lord Rahu groups it with Swati and Shatabhisha in the Rahu-first block
                // of the sub-lord methods.
                case NakshatraNames.Aridra:
                    nakStart = 66.6666;
                    nakEnd = 80;
                    yoga = NakshatraYogas.Indra;
                    godAssociated = DevaNames.Rudra;
                    nakshatraLord = PlanetNames.Rahu;
                    animalAssociated = AnimalNames.Dog;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.West;
                    nakshatraLifeAim = LifeAims.Kama;
                    powerConferred = NakshatraPowers.Achieving;
                    nakAbbreviation = "Aridra";
                    break;
                // Punarvasu's end of 80 falls inside the sign that runs from 60 to 90, which is
                // why GetSubsInSignAndStar splits this segment at 90 and lists part of it under
                // two signs.
                case NakshatraNames.Punarvasu:
                    nakStart = 80;
                    nakEnd = 93.3333;
                    yoga = NakshatraYogas.Vaidhriti;
                    godAssociated = DevaNames.Aditi;
                    nakshatraLord = PlanetNames.Jupiter;
                    animalAssociated = AnimalNames.Cat;
                    nakshatraCaste = CasteNames.Vaishya;
                    nakshatraDirection = Directions.North;
                    nakshatraLifeAim = LifeAims.Artha;
                    powerConferred = NakshatraPowers.Revitalizing;
                    nakAbbreviation = "Punarvasu";
                    break;
                // Pushya, Anuradha and Uttarabhadrapada share the lord Saturn and therefore the
                // Saturn-first sub-interval layout.
                case NakshatraNames.Pushya:
                    nakStart = 93.3333;
                    nakEnd = 106.6666;
                    yoga = NakshatraYogas.Vishakambha;
                    godAssociated = DevaNames.Brihaspati;
                    nakshatraLord = PlanetNames.Saturn;
                    animalAssociated = AnimalNames.Goat;
                    nakshatraCaste = CasteNames.Kshatriya;
                    nakshatraDirection = Directions.East;
                    nakshatraLifeAim = LifeAims.Dharma;
                    powerConferred = NakshatraPowers.CreationofSpiritualEnergy;
                    nakAbbreviation = "Pushya";
                    break;
                // Ashlesha ends at exactly 120, which is also a sign boundary, so GetNaksForSign
                // lists it only for the sign ending there.
                case NakshatraNames.Ashlesha:
                    nakStart = 106.6666;
                    nakEnd = 120;
                    yoga = NakshatraYogas.Preeti;
                    godAssociated = DevaNames.Nagadevata;
                    nakshatraLord = PlanetNames.Mercury;
                    animalAssociated = AnimalNames.Cat;
                    nakshatraCaste = CasteNames.Chaandala;
                    nakshatraDirection = Directions.South;
                    nakshatraLifeAim = LifeAims.Dharma;
                    powerConferred = NakshatraPowers.DestructionofSpirituality;
                    nakAbbreviation = "Ashlesha";
                    break;
                // Magha, the tenth case, returns to Ketu as lord, which confirms the nine-case
                // repeat. GetSubLordName groups Ashwini, Magha and Moola into one block for this
                // reason.
                case NakshatraNames.Magha:
                    nakStart = 120;
                    nakEnd = 133.3333;
                    yoga = NakshatraYogas.Ayushman;
                    godAssociated = DevaNames.Pitrudevata;
                    nakshatraLord = PlanetNames.Ketu;
                    animalAssociated = AnimalNames.Rat;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.West;
                    nakshatraLifeAim = LifeAims.Artha;
                    powerConferred = NakshatraPowers.SpiritualRebirth;
                    nakAbbreviation = "Magha";
                    break;
                // Compound names get a shortened abbreviation with a one-letter prefix and a dot,
                // here P.Phalguni. Single-word names are stored unchanged.
                case NakshatraNames.PoorvaPhalguni:
                    nakStart = 133.3333;
                    nakEnd = 146.6666;
                    yoga = NakshatraYogas.Sowbhagya;
                    godAssociated = DevaNames.Aryaman;
                    nakshatraLord = PlanetNames.Venus;
                    animalAssociated = AnimalNames.Rat;
                    nakshatraCaste = CasteNames.Brahmana;
                    nakshatraDirection = Directions.North;
                    nakshatraLifeAim = LifeAims.Kama;
                    powerConferred = NakshatraPowers.Procreating;
                    nakAbbreviation = "P.Phalguni";
                    break;
                // UttaraPhalguni straddles 150; its start of 146.6666 is where the Sun-first chain
                // begins in the sub-lord methods.
                case NakshatraNames.UttaraPhalguni:
                    nakStart = 146.6666;
                    nakEnd = 160;
                    yoga = NakshatraYogas.Shobhana;
                    godAssociated = DevaNames.Bhagadeva;
                    nakshatraLord = PlanetNames.Sun;
                    animalAssociated = AnimalNames.Cow;
                    nakshatraCaste = CasteNames.Kshatriya;
                    nakshatraDirection = Directions.East;
                    nakshatraLifeAim = LifeAims.Mooksha;
                    powerConferred = NakshatraPowers.Prospering;
                    nakAbbreviation = "U.Phalguni";
                    break;
                // Hasta sits 120 after Rohini and shares its lord Moon, so its sub-intervals are
                // Rohini's shifted by 120.
                case NakshatraNames.Hasta:
                    nakStart = 160;
                    nakEnd = 173.3333;
                    yoga = NakshatraYogas.Atiganda;
                    godAssociated = DevaNames.Savitru;
                    nakshatraLord = PlanetNames.Moon;
                    animalAssociated = AnimalNames.Buffalo;
                    nakshatraCaste = CasteNames.Vaishya;
                    nakshatraDirection = Directions.South;
                    nakshatraLifeAim = LifeAims.Mooksha;
                    powerConferred = NakshatraPowers.Gaining;
                    nakAbbreviation = "Hasta";
                    break;
                // Chitra runs from 173.3333 to 186.6666 and so crosses 180. GetNaksForSign lists
                // it for the sign ending at 180 and also for the sign starting there.
                case NakshatraNames.Chitra:
                    nakStart = 173.3333;
                    nakEnd = 186.6666;
                    yoga = NakshatraYogas.Sukarma;
                    godAssociated = DevaNames.Twashtara;
                    nakshatraLord = PlanetNames.Mars;
                    animalAssociated = AnimalNames.Tiger;
                    nakshatraCaste = CasteNames.Vaishya;
                    nakshatraDirection = Directions.West;
                    nakshatraLifeAim = LifeAims.Kama;
                    powerConferred = NakshatraPowers.CreationofSpiritualEnergy;
                    nakAbbreviation = "Chitra";
                    break;
                // Swati shares lord Rahu with Aridra and Shatabhisha.
                case NakshatraNames.Swati:
                    nakStart = 186.6666;
                    nakEnd = 200;
                    yoga = NakshatraYogas.Dhriti;
                    godAssociated = DevaNames.Vayu;
                    nakshatraLord = PlanetNames.Rahu;
                    animalAssociated = AnimalNames.Buffalo;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.North;
                    nakshatraLifeAim = LifeAims.Artha;
                    powerConferred = NakshatraPowers.Transforming;
                    nakAbbreviation = "Swati";
                    break;
                // Vishakha and Jyesta both store Indra as god. Attributes other than the name and
                // range are not unique per case, so they cannot serve as a reverse key to a
                // segment.
                case NakshatraNames.Vishakha:
                    nakStart = 200;
                    nakEnd = 213.3333;
                    yoga = NakshatraYogas.Shoola;
                    godAssociated = DevaNames.Indra;
                    nakshatraLord = PlanetNames.Jupiter;
                    animalAssociated = AnimalNames.Tiger;
                    nakshatraCaste = CasteNames.Chaandala;
                    nakshatraDirection = Directions.East;
                    nakshatraLifeAim = LifeAims.Dharma;
                    powerConferred = NakshatraPowers.Harvesting;
                    nakAbbreviation = "Vishakha";
                    break;
                // Anuradha's chain starts with Saturn at 213.3333.
                case NakshatraNames.Anuradha:
                    nakStart = 213.3333;
                    nakEnd = 226.6666;
                    yoga = NakshatraYogas.Ganda;
                    godAssociated = DevaNames.Mitra;
                    nakshatraLord = PlanetNames.Saturn;
                    animalAssociated = AnimalNames.Deer;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.South;
                    nakshatraLifeAim = LifeAims.Dharma;
                    powerConferred = NakshatraPowers.Abundance;
                    nakAbbreviation = "Anuradha";
                    break;
                case NakshatraNames.Jyesta:
                    nakStart = 226.6666;
                    nakEnd = 240;
                    yoga = NakshatraYogas.Vriddhi;
                    godAssociated = DevaNames.Indra;
                    nakshatraLord = PlanetNames.Mercury;
                    animalAssociated = AnimalNames.Deer;
                    nakshatraCaste = CasteNames.Vaishya;
                    nakshatraDirection = Directions.West;
                    nakshatraLifeAim = LifeAims.Artha;
                    powerConferred = NakshatraPowers.Heroism;
                    nakAbbreviation = "Jyesta";
                    break;
                // Moola starts at 240, a sign boundary, so it belongs to a single sign in the
                // lookup tables.
                case NakshatraNames.Moola:
                    nakStart = 240;
                    nakEnd = 253.3333;
                    yoga = NakshatraYogas.Dhruva;
                    godAssociated = DevaNames.Nirraruti;
                    nakshatraLord = PlanetNames.Ketu;
                    animalAssociated = AnimalNames.Dog;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.North;
                    nakshatraLifeAim = LifeAims.Kama;
                    powerConferred = NakshatraPowers.Clearing;
                    nakAbbreviation = "Moola";
                    break;
                // Poorvaashada also has a short abbreviation with a prefix and a dot.
                case NakshatraNames.Poorvaashada:
                    nakStart = 253.3333;
                    nakEnd = 266.6666;
                    yoga = NakshatraYogas.Vyaghata;
                    godAssociated = DevaNames.Aapas;
                    nakshatraLord = PlanetNames.Venus;
                    animalAssociated = AnimalNames.Monkey;
                    nakshatraCaste = CasteNames.Brahmana;
                    nakshatraDirection = Directions.East;
                    nakshatraLifeAim = LifeAims.Mooksha;
                    powerConferred = NakshatraPowers.Invigorating;
                    nakAbbreviation = "P.Ashada";
                    break;
                // Uttaraashada crosses 270, so the sign tables split its Rahu sub-interval there.
                case NakshatraNames.Uttaraashada:
                    nakStart = 266.6666;
                    nakEnd = 280;
                    yoga = NakshatraYogas.Harshana;
                    godAssociated = DevaNames.VishwaDeva;
                    nakshatraLord = PlanetNames.Sun;
                    animalAssociated = AnimalNames.Mongoose;
                    nakshatraCaste = CasteNames.Kshatriya;
                    nakshatraDirection = Directions.South;
                    nakshatraLifeAim = LifeAims.Mooksha;
                    powerConferred = NakshatraPowers.Victory;
                    nakAbbreviation = "U.Ashada";
                    break;
                // Shravana's lord Moon places it in the Moon-first block alongside Rohini and
                // Hasta.
                case NakshatraNames.Shravana:
                    nakStart = 280;
                    nakEnd = 293.3333;
                    yoga = NakshatraYogas.Vajra;
                    godAssociated = DevaNames.Vishnu;
                    nakshatraLord = PlanetNames.Moon;
                    animalAssociated = AnimalNames.Monkey;
                    nakshatraCaste = CasteNames.Chaandala;
                    nakshatraDirection = Directions.North;
                    nakshatraLifeAim = LifeAims.Kama;
                    powerConferred = NakshatraPowers.ConnectingPeople;
                    nakAbbreviation = "Shravana";
                    break;
                // Dhanishta crosses 300, where the sign tables move from the Saturn sub-interval
                // to the Mercury one.
                case NakshatraNames.Dhanishta:
                    nakStart = 293.3333;
                    nakEnd = 306.6666;
                    yoga = NakshatraYogas.Siddhi;
                    godAssociated = DevaNames.Vasu;
                    nakshatraLord = PlanetNames.Mars;
                    animalAssociated = AnimalNames.Lion;
                    nakshatraCaste = CasteNames.Vaishya;
                    nakshatraDirection = Directions.East;
                    nakshatraLifeAim = LifeAims.Artha;
                    powerConferred = NakshatraPowers.Joining;
                    nakAbbreviation = "Dhanishta";
                    break;
                // Shatabhisha ends at 320, a whole-number bound like every third segment.
                case NakshatraNames.Shatabhisha:
                    nakStart = 306.6666;
                    nakEnd = 320;
                    yoga = NakshatraYogas.Vyatipata;
                    godAssociated = DevaNames.Varuna;
                    nakshatraLord = PlanetNames.Rahu;
                    animalAssociated = AnimalNames.Horse;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.South;
                    nakshatraLifeAim = LifeAims.Dharma;
                    powerConferred = NakshatraPowers.Healing;
                    nakAbbreviation = "Shatabhisha";
                    break;
                // Poorvabhadrapada crosses 330, so its Moon sub-interval is split between two
                // signs in GetSubsInSignAndStar.
                case NakshatraNames.Poorvabhadrapada:
                    nakStart = 320;
                    nakEnd = 333.3333;
                    yoga = NakshatraYogas.Variyan;
                    godAssociated = DevaNames.AjaEkapada;
                    nakshatraLord = PlanetNames.Jupiter;
                    animalAssociated = AnimalNames.Lion;
                    nakshatraCaste = CasteNames.Brahmana;
                    nakshatraDirection = Directions.West;
                    nakshatraLifeAim = LifeAims.Artha;
                    powerConferred = NakshatraPowers.Uprising;
                    nakAbbreviation = "P.Bhadra";
                    break;
                // Uttarabhadrapada's lord Saturn makes its chain start with Saturn at 333.3333.
                case NakshatraNames.Uttarabhadrapada:
                    nakStart = 333.3333;
                    nakEnd = 346.6666;
                    yoga = NakshatraYogas.Parigha;
                    godAssociated = DevaNames.AhirBudhnya;
                    nakshatraLord = PlanetNames.Saturn;
                    animalAssociated = AnimalNames.Mongoose;
                    nakshatraCaste = CasteNames.Kshatriya;
                    nakshatraDirection = Directions.North;
                    nakshatraLifeAim = LifeAims.Kama;
                    powerConferred = NakshatraPowers.Stabilizing;
                    nakAbbreviation = "U.Bhadra";
                    break;
                // Revati closes the circle at 360. GetNakshatra tests this range with a strict
                // upper bound, so a longitude of exactly 360 never reaches this case there.
                case NakshatraNames.Revati:
                    nakStart = 346.6666;
                    nakEnd = 360;
                    yoga = NakshatraYogas.Shiva;
                    godAssociated = DevaNames.Pushana;
                    nakshatraLord = PlanetNames.Mercury;
                    animalAssociated = AnimalNames.Elephant;
                    nakshatraCaste = CasteNames.Sudra;
                    nakshatraDirection = Directions.East;
                    nakshatraLifeAim = LifeAims.Mooksha;
                    powerConferred = NakshatraPowers.Nourishing;
                    nakAbbreviation = "Revati";
                    break;

            }
        }

        /// <summary>
        /// Start and end of this segment on the 0–360 scale used throughout. GetNakshatra treats
        /// the start as inclusive and the end as exclusive, subtracts the start from a longitude to
        /// get the pada offset, and the sub-lord methods anchor their chains at the start.
        /// </summary>
        double nakStart, nakEnd;
        /// <summary>
        /// The remaining fields are descriptive values copied from the constructor table. Within
        /// this class, only the lord and the yoga are read again, by ToString and GetHashCode.
        /// </summary>
        NakshatraYogas yoga;
        DevaNames godAssociated;
        PlanetNames nakshatraLord;
        AnimalNames animalAssociated;
        CasteNames nakshatraCaste;
        Directions nakshatraDirection;
        LifeAims nakshatraLifeAim;
        NakshatraPowers powerConferred;
        /// <summary>
        /// Display text; it is null only when the constructor received a name that matches no case.
        /// </summary>
        string nakAbbreviation;

        #region All Propertties
        /// <summary>
        /// Read-only views of the constructor-set fields. No property has a setter, which keeps
        /// equality by name consistent with every other attribute value.
        /// </summary>
        public NakshatraNames NakshatraSanskritName
        {
            get { return nakshatraSanskritName; }
        }

        /// <summary>
        /// Inclusive lower bound, for example 93.3333 for Pushya. GetNakshatra subtracts it from a
        /// longitude of 100 to get an offset of 6.6667, which is pada 3.
        /// </summary>
        public double NakStart
        {
            get { return nakStart; }
        }

        /// <summary>
        /// Upper bound equal to the next segment's start. GetNakshatra's comparisons repeat these
        /// bounds as literals rather than reading this property, so both must be edited together.
        /// </summary>
        public double NakEnd
        {
            get { return nakEnd; }
        }

        public NakshatraYogas Yoga
        {
            get { return yoga; }
        }

        public DevaNames GodAssociated
        {
            get { return godAssociated; }
        }

        /// <summary>
        /// Planet assigned by the constructor; ToString shows it in parentheses and GetHashCode
        /// folds it into the hash string.
        /// </summary>
        public PlanetNames NakshatraLord
        {
            get { return nakshatraLord; }
        }

        public AnimalNames AnimalAssociated
        {
            get { return animalAssociated; }
        }

        public CasteNames NakshatraCaste
        {
            get { return nakshatraCaste; }
        }

        public Directions NakshatraDirection
        {
            get { return nakshatraDirection; }
        }

        public LifeAims NakshatraLifeAim
        {
            get { return nakshatraLifeAim; }
        }

        public NakshatraPowers PowerConferred
        {
            get { return powerConferred; }
        }

        /// <summary>
        /// Short display form of the name; only compound names differ from the enum member name.
        /// </summary>
        public string NakAbbreviation
        {
            get { return nakAbbreviation; }
        }

        #endregion All Properties

        #region Overrides

        /// <summary>
        /// Formats the name followed by the lord in parentheses; for example, a Magha instance
        /// gives Magha(Ketu), since both enums convert through their member names.
        /// </summary>
        public override string ToString()
        {
            return NakshatraSanskritName + "(" + NakshatraLord + ")";
        }

        /// <summary>
        /// Equality by name: two distinct objects built from the same NakshatraNames value are
        /// equal. This is sound because every other field is a fixed function of that name.
        /// </summary>
        public static bool operator == (Nakshatra ra1, Nakshatra ra2)
        {
            // The same reference, including two null references, is equal before any property is
            // read, so comparing null with null returns true instead of throwing.
            if (ReferenceEquals(ra1, ra2))
                return true;
            // If exactly one side is null, the result is false. This check has to come before the
            // name comparison, which would otherwise dereference null.
            if (ReferenceEquals(ra1, null) || ReferenceEquals(ra2, null))
                return false;
            if (ra1.NakshatraSanskritName == ra2.NakshatraSanskritName)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Mirror of == with every outcome inverted, so a != b is the negation of a == b in every
        /// case, null cases included.
        /// </summary>
        public static bool operator != (Nakshatra ra1, Nakshatra ra2)
        {
            if (ReferenceEquals(ra1, ra2))
                return false;
            if (ReferenceEquals(ra1, null) || ReferenceEquals(ra2, null))
                return true;
            if (ra1.NakshatraSanskritName != ra2.NakshatraSanskritName)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Orders by the underlying integer of the name enum. There is no null check, so a null
        /// operand throws NullReferenceException when its name is read.
        /// </summary>
        public static bool operator > (Nakshatra ra1, Nakshatra ra2)
        {
            if ((int)ra1.NakshatraSanskritName > (int)ra2.NakshatraSanskritName)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Strict less-than on the same integer key as &gt;. Equal names give false from both
        /// operators, and no &lt;= or &gt;= operator is declared.
        /// </summary>
        public static bool operator < (Nakshatra ra1, Nakshatra ra2)
        {
            if ((int)ra1.NakshatraSanskritName < (int)ra2.NakshatraSanskritName)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Name-based equality that matches ==. A null argument gives false; an argument of another
        /// type fails the cast below with InvalidCastException rather than returning false.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            Nakshatra objRa = (Nakshatra)obj;
            if (this.NakshatraSanskritName == objRa.NakshatraSanskritName)
                return true;
            return false;
        }

        /// <summary>
        /// Hashes the concatenated text of the name, lord and yoga. Because the lord and yoga are
        /// fixed by the name, objects that Equals treats as equal always produce the same string
        /// and therefore the same hash, which keeps dictionaries and hash sets consistent.
        /// </summary>
        public override int GetHashCode()
        {
            // For Ashwini the string is AshwiniKetuSiddha.
            string hashString = NakshatraSanskritName.ToString() + NakshatraLord + Yoga.ToString();
            return hashString.GetHashCode();
        }

        #endregion Overrides

        #region Static Methods
        /// <summary>
        /// Finds the segment holding Longitude and its quarter. The name is chosen by 27
        /// independent range tests, and a fresh instance is built so that its NakStart can be
        /// subtracted from Longitude. The offset is then bucketed into pada 1 to 4 by thresholds
        /// 3.3333 apart, a quarter of the span. Both GetSubLordName overloads call this version and
        /// discard the pada.
        /// </summary>
        public static Nakshatra GetNakshatra(double Longitude, out Int32 nakshatraPada)
        {
            // Fallback for any longitude that no test matches: negative values, values of 360 or
            // more, and NaN all end as Ashwini, because every comparison below is false for them.
            NakshatraNames nakshatraSanskritName = NakshatraNames.Ashwini;

            // Ranges are half-open, lower bound included and upper excluded, and share their
            // bounds with their neighbours, so at most one test succeeds and the order of the
            // tests does not matter. For example, 13.3333 itself fails here and passes the next
            // test as Bharani.
            if (Longitude >= 0 && Longitude < 13.3333)
                nakshatraSanskritName = NakshatraNames.Ashwini;
            if (Longitude >= 13.3333 && Longitude < 26.6666)
                nakshatraSanskritName = NakshatraNames.Bharani;
            // Krittika spans 26.6666 up to 40. A longitude of 30 lands here even though 30 is also
            // where GetSubsInSignAndStar splits this segment between two signs.
            if (Longitude >= 26.6666 && Longitude < 40)
                nakshatraSanskritName = NakshatraNames.Krittika;
            if (Longitude >= 40 && Longitude < 53.3333)
                nakshatraSanskritName = NakshatraNames.Rohini;
            if (Longitude >= 53.3333 && Longitude < 66.6666)
                nakshatraSanskritName = NakshatraNames.Mrigashira;
            if (Longitude >= 66.6666 && Longitude < 80)
                nakshatraSanskritName = NakshatraNames.Aridra;
            if (Longitude >= 80 && Longitude < 93.3333)
                nakshatraSanskritName = NakshatraNames.Punarvasu;
            if (Longitude >= 93.3333 && Longitude < 106.6666)
                nakshatraSanskritName = NakshatraNames.Pushya;
            // The upper bound of 120 is exclusive, so a longitude of exactly 120 falls to Magha in
            // the next test.
            if (Longitude >= 106.6666 && Longitude < 120)
                nakshatraSanskritName = NakshatraNames.Ashlesha;
            if (Longitude >= 120 && Longitude < 133.3333)
                nakshatraSanskritName = NakshatraNames.Magha;
            if (Longitude >= 133.3333 && Longitude < 146.6666)
                nakshatraSanskritName = NakshatraNames.PoorvaPhalguni;
            if (Longitude >= 146.6666 && Longitude < 160)
                nakshatraSanskritName = NakshatraNames.UttaraPhalguni;
            if (Longitude >= 160 && Longitude < 173.3333)
                nakshatraSanskritName = NakshatraNames.Hasta;
            if (Longitude >= 173.3333 && Longitude < 186.6666)
                nakshatraSanskritName = NakshatraNames.Chitra;
            if (Longitude >= 186.6666 && Longitude < 200)
                nakshatraSanskritName = NakshatraNames.Swati;
            if (Longitude >= 200 && Longitude < 213.3333)
                nakshatraSanskritName = NakshatraNames.Vishakha;
            if (Longitude >= 213.3333 && Longitude < 226.6666)
                nakshatraSanskritName = NakshatraNames.Anuradha;
            if (Longitude >= 226.6666 && Longitude < 240)
                nakshatraSanskritName = NakshatraNames.Jyesta;
            if (Longitude >= 240 && Longitude < 253.3333)
                nakshatraSanskritName = NakshatraNames.Moola;
            if (Longitude >= 253.3333 && Longitude < 266.6666)
                nakshatraSanskritName = NakshatraNames.Poorvaashada;
            if (Longitude >= 266.6666 && Longitude < 280)
                nakshatraSanskritName = NakshatraNames.Uttaraashada;
            if (Longitude >= 280 && Longitude < 293.3333)
                nakshatraSanskritName = NakshatraNames.Shravana;
            if (Longitude >= 293.3333 && Longitude < 306.6666)
                nakshatraSanskritName = NakshatraNames.Dhanishta;
            if (Longitude >= 306.6666 && Longitude < 320)
                nakshatraSanskritName = NakshatraNames.Shatabhisha;
            if (Longitude >= 320 && Longitude < 333.3333)
                nakshatraSanskritName = NakshatraNames.Poorvabhadrapada;
            if (Longitude >= 333.3333 && Longitude < 346.6666)
                nakshatraSanskritName = NakshatraNames.Uttarabhadrapada;
            // The last range stops before 360. A longitude of exactly 360 stays at the Ashwini
            // fallback, and its offset from Ashwini's start of 0 is 360, which the pada tests
            // below place in pada 4.
            if (Longitude >= 346.6666 && Longitude < 360)
                nakshatraSanskritName = NakshatraNames.Revati;


            // A new instance is built on every call. Its NakStart comes from the constructor
            // table, whose bounds the tests above repeat, so the offset below normally lies
            // between 0 and about 13.3333.
            Nakshatra currentNak = new Nakshatra(nakshatraSanskritName);
            // Zero is the starting value and remains the result only when the offset matches none
            // of the four tests below.
            nakshatraPada = 0;

            // Offsets up to and including 3.3333 give pada 1. A negative longitude, which falls
            // back to Ashwini with start 0, also has a negative offset and lands here.
            if (Longitude - currentNak.NakStart <= 3.3333)
                nakshatraPada = 1;
            // Second quarter, open at both ends: for example, Longitude 18 in Bharani gives 18 −
            // 13.3333 = 4.6667, so pada 2.
            if (Longitude - currentNak.NakStart > 3.3333 && Longitude - currentNak.NakStart < 6.6666)
                nakshatraPada = 2;
            // Third quarter: Longitude 48 in Rohini gives 48 − 40 = 8, so pada 3.
            if (Longitude - currentNak.NakStart > 6.6666 && Longitude - currentNak.NakStart < 9.9999)
                nakshatraPada = 3;
            // Any offset beyond 9.9999 is pada 4, with no upper limit. Longitude 52 in Rohini
            // gives 12, and an out-of-range 400 (Ashwini fallback) gives 400; both are pada 4.
            if (Longitude - currentNak.NakStart > 9.9999)
                nakshatraPada = 4;
            return currentNak;
        }

        /// <summary>
        /// Same segment selection without the pada. These 27 range tests are a separate copy of
        /// those in the other overload, so any change to the bounds has to be made here, there and
        /// in the constructor.
        /// </summary>
        public static Nakshatra GetNakshatra(double Longitude)
        {
            // Ashwini is the result for negative input, input of 360 or more, and NaN.
            NakshatraNames nakshatraSanskritName = NakshatraNames.Ashwini;

            // Half-open ranges identical to the overload above: 26.6666 exactly is Krittika, while
            // 26.66659 is still Bharani.
            if (Longitude >= 0 && Longitude < 13.3333)
                nakshatraSanskritName = NakshatraNames.Ashwini;
            if (Longitude >= 13.3333 && Longitude < 26.6666)
                nakshatraSanskritName = NakshatraNames.Bharani;
            if (Longitude >= 26.6666 && Longitude < 40)
                nakshatraSanskritName = NakshatraNames.Krittika;
            if (Longitude >= 40 && Longitude < 53.3333)
                nakshatraSanskritName = NakshatraNames.Rohini;
            if (Longitude >= 53.3333 && Longitude < 66.6666)
                nakshatraSanskritName = NakshatraNames.Mrigashira;
            if (Longitude >= 66.6666 && Longitude < 80)
                nakshatraSanskritName = NakshatraNames.Aridra;
            if (Longitude >= 80 && Longitude < 93.3333)
                nakshatraSanskritName = NakshatraNames.Punarvasu;
            if (Longitude >= 93.3333 && Longitude < 106.6666)
                nakshatraSanskritName = NakshatraNames.Pushya;
            if (Longitude >= 106.6666 && Longitude < 120)
                nakshatraSanskritName = NakshatraNames.Ashlesha;
            if (Longitude >= 120 && Longitude < 133.3333)
                nakshatraSanskritName = NakshatraNames.Magha;
            if (Longitude >= 133.3333 && Longitude < 146.6666)
                nakshatraSanskritName = NakshatraNames.PoorvaPhalguni;
            if (Longitude >= 146.6666 && Longitude < 160)
                nakshatraSanskritName = NakshatraNames.UttaraPhalguni;
            if (Longitude >= 160 && Longitude < 173.3333)
                nakshatraSanskritName = NakshatraNames.Hasta;
            if (Longitude >= 173.3333 && Longitude < 186.6666)
                nakshatraSanskritName = NakshatraNames.Chitra;
            if (Longitude >= 186.6666 && Longitude < 200)
                nakshatraSanskritName = NakshatraNames.Swati;
            if (Longitude >= 200 && Longitude < 213.3333)
                nakshatraSanskritName = NakshatraNames.Vishakha;
            if (Longitude >= 213.3333 && Longitude < 226.6666)
                nakshatraSanskritName = NakshatraNames.Anuradha;
            if (Longitude >= 226.6666 && Longitude < 240)
                nakshatraSanskritName = NakshatraNames.Jyesta;
            if (Longitude >= 240 && Longitude < 253.3333)
                nakshatraSanskritName = NakshatraNames.Moola;
            if (Longitude >= 253.3333 && Longitude < 266.6666)
                nakshatraSanskritName = NakshatraNames.Poorvaashada;
            if (Longitude >= 266.6666 && Longitude < 280)
                nakshatraSanskritName = NakshatraNames.Uttaraashada;
            if (Longitude >= 280 && Longitude < 293.3333)
                nakshatraSanskritName = NakshatraNames.Shravana;
            if (Longitude >= 293.3333 && Longitude < 306.6666)
                nakshatraSanskritName = NakshatraNames.Dhanishta;
            if (Longitude >= 306.6666 && Longitude < 320)
                nakshatraSanskritName = NakshatraNames.Shatabhisha;
            if (Longitude >= 320 && Longitude < 333.3333)
                nakshatraSanskritName = NakshatraNames.Poorvabhadrapada;
            if (Longitude >= 333.3333 && Longitude < 346.6666)
                nakshatraSanskritName = NakshatraNames.Uttarabhadrapada;
            if (Longitude >= 346.6666 && Longitude < 360)
                nakshatraSanskritName = NakshatraNames.Revati;


            // Every call allocates a new instance, so callers comparing results should use == or
            // Equals, which compare names, rather than reference identity.
            Nakshatra currentNak = new Nakshatra(nakshatraSanskritName);
            return currentNak;
        }

        /// <summary>
        /// Returns the planet ruling the sub-interval that holds Longitude. After locating the
        /// segment, one of nine blocks, selected by which three segments share a lord, lays out
        /// nine consecutive intervals from NakStart in the fixed planet order beginning with that
        /// lord, then tests Longitude against each. Widths are the same in every block: Ketu
        /// 0.7777, Venus 2.2222, Sun 0.6666, Moon 1.1111, Mars 0.7777, Rahu 1.9999, Jupiter 1.7777,
        /// Saturn 2.111, Mercury 1.8888, totalling 13.3327.
        /// </summary>
        public static PlanetNames GetSubLordName(double Longitude)
        {
            int nakshatraPada;
            // Only the segment is used: its name picks the block and its start anchors the chain.
            Nakshatra currentNak = GetNakshatra(Longitude, out nakshatraPada);
            // Returned unchanged whenever Longitude lies in none of the nine intervals built
            // below.
            PlanetNames SubLord = PlanetNames.Sun;
            // Block for the three Ketu-lord segments: the chain starts with Ketu at the segment
            // start and runs in the base order through Mercury.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Ashwini || currentNak.NakshatraSanskritName == NakshatraNames.Magha || currentNak.NakshatraSanskritName == NakshatraNames.Moola)
            {
                // Worked example for Longitude 5 (Ashwini, start 0): Ketu [0, 0.7777), Venus to
                // 2.9999, Sun to 3.6665, Moon to 4.7776, Mars [4.7776, 5.5553). So 5 falls in Mars
                // and Mars is returned.
                double KetuStart = currentNak.NakStart;
                // Each end becomes the next planet's start, so editing one width shifts every
                // later interval in this block by the same amount.
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;

                // The tests always run in Ketu-to-Mercury order, whatever planet the block starts
                // with. This has no effect on the result, because each start equals the previous
                // end, the intervals are disjoint, and at most one test matches.
                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }

            // Venus-lord segments: the chain starts with Venus, and Ketu moves to the end, after
            // Mercury.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Bharani || currentNak.NakshatraSanskritName == NakshatraNames.PoorvaPhalguni || currentNak.NakshatraSanskritName == NakshatraNames.Poorvaashada)
            {
                // For Longitude 16 in Bharani (start 13.3333): Venus to 15.5555, then Sun
                // [15.5555, 16.2221), so Sun is returned.
                double VenusStart = currentNak.NakStart;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;

                // In this block Ketu's interval is the last one, for Bharani from 25.8883 to
                // 26.666; the order of the tests and the order of the chain differ without effect.
                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }

            // Sun-lord segments: the chain starts with Sun, and the base order wraps so that Ketu
            // and Venus come last.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Krittika || currentNak.NakshatraSanskritName == NakshatraNames.UttaraPhalguni || currentNak.NakshatraSanskritName == NakshatraNames.Uttaraashada)
            {
                // For Longitude 30 in Krittika (start 26.6666): Sun to 27.3332, Moon to 28.4443,
                // Mars to 29.222, Rahu [29.222, 31.2219), so Rahu. The chain ignores the sign
                // boundary at 30, which only GetSubsInSignAndStar splits.
                double SunStart = currentNak.NakStart;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;


                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }
            // Moon-lord segments: the chain begins with Moon and ends with Sun.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Rohini || currentNak.NakshatraSanskritName == NakshatraNames.Hasta || currentNak.NakshatraSanskritName == NakshatraNames.Shravana)
            {
                // For Longitude 162 in Hasta (start 160): Moon to 161.1111, Mars to 161.8888, Rahu
                // [161.8888, 163.8887), so Rahu.
                double MoonStart = currentNak.NakStart;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }
            // Mars-lord segments: Mars comes first and Moon last.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Mrigashira || currentNak.NakshatraSanskritName == NakshatraNames.Chitra || currentNak.NakshatraSanskritName == NakshatraNames.Dhanishta)
            {
                // For Longitude 180 in Chitra (start 173.3333): Mars to 174.111, Rahu to 176.1109,
                // Jupiter to 177.8886, Saturn to 179.9996, then Mercury. So 180 returns Mercury,
                // although it lies only 0.0004 past Saturn's end.
                double MarsStart = currentNak.NakStart;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }

            // Rahu-lord segments: the chain starts with Rahu, wraps to Ketu after Mercury and ends
            // with Mars.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Aridra || currentNak.NakshatraSanskritName == NakshatraNames.Swati || currentNak.NakshatraSanskritName == NakshatraNames.Shatabhisha)
            {
                // For Longitude 190 in Swati (start 186.6666): Rahu to 188.6665, then Jupiter
                // [188.6665, 190.4442), so Jupiter.
                double RahuStart = currentNak.NakStart;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }

            // Jupiter-lord segments: Jupiter, Saturn and Mercury come first, then Ketu through
            // Rahu.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Punarvasu || currentNak.NakshatraSanskritName == NakshatraNames.Vishakha || currentNak.NakshatraSanskritName == NakshatraNames.Poorvabhadrapada)
            {
                // For Longitude 90 in Punarvasu (start 80): Jupiter to 81.7777, Saturn 83.8887,
                // Mercury 85.7775, Ketu 86.5552, Venus 88.7774, Sun 89.444, Moon [89.444,
                // 90.5551), so Moon.
                double JupiterStart = currentNak.NakStart;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }

            // Saturn-lord segments: Saturn leads and Jupiter closes the chain.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Pushya || currentNak.NakshatraSanskritName == NakshatraNames.Anuradha || currentNak.NakshatraSanskritName == NakshatraNames.Uttarabhadrapada)
            {
                // For Longitude 216 in Anuradha (start 213.3333): Saturn to 215.4443, then Mercury
                // [215.4443, 217.3331), so Mercury.
                double SaturnStart = currentNak.NakStart;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;

            }

            // Mercury-lord segments: Mercury leads, then the order wraps to Ketu and ends with
            // Saturn.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Ashlesha || currentNak.NakshatraSanskritName == NakshatraNames.Jyesta || currentNak.NakshatraSanskritName == NakshatraNames.Revati)
            {
                // For Longitude 349 in Revati (start 346.6666): Mercury to 348.5554, then Ketu
                // [348.5554, 349.3331), so Ketu.
                double MercuryStart = currentNak.NakStart;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                    SubLord = PlanetNames.Ketu;
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                    SubLord = PlanetNames.Venus;
                if (Longitude >= SunStart && Longitude < SunEnd)
                    SubLord = PlanetNames.Sun;
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                    SubLord = PlanetNames.Moon;
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                    SubLord = PlanetNames.Mars;
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                    SubLord = PlanetNames.Rahu;
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                    SubLord = PlanetNames.Jupiter;
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                    SubLord = PlanetNames.Saturn;
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                    SubLord = PlanetNames.Mercury;
            }

            // Exactly one block ran, because GetNakshatra only yields names from the table and the
            // nine blocks split all 27 names three apiece.
            return SubLord;
        }

        /// <summary>
        /// Same block layout as the single-argument overload, but each match also records the
        /// chosen interval's start, end and width. Callers can pass these straight into GetSSL or
        /// subSubLordLongs as SubStart, SubEnd and SubDuration.
        /// </summary>
        public static PlanetNames GetSubLordName(double Longitude, out double SubStarts, out double SubEnds, out double SubDurationIs)
        {
            int nakshatraPada;
            Nakshatra currentNak = GetNakshatra(Longitude, out nakshatraPada);
            PlanetNames SubLord = PlanetNames.Sun;
            // All three stay 0.0, and the planet stays Sun, if Longitude lands in no interval; any
            // real match gives a positive SubDuration.
            double SubStart = 0.0;
            double SubEnd = 0.0;
            double SubDuration = 0.0;
            // Ketu-lord block. For Longitude 247 in Moola (start 240): Ketu to 240.7777, Venus
            // 242.9999, Sun 243.6665, Moon 244.7776, Mars 245.5553, then Rahu [245.5553,
            // 247.5552). This gives Rahu with SubStart 245.5553, SubEnd 247.5552 and SubDuration
            // 1.9999.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Ashwini || currentNak.NakshatraSanskritName == NakshatraNames.Magha || currentNak.NakshatraSanskritName == NakshatraNames.Moola)
            {
                double KetuStart = currentNak.NakStart;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;

                // The four assignments happen together inside each branch, so the outputs always
                // describe the same interval as the returned planet.
                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    // The width is recomputed as end minus start rather than reused from the
                    // constant, so it can differ from 0.7777 in the last floating-point digits.
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }
            }

            // Venus-lord block. For Longitude 255 in Poorvaashada (start 253.3333): Venus
            // [253.3333, 255.5555) matches, so SubEnd is 255.5555 and SubDuration is 2.2222.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Bharani || currentNak.NakshatraSanskritName == NakshatraNames.PoorvaPhalguni || currentNak.NakshatraSanskritName == NakshatraNames.Poorvaashada)
            {
                double VenusStart = currentNak.NakStart;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }

            }

            // Sun-lord block. For Longitude 150 in UttaraPhalguni (start 146.6666): Sun to
            // 147.3332, Moon 148.4443, Mars 149.222, then Rahu [149.222, 151.2219), so Rahu with
            // SubDuration 1.9999.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Krittika || currentNak.NakshatraSanskritName == NakshatraNames.UttaraPhalguni || currentNak.NakshatraSanskritName == NakshatraNames.Uttaraashada)
            {
                double SunStart = currentNak.NakStart;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;


                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }

            }
            // Moon-lord block. For Longitude 285 in Shravana (start 280): Moon to 281.1111, Mars
            // 281.8888, Rahu 283.8887, then Jupiter [283.8887, 285.6664), so Jupiter with
            // SubDuration 1.7777.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Rohini || currentNak.NakshatraSanskritName == NakshatraNames.Hasta || currentNak.NakshatraSanskritName == NakshatraNames.Shravana)
            {
                double MoonStart = currentNak.NakStart;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;


                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }
            }
            // Mars-lord block. For Longitude 300 in Dhanishta (start 293.3333): Mars to 294.111,
            // Rahu 296.1109, Jupiter 297.8886, Saturn 299.9996, then Mercury [299.9996, 301.8884),
            // so Mercury with SubStart 299.9996.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Mrigashira || currentNak.NakshatraSanskritName == NakshatraNames.Chitra || currentNak.NakshatraSanskritName == NakshatraNames.Dhanishta)
            {
                double MarsStart = currentNak.NakStart;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }
            }

            // Rahu-lord block. For Longitude 315 in Shatabhisha (start 306.6666): Rahu to
            // 308.6665, Jupiter 310.4442, Saturn 312.5552, Mercury 314.444, then Ketu [314.444,
            // 315.2217), so Ketu with SubDuration 0.7777.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Aridra || currentNak.NakshatraSanskritName == NakshatraNames.Swati || currentNak.NakshatraSanskritName == NakshatraNames.Shatabhisha)
            {
                double RahuStart = currentNak.NakStart;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }
            }

            // Jupiter-lord block. For Longitude 210 in Vishakha (start 200): Jupiter to 201.7777,
            // Saturn 203.8887, Mercury 205.7775, Ketu 206.5552, Venus 208.7774, Sun 209.444, then
            // Moon [209.444, 210.5551), so Moon.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Punarvasu || currentNak.NakshatraSanskritName == NakshatraNames.Vishakha || currentNak.NakshatraSanskritName == NakshatraNames.Poorvabhadrapada)
            {
                double JupiterStart = currentNak.NakStart;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }
            }

            // Saturn-lord block. For Longitude 340 in Uttarabhadrapada (start 333.3333): Saturn to
            // 335.4443, Mercury 337.3331, Ketu 338.1108, then Venus [338.1108, 340.333), so Venus
            // with SubDuration 2.2222.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Pushya || currentNak.NakshatraSanskritName == NakshatraNames.Anuradha || currentNak.NakshatraSanskritName == NakshatraNames.Uttarabhadrapada)
            {
                double SaturnStart = currentNak.NakStart;
                double SaturnEnd = SaturnStart + 2.111;
                double MercuryStart = SaturnEnd;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }
            }

            // Mercury-lord block. For Longitude 230 in Jyesta (start 226.6666): Mercury to
            // 228.5554, Ketu 229.3331, then Venus [229.3331, 231.5553), so Venus.
            if (currentNak.NakshatraSanskritName == NakshatraNames.Ashlesha || currentNak.NakshatraSanskritName == NakshatraNames.Jyesta || currentNak.NakshatraSanskritName == NakshatraNames.Revati)
            {
                double MercuryStart = currentNak.NakStart;
                double MercuryEnd = MercuryStart + 1.8888;
                double KetuStart = MercuryEnd;
                double KetuEnd = KetuStart + 0.7777;
                double VenusStart = KetuEnd;
                double VenusEnd = VenusStart + 2.2222;
                double SunStart = VenusEnd;
                double SunEnd = SunStart + 0.6666;
                double MoonStart = SunEnd;
                double MoonEnd = MoonStart + 1.1111;
                double MarsStart = MoonEnd;
                double MarsEnd = MarsStart + 0.7777;
                double RahuStart = MarsEnd;
                double RahuEnd = RahuStart + 1.9999;
                double JupiterStart = RahuEnd;
                double JupiterEnd = JupiterStart + 1.7777;
                double SaturnStart = JupiterEnd;
                double SaturnEnd = SaturnStart + 2.111;

                if (Longitude >= KetuStart && Longitude < KetuEnd)
                {
                    SubLord = PlanetNames.Ketu;
                    SubStart = KetuStart;
                    SubEnd = KetuEnd;
                    SubDuration = KetuEnd - KetuStart;
                }
                if (Longitude >= VenusStart && Longitude < VenusEnd)
                {
                    SubLord = PlanetNames.Venus;
                    SubStart = VenusStart;
                    SubEnd = VenusEnd;
                    SubDuration = VenusEnd - VenusStart;
                }
                if (Longitude >= SunStart && Longitude < SunEnd)
                {
                    SubLord = PlanetNames.Sun;
                    SubStart = SunStart;
                    SubEnd = SunEnd;
                    SubDuration = SunEnd - SunStart;
                }
                if (Longitude >= MoonStart && Longitude < MoonEnd)
                {
                    SubLord = PlanetNames.Moon;
                    SubStart = MoonStart;
                    SubEnd = MoonEnd;
                    SubDuration = MoonEnd - MoonStart;
                }
                if (Longitude >= MarsStart && Longitude < MarsEnd)
                {
                    SubLord = PlanetNames.Mars;
                    SubStart = MarsStart;
                    SubEnd = MarsEnd;
                    SubDuration = MarsEnd - MarsStart;
                }
                if (Longitude >= RahuStart && Longitude < RahuEnd)
                {
                    SubLord = PlanetNames.Rahu;
                    SubStart = RahuStart;
                    SubEnd = RahuEnd;
                    SubDuration = RahuEnd - RahuStart;
                }
                if (Longitude >= JupiterStart && Longitude < JupiterEnd)
                {
                    SubLord = PlanetNames.Jupiter;
                    SubStart = JupiterStart;
                    SubEnd = JupiterEnd;
                    SubDuration = JupiterEnd - JupiterStart;
                }
                if (Longitude >= SaturnStart && Longitude < SaturnEnd)
                {
                    SubLord = PlanetNames.Saturn;
                    SubStart = SaturnStart;
                    SubEnd = SaturnEnd;
                    SubDuration = SaturnEnd - SaturnStart;
                }
                if (Longitude >= MercuryStart && Longitude < MercuryEnd)
                {
                    SubLord = PlanetNames.Mercury;
                    SubStart = MercuryStart;
                    SubEnd = MercuryEnd;
                    SubDuration = MercuryEnd - MercuryStart;
                }
            }
            // The outputs are copied from locals only at the end, so every path assigns all three
            // out parameters, as C# requires.
            SubStarts = SubStart;
            SubEnds = SubEnd;
            SubDurationIs = SubDuration;
            return SubLord;
        }

        /// <summary>
        /// Finds the sub-sub lord of givenLong inside a sub-interval ruled by SL. Starting at
        /// SubStart, nine consecutive pieces are laid out in the planet order used by
        /// GetSubLordName, beginning with SL. Each piece is SubDuration times a fixed per-planet
        /// fraction, and the planet whose piece holds givenLong is returned.
        /// </summary>
        public static PlanetNames GetSSL(double givenLong, PlanetNames SL, double SubStart, double SubEnd, double SubDuration)
        {
            PlanetNames SSL = PlanetNames.Sun;
            // Per-planet fractions of the sub-interval. Each matches the corresponding sub width
            // in GetSubLordName divided by about 13.3333; for example, 2.2222 / 13.3333 is close
            // to the Venus value 0.1666654. A sub is therefore split in the same proportions as a
            // whole segment, and the nine fractions sum to about 0.99995.
            const double fractionForKetu = 0.0583276;
            const double fractionForVenus = 0.1666654;
            const double fractionForSun = 0.0499951;
            const double fractionForMoon = 0.0833327;
            const double fractionForMars = 0.0583276;
            const double fractionForRahu = 0.1499928;
            const double fractionForJup = 0.1333278;
            const double fractionForSat = 0.1583253;
            const double fractionForMer = 0.1416603;
            // Every start, end and length begins at zero and every planet label at an initial
            // value. Each switch case below overwrites all nine triples, so these initial values
            // survive only if SL matches no case; then every range is empty and Sun is returned.
            double SSKetuStart = 0.0;
            double SSKetuEnd = 0.0;
            double SSKetuLength = SSKetuEnd - SSKetuStart;
            PlanetNames SSKetu = PlanetNames.Ketu;
            double SSVenusStart = 0.0;
            double SSVenusEnd = 0.0;
            double SSVenusLength = SSVenusEnd - SSVenusStart;
            PlanetNames SSVenus = PlanetNames.Venus;
            double SSSunStart = 0.0;
            double SSSunEnd = 0.0;
            double SSSunLength = SSSunEnd - SSSunStart;
            PlanetNames SSSun = PlanetNames.Venus;
            double SSMoonStart = 0.0;
            double SSMoonEnd = 0.0;
            double SSMoonLength = SSMoonEnd - SSMoonStart;
            PlanetNames SSMoon = PlanetNames.Venus;
            double SSMarsStart = 0.0;
            double SSMarsEnd = 0.0;
            double SSMarsLength = SSMarsEnd - SSMarsStart;
            PlanetNames SSMars = PlanetNames.Venus;
            double SSRahuStart = 0.0;
            double SSRahuEnd = 0.0;
            double SSRahuLength = SSRahuEnd - SSRahuStart;
            PlanetNames SSRahu = PlanetNames.Venus;
            double SSJupStart = 0.0;
            double SSJupEnd = 0.0;
            double SSJupLength = SSJupEnd - SSJupStart;
            PlanetNames SSJup = PlanetNames.Venus;
            double SSSatStart = 0.0;
            double SSSatEnd = 0.0;
            double SSSatLength = SSSatEnd - SSSatStart;
            PlanetNames SSSat = PlanetNames.Venus;
            double SSMerStart = 0.0;
            double SSMerEnd = 0.0;
            double SSMerLength = SSMerEnd - SSMerStart;
            PlanetNames SSMer = PlanetNames.Venus;
            // The case for SL fixes which planet gets the first piece at SubStart; later pieces
            // are chained end to start, wrapping the base order.
            switch (SL)
            {
                // Ketu first, in base order. For SubStart 0 and SubDuration 0.7777 (Ketu's sub in
                // Ashwini): Ketu is 0.0454 long, to 0.0454, and Venus is 0.1296 long, to 0.1750,
                // so givenLong 0.1 gives Venus.
                case PlanetNames.Ketu:
                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SubStart;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;
                    break;
                // Venus first and Ketu last. For SubStart 0.7777 and SubDuration 2.2222: Venus is
                // 0.3704 long, to 1.1481, and Sun is 0.1111 long, to 1.2592, so givenLong 1.2
                // gives Sun.
                case PlanetNames.Venus:
                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SubStart;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;
                    break;
                // Sun first, then the order wraps so Ketu and Venus come at the end. For SubStart
                // 2.9999 and SubDuration 0.6666: Sun runs to 3.0332 and Moon, 0.0556 long, to
                // 3.0888, so givenLong 3.05 gives Moon.
                case PlanetNames.Sun:
                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SubStart;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;
                    break;
                // Moon first and Sun last. For SubStart 3.6665 and SubDuration 1.1111: Moon runs
                // to 3.7591, Mars to 3.8239 and Rahu to 3.9906, so givenLong 3.9 gives Rahu.
                case PlanetNames.Moon:
                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SubStart;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;
                    break;
                // Mars first and Moon last. For SubStart 4.7776 and SubDuration 0.7777 (the Mars
                // sub that GetSubLordName returns for Longitude 5): Mars runs to 4.8230, Rahu to
                // 4.9396 and Jupiter to 5.0433, so givenLong 5 gives Jupiter.
                case PlanetNames.Mars:
                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SubStart;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;
                    break;
                // Rahu first and Mars last. For SubStart 5.5553 and SubDuration 1.9999: Rahu is
                // 0.3000 long, to 5.8553, and Jupiter is 0.2666 long, to 6.1219, so givenLong 6
                // gives Jupiter.
                case PlanetNames.Rahu:
                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SubStart;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;
                    break;
                // Jupiter first and Rahu last. For SubStart 7.5552 and SubDuration 1.7777: Jupiter
                // runs to 7.7922 and Saturn to 8.0737, so givenLong 8 gives Saturn.
                case PlanetNames.Jupiter:
                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SubStart;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;
                    break;
                // Saturn first and Jupiter last. For SubStart 9.3329 and SubDuration 2.111: Saturn
                // runs to 9.6671 and Mercury to 9.9662, so givenLong 9.9 gives Mercury.
                case PlanetNames.Saturn:
                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SubStart;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;
                    break;
                // Mercury first and Saturn last. For SubStart 11.4439 and SubDuration 1.8888:
                // Mercury runs to 11.7115 and Ketu to 11.8216, so givenLong 11.8 gives Ketu.
                case PlanetNames.Mercury:
                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SubStart;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;
                    break;
            }
            // The pieces are disjoint half-open ranges, so the fixed test order does not change
            // the result. A givenLong before SubStart, or past the last piece's end, matches
            // nothing and Sun is returned.
            if (givenLong >= SSKetuStart && givenLong < SSKetuEnd)
                SSL = SSKetu;
            if (givenLong >= SSVenusStart && givenLong < SSVenusEnd)
                SSL = SSVenus;
            if (givenLong >= SSSunStart && givenLong < SSSunEnd)
                SSL = SSSun;
            if (givenLong >= SSMoonStart && givenLong < SSMoonEnd)
                SSL = SSMoon;
            if (givenLong >= SSMarsStart && givenLong < SSMarsEnd)
                SSL = SSMars;
            if (givenLong >= SSRahuStart && givenLong < SSRahuEnd)
                SSL = SSRahu;
            if (givenLong >= SSJupStart && givenLong < SSJupEnd)
                SSL = SSJup;
            if (givenLong >= SSSatStart && givenLong < SSSatEnd)
                SSL = SSSat;
            if (givenLong >= SSMerStart && givenLong < SSMerEnd)
                SSL = SSMer;
            // Sun is also the no-match value, so a caller that needs to tell a real Sun piece from
            // no match must check givenLong against SubStart and the chain's end itself.
            return SSL;
        }

        /// <summary>
        /// Returns the three segments that touch a sign, in increasing longitude, with their lords
        /// in a parallel out array at the same indexes. Signs are 30 wide and segments about
        /// 13.3333, so each sign holds parts of exactly three. A segment cut by a sign boundary
        /// appears in both neighbouring signs; for example, Krittika is last for Mesha and first
        /// for Vrishabha.
        /// </summary>
        public static NakshatraNames[] GetNaksForSign(RasiSanskritNames givenRasi, out PlanetNames[] lordsOfNaks)
        {
            // Both arrays have a fixed length of 3. For a sign that matches no case, they come
            // back holding the default value of their enum types rather than null.
            NakshatraNames[] naksInpart = new NakshatraNames[3];
            PlanetNames[] lordsOfnaks = new PlanetNames[3];
            switch (givenRasi)
            {
                // Mesha covers longitude 0 to 30, so it holds Ashwini and Bharani whole plus the
                // first 3.3333 of Krittika.
                case RasiSanskritNames.Mesha:
                    naksInpart[0] = NakshatraNames.Ashwini;
                    lordsOfnaks[0] = PlanetNames.Ketu;
                    naksInpart[1] = NakshatraNames.Bharani;
                    lordsOfnaks[1] = PlanetNames.Venus;
                    naksInpart[2] = NakshatraNames.Krittika;
                    lordsOfnaks[2] = PlanetNames.Sun;
                    break;
                // Vrishabha begins inside Krittika, so Krittika is index 0 here as well as index 2
                // for Mesha, and its lord Sun repeats accordingly.
                case RasiSanskritNames.Vrishabha:
                    naksInpart[0] = NakshatraNames.Krittika;
                    lordsOfnaks[0] = PlanetNames.Sun;
                    naksInpart[1] = NakshatraNames.Rohini;
                    lordsOfnaks[1] = PlanetNames.Moon;
                    naksInpart[2] = NakshatraNames.Mrigashira;
                    lordsOfnaks[2] = PlanetNames.Mars;
                    break;
                case RasiSanskritNames.Mithuna:
                    naksInpart[0] = NakshatraNames.Mrigashira;
                    lordsOfnaks[0] = PlanetNames.Mars;
                    naksInpart[1] = NakshatraNames.Aridra;
                    lordsOfnaks[1] = PlanetNames.Rahu;
                    naksInpart[2] = NakshatraNames.Punarvasu;
                    lordsOfnaks[2] = PlanetNames.Jupiter;
                    break;
                case RasiSanskritNames.Kataka:
                    naksInpart[0] = NakshatraNames.Punarvasu;
                    lordsOfnaks[0] = PlanetNames.Jupiter;
                    naksInpart[1] = NakshatraNames.Pushya;
                    lordsOfnaks[1] = PlanetNames.Saturn;
                    naksInpart[2] = NakshatraNames.Ashlesha;
                    lordsOfnaks[2] = PlanetNames.Mercury;
                    break;
                // Simha starts at 120, which is exactly Magha's start, so it shares no segment
                // with Kataka. The same happens at 0 and 240, that is, for every fourth sign.
                case RasiSanskritNames.Simha:
                    naksInpart[0] = NakshatraNames.Magha;
                    lordsOfnaks[0] = PlanetNames.Ketu;
                    naksInpart[1] = NakshatraNames.PoorvaPhalguni;
                    lordsOfnaks[1] = PlanetNames.Venus;
                    naksInpart[2] = NakshatraNames.UttaraPhalguni;
                    lordsOfnaks[2] = PlanetNames.Sun;
                    break;
                case RasiSanskritNames.Kanya:
                    naksInpart[0] = NakshatraNames.UttaraPhalguni;
                    lordsOfnaks[0] = PlanetNames.Sun;
                    naksInpart[1] = NakshatraNames.Hasta;
                    lordsOfnaks[1] = PlanetNames.Moon;
                    naksInpart[2] = NakshatraNames.Chitra;
                    lordsOfnaks[2] = PlanetNames.Mars;
                    break;
                case RasiSanskritNames.Tula:
                    naksInpart[0] = NakshatraNames.Chitra;
                    lordsOfnaks[0] = PlanetNames.Mars;
                    naksInpart[1] = NakshatraNames.Swati;
                    lordsOfnaks[1] = PlanetNames.Rahu;
                    naksInpart[2] = NakshatraNames.Vishakha;
                    lordsOfnaks[2] = PlanetNames.Jupiter;
                    break;
                case RasiSanskritNames.Vrischika:
                    naksInpart[0] = NakshatraNames.Vishakha;
                    lordsOfnaks[0] = PlanetNames.Jupiter;
                    naksInpart[1] = NakshatraNames.Anuradha;
                    lordsOfnaks[1] = PlanetNames.Saturn;
                    naksInpart[2] = NakshatraNames.Jyesta;
                    lordsOfnaks[2] = PlanetNames.Mercury;
                    break;
                case RasiSanskritNames.Dhanus:
                    naksInpart[0] = NakshatraNames.Moola;
                    lordsOfnaks[0] = PlanetNames.Ketu;
                    naksInpart[1] = NakshatraNames.Poorvaashada;
                    lordsOfnaks[1] = PlanetNames.Venus;
                    naksInpart[2] = NakshatraNames.Uttaraashada;
                    lordsOfnaks[2] = PlanetNames.Sun;
                    break;
                case RasiSanskritNames.Makara:
                    naksInpart[0] = NakshatraNames.Uttaraashada;
                    lordsOfnaks[0] = PlanetNames.Sun;
                    naksInpart[1] = NakshatraNames.Shravana;
                    lordsOfnaks[1] = PlanetNames.Moon;
                    naksInpart[2] = NakshatraNames.Dhanishta;
                    lordsOfnaks[2] = PlanetNames.Mars;
                    break;
                case RasiSanskritNames.Kumbha:
                    naksInpart[0] = NakshatraNames.Dhanishta;
                    lordsOfnaks[0] = PlanetNames.Mars;
                    naksInpart[1] = NakshatraNames.Shatabhisha;
                    lordsOfnaks[1] = PlanetNames.Rahu;
                    naksInpart[2] = NakshatraNames.Poorvabhadrapada;
                    lordsOfnaks[2] = PlanetNames.Jupiter;
                    break;
                // Meena ends at 360 with Revati, after which the Mesha case starts again from
                // Ashwini.
                case RasiSanskritNames.Meena:
                    naksInpart[0] = NakshatraNames.Poorvabhadrapada;
                    lordsOfnaks[0] = PlanetNames.Jupiter;
                    naksInpart[1] = NakshatraNames.Uttarabhadrapada;
                    lordsOfnaks[1] = PlanetNames.Saturn;
                    naksInpart[2] = NakshatraNames.Revati;
                    lordsOfnaks[2] = PlanetNames.Mercury;
                    break;
            }
            // Both arrays are newly allocated on each call, so changes a caller makes to them do
            // not affect later calls.
            lordsOfNaks = lordsOfnaks;
            return naksInpart;
        }

        /// <summary>
        /// Returns, for one sign and one segment in it, the sub lords whose intervals fall inside
        /// that sign, and through the out list their start and end longitudes, at matching indexes.
        /// The intervals are written as absolute longitudes rather than computed, and a sub cut by
        /// a sign boundary is clipped there and listed under both signs. A sign and segment that do
        /// not overlap, such as Mesha with Rohini, match no block and yield two empty lists.
        /// </summary>
        public static List<PlanetNames> GetSubsInSignAndStar(RasiSanskritNames rasiGiven, NakshatraNames starGiven, out List<subStartEnd> subStartEndLong)
        {
            // Parallel to corrSubSts: the planet at index i owns the interval at index i, so every
            // block must add the same number of entries to both lists.
            List<PlanetNames> subs = new List<PlanetNames>();
            List<subStartEnd> corrSubSts = new List<subStartEnd>();
            // Ashwini lies wholly in Mesha, so all nine subs appear, Ketu first, covering 0 to
            // 13.3333.
            if (rasiGiven == RasiSanskritNames.Mesha && starGiven == NakshatraNames.Ashwini)
            {
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);

                // Each entry is constructed from the interval's start and end longitude, in that
                // order, and consecutive entries share a bound; for example, Ketu ends at
                // 0.7777777 where Venus begins.
                subStartEnd ss1 = new subStartEnd(0, 0.7777777);
                corrSubSts.Add(ss1);
                subStartEnd ss2 = new subStartEnd(0.7777777, 3);
                corrSubSts.Add(ss2);
                subStartEnd ss3 = new subStartEnd(3, 3.666666667);
                corrSubSts.Add(ss3);
                subStartEnd ss4 = new subStartEnd(3.666666667, 4.777777778);
                corrSubSts.Add(ss4);
                subStartEnd ss5 = new subStartEnd(4.777777778, 5.555555556);
                corrSubSts.Add(ss5);
                subStartEnd ss6 = new subStartEnd(5.555555556, 7.555555556);
                corrSubSts.Add(ss6);
                subStartEnd ss7 = new subStartEnd(7.555555556, 9.33333333);
                corrSubSts.Add(ss7);
                subStartEnd ss8 = new subStartEnd(9.33333333, 11.44444444);
                corrSubSts.Add(ss8);
                subStartEnd ss9 = new subStartEnd(11.444444444, 13.33333333);
                corrSubSts.Add(ss9);

            }
            // Bharani also lies wholly inside Mesha: nine subs beginning with its lord Venus, from
            // 13.3333 to 26.6667.
            if (rasiGiven == RasiSanskritNames.Mesha && starGiven == NakshatraNames.Bharani)
            {
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);

                subStartEnd ss10 = new subStartEnd(13.33333333, 15.555555556);
                corrSubSts.Add(ss10);
                subStartEnd ss11 = new subStartEnd(15.555555556, 16.22222222);
                corrSubSts.Add(ss11);
                subStartEnd ss12 = new subStartEnd(16.22222222, 17.33333333);
                corrSubSts.Add(ss12);
                subStartEnd ss13 = new subStartEnd(17.33333333, 18.11111111);
                corrSubSts.Add(ss13);
                subStartEnd ss14 = new subStartEnd(18.111111111, 20.11111111);
                corrSubSts.Add(ss14);
                subStartEnd ss15 = new subStartEnd(20.11111111, 21.888888889);
                corrSubSts.Add(ss15);
                subStartEnd ss16 = new subStartEnd(21.888888889, 24);
                corrSubSts.Add(ss16);
                subStartEnd ss17 = new subStartEnd(24, 25.888888889);
                corrSubSts.Add(ss17);
                subStartEnd ss18 = new subStartEnd(25.888888889, 26.666666667);
                corrSubSts.Add(ss18);

            }
            // Only Krittika's first part lies in Mesha, so the list stops at Rahu. Sun, Moon and
            // Mars are whole, and Rahu's interval is cut at the sign boundary 30.
            if (rasiGiven == RasiSanskritNames.Mesha && starGiven == NakshatraNames.Krittika)
            {
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);

                subStartEnd ss19 = new subStartEnd(26.666666667, 27.33333333);
                corrSubSts.Add(ss19);
                subStartEnd ss20 = new subStartEnd(27.33333333, 28.444444444);
                corrSubSts.Add(ss20);
                subStartEnd ss21 = new subStartEnd(28.44444444, 29.22222222);
                corrSubSts.Add(ss21);
                subStartEnd ss22 = new subStartEnd(29.22222222, 30);
                corrSubSts.Add(ss22);

            }
            // Vrishabha's share of Krittika resumes with the rest of Rahu, from 30 to 31.2222, so
            // Rahu is listed for both signs; the list then runs through Venus to 40.
            if (rasiGiven == RasiSanskritNames.Vrishabha && starGiven == NakshatraNames.Krittika)
            {
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);

                subStartEnd ss23 = new subStartEnd(30, 31.22222222);
                corrSubSts.Add(ss23);
                subStartEnd ss24 = new subStartEnd(31.22222222, 33);
                corrSubSts.Add(ss24);
                subStartEnd ss25 = new subStartEnd(33, 35.11111111);
                corrSubSts.Add(ss25);
                subStartEnd ss26 = new subStartEnd(35.11111111, 37);
                corrSubSts.Add(ss26);
                subStartEnd ss27 = new subStartEnd(37, 37.777777778);
                corrSubSts.Add(ss27);
                subStartEnd ss28 = new subStartEnd(37.777777778, 40);
                corrSubSts.Add(ss28);
            }
            // Rohini lies inside Vrishabha, so its nine subs run whole from 40 to 53.3333,
            // starting with Moon.
            if (rasiGiven == RasiSanskritNames.Vrishabha && starGiven == NakshatraNames.Rohini)
            {
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);

                subStartEnd ss32 = new subStartEnd(40, 41.1111111);
                corrSubSts.Add(ss32);
                subStartEnd ss33 = new subStartEnd(41.11111111, 41.888888889);
                corrSubSts.Add(ss33);
                subStartEnd ss34 = new subStartEnd(41.888888889, 43.888888889);
                corrSubSts.Add(ss34);
                subStartEnd ss35 = new subStartEnd(43.888888889, 45.666666667);
                corrSubSts.Add(ss35);
                subStartEnd ss36 = new subStartEnd(45.666666667, 47.777777778);
                corrSubSts.Add(ss36);
                subStartEnd ss37 = new subStartEnd(47.777777778, 49.666666667);
                corrSubSts.Add(ss37);
                subStartEnd ss38 = new subStartEnd(49.666666667, 50.444444444);
                corrSubSts.Add(ss38);
                subStartEnd ss39 = new subStartEnd(50.44444444, 52.666666667);
                corrSubSts.Add(ss39);
                subStartEnd ss40 = new subStartEnd(52.666666667, 53.33333333);
                corrSubSts.Add(ss40);

            }
            // Mrigashira's part in Vrishabha runs from Mars to Saturn. Saturn's interval ends at
            // 60, which coincides with the sign boundary, so no sub is split here.
            if (rasiGiven == RasiSanskritNames.Vrishabha && starGiven == NakshatraNames.Mrigashira)
            {
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);

                subStartEnd ss41 = new subStartEnd(53.3333333, 54.11111111);
                corrSubSts.Add(ss41);
                subStartEnd ss42 = new subStartEnd(54.11111111, 56.11111111);
                corrSubSts.Add(ss42);
                subStartEnd ss43 = new subStartEnd(56.11111111, 57.888888889);
                corrSubSts.Add(ss43);
                subStartEnd ss44 = new subStartEnd(57.888888889, 60);
                corrSubSts.Add(ss44);

            }

            // Mithuna's part of Mrigashira starts with Mercury at 60 and ends with Moon at
            // 66.6667.
            if (rasiGiven == RasiSanskritNames.Mithuna && starGiven == NakshatraNames.Mrigashira)
            {
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);

                subStartEnd ss45 = new subStartEnd(60, 61.88888888);
                corrSubSts.Add(ss45);
                subStartEnd ss46 = new subStartEnd(61.88888888, 62.666666667);
                corrSubSts.Add(ss46);
                subStartEnd ss47 = new subStartEnd(62.6666666667, 64.888888889);
                corrSubSts.Add(ss47);
                subStartEnd ss48 = new subStartEnd(64.888888889, 65.555555556);
                corrSubSts.Add(ss48);
                subStartEnd ss49 = new subStartEnd(65.555555556, 66.6666666667);
                corrSubSts.Add(ss49);

            }
            // Aridra lies wholly inside Mithuna: nine subs from Rahu, covering 66.6667 to 80.
            if (rasiGiven == RasiSanskritNames.Mithuna && starGiven == NakshatraNames.Aridra)
            {
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);

                subStartEnd ss50 = new subStartEnd(66.666666667, 68.666666667);
                corrSubSts.Add(ss50);
                subStartEnd ss51 = new subStartEnd(68.666666667, 70.44444444);
                corrSubSts.Add(ss51);
                subStartEnd ss52 = new subStartEnd(70.444444444, 72.555555556);
                corrSubSts.Add(ss52);
                subStartEnd ss53 = new subStartEnd(72.555555556, 74.444444444);
                corrSubSts.Add(ss53);
                subStartEnd ss54 = new subStartEnd(74.444444444, 75.22222222);
                corrSubSts.Add(ss54);
                subStartEnd ss55 = new subStartEnd(75.22222222, 77.444444444);
                corrSubSts.Add(ss55);
                subStartEnd ss56 = new subStartEnd(77.4444444, 78.11111111);
                corrSubSts.Add(ss56);
                subStartEnd ss57 = new subStartEnd(78.11111111, 79.222222222);
                corrSubSts.Add(ss57);
                subStartEnd ss58 = new subStartEnd(79.222222222, 80);
                corrSubSts.Add(ss58);
            }
            // Punarvasu's first 10 units fall in Mithuna: Jupiter through Moon, with Moon clipped
            // at 90.
            if (rasiGiven == RasiSanskritNames.Mithuna && starGiven == NakshatraNames.Punarvasu)
            {
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);

                subStartEnd sds = new subStartEnd(80, 81.777777778);
                corrSubSts.Add(sds);
                subStartEnd sds1 = new subStartEnd(81.777777778, 83.888888889);
                corrSubSts.Add(sds1);
                subStartEnd sds2 = new subStartEnd(83.888888889, 85.777777778);
                corrSubSts.Add(sds2);
                subStartEnd sds3 = new subStartEnd(85.777777778, 86.555555556);
                corrSubSts.Add(sds3);
                subStartEnd sds4 = new subStartEnd(86.555555556, 88.77777778);
                corrSubSts.Add(sds4);
                subStartEnd sds5 = new subStartEnd(88.7777777778, 89.44444444);
                corrSubSts.Add(sds5);
                subStartEnd ss8 = new subStartEnd(89.44444444, 90);
                corrSubSts.Add(ss8);
            }

            // Kataka resumes Punarvasu with the rest of Moon from 90 to 90.5556, then Mars and
            // Rahu up to 93.3333.
            if (rasiGiven == RasiSanskritNames.Kataka && starGiven == NakshatraNames.Punarvasu)
            {
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);

                subStartEnd sds9 = new subStartEnd(90, 90.555555556);
                corrSubSts.Add(sds9);
                subStartEnd sd10 = new subStartEnd(90.555555556, 91.333333333);
                corrSubSts.Add(sd10);
                subStartEnd sd11 = new subStartEnd(91.33333333, 93.333333333);
                corrSubSts.Add(sd11);

            }
            // Pushya lies wholly inside Kataka: nine subs from Saturn, covering 93.3333 to
            // 106.6667.
            if (rasiGiven == RasiSanskritNames.Kataka && starGiven == NakshatraNames.Pushya)
            {
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);

                subStartEnd sd12 = new subStartEnd(93.33333333, 95.44444444);
                corrSubSts.Add(sd12);
                subStartEnd sd13 = new subStartEnd(95.44444444, 97.33333333);
                corrSubSts.Add(sd13);
                subStartEnd sd14 = new subStartEnd(97.33333333, 98.1111111);
                corrSubSts.Add(sd14);
                subStartEnd sd15 = new subStartEnd(98.111111111, 100.333333333);
                corrSubSts.Add(sd15);
                subStartEnd sd16 = new subStartEnd(100.33333333, 101);
                corrSubSts.Add(sd16);
                subStartEnd sd17 = new subStartEnd(101, 102.11111111);
                corrSubSts.Add(sd17);
                subStartEnd sd18 = new subStartEnd(102.11111111, 102.888888889);
                corrSubSts.Add(sd18);
                subStartEnd sd19 = new subStartEnd(102.888888889, 104.888888889);
                corrSubSts.Add(sd19);
                subStartEnd sd20 = new subStartEnd(104.888888889, 106.666666667);
                corrSubSts.Add(sd20);

            }

            // Ashlesha lies wholly inside Kataka: nine subs from Mercury, ending at the sign
            // boundary 120.
            if (rasiGiven == RasiSanskritNames.Kataka && starGiven == NakshatraNames.Ashlesha)
            {
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);

                subStartEnd sd21 = new subStartEnd(106.66666667, 108.555833);
                corrSubSts.Add(sd21);
                subStartEnd sd22 = new subStartEnd(108.555833, 109.33333333);
                corrSubSts.Add(sd22);
                subStartEnd sd23 = new subStartEnd(109.33333333, 111.555555556);
                corrSubSts.Add(sd23);
                subStartEnd sd24 = new subStartEnd(111.555555556, 112.22222222);
                corrSubSts.Add(sd24);
                subStartEnd sd25 = new subStartEnd(112.22222222, 113.33333333);
                corrSubSts.Add(sd25);
                subStartEnd sd26 = new subStartEnd(113.33333333, 114.11111111);
                corrSubSts.Add(sd26);
                subStartEnd sd27 = new subStartEnd(114.11111111, 116.111111111);
                corrSubSts.Add(sd27);
                subStartEnd sd28 = new subStartEnd(116.11111111, 117.888888889);
                corrSubSts.Add(sd28);
                subStartEnd sd29 = new subStartEnd(117.888888889, 120);
                corrSubSts.Add(sd29);
            }

            // Simha starts with Magha at 120. Its subs repeat Ashwini's bounds shifted by 120; for
            // example, Ketu runs from 120 to 120.7778.
            if (rasiGiven == RasiSanskritNames.Simha && starGiven == NakshatraNames.Magha)
            {
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);

                subStartEnd sd30 = new subStartEnd(120, 120.7777777);
                corrSubSts.Add(sd30);
                subStartEnd sd31 = new subStartEnd(120.7777777, 123);
                corrSubSts.Add(sd31);
                subStartEnd sd32 = new subStartEnd(123, 123.666666667);
                corrSubSts.Add(sd32);
                subStartEnd sd33 = new subStartEnd(123.666666667, 124.777777778);
                corrSubSts.Add(sd33);
                subStartEnd sd34 = new subStartEnd(124.777777778, 125.555555556);
                corrSubSts.Add(sd34);
                subStartEnd sd35 = new subStartEnd(125.555555556, 127.555555556);
                corrSubSts.Add(sd35);
                subStartEnd sd36 = new subStartEnd(127.555555556, 129.33333333);
                corrSubSts.Add(sd36);
                subStartEnd sd37 = new subStartEnd(129.33333333, 131.44444444);
                corrSubSts.Add(sd37);
                subStartEnd sd38 = new subStartEnd(131.444444444, 133.33333333);
                corrSubSts.Add(sd38);
            }
            // Poorva Phalguni repeats Bharani's bounds shifted by 120.
            if (rasiGiven == RasiSanskritNames.Simha && starGiven == NakshatraNames.PoorvaPhalguni)
            {
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);

                subStartEnd sd39 = new subStartEnd(133.33333333, 135.555555556);
                corrSubSts.Add(sd39);
                subStartEnd sd40 = new subStartEnd(135.555555556, 136.22222222);
                corrSubSts.Add(sd40);
                subStartEnd sd41 = new subStartEnd(136.22222222, 137.33333333);
                corrSubSts.Add(sd41);
                subStartEnd sd42 = new subStartEnd(137.33333333, 138.11111111);
                corrSubSts.Add(sd42);
                subStartEnd sd43 = new subStartEnd(138.111111111, 140.11111111);
                corrSubSts.Add(sd43);
                subStartEnd sd44 = new subStartEnd(140.11111111, 141.888888889);
                corrSubSts.Add(sd44);
                subStartEnd sd45 = new subStartEnd(141.888888889, 144);
                corrSubSts.Add(sd45);
                subStartEnd sd46 = new subStartEnd(144, 145.888888889);
                corrSubSts.Add(sd46);
                subStartEnd sd47 = new subStartEnd(145.888888889, 146.666666667);
                corrSubSts.Add(sd47);
            }
            // UttaraPhalguni's part in Simha mirrors Mesha's Krittika block shifted by 120, with
            // Rahu clipped at 150.
            if (rasiGiven == RasiSanskritNames.Simha && starGiven == NakshatraNames.UttaraPhalguni)
            {
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);

                subStartEnd sd48 = new subStartEnd(146.666666667, 147.33333333);
                corrSubSts.Add(sd48);
                subStartEnd sd49 = new subStartEnd(147.33333333, 148.444444444);
                corrSubSts.Add(sd49);
                subStartEnd sd50 = new subStartEnd(148.44444444, 149.22222222);
                corrSubSts.Add(sd50);
                subStartEnd sd51 = new subStartEnd(149.22222222, 150);
                corrSubSts.Add(sd51);
            }
            // Kanya resumes Rahu at 150 and continues through Venus to 160, mirroring Vrishabha's
            // Krittika block.
            if (rasiGiven == RasiSanskritNames.Kanya && starGiven == NakshatraNames.UttaraPhalguni)
            {
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);

                subStartEnd sd52 = new subStartEnd(150, 151.22222222);
                corrSubSts.Add(sd52);
                subStartEnd sd53 = new subStartEnd(151.22222222, 153);
                corrSubSts.Add(sd53);
                subStartEnd sd54 = new subStartEnd(153, 155.11111111);
                corrSubSts.Add(sd54);
                subStartEnd sd55 = new subStartEnd(155.11111111, 157);
                corrSubSts.Add(sd55);
                subStartEnd sd56 = new subStartEnd(157, 157.777777778);
                corrSubSts.Add(sd56);
                subStartEnd sd57 = new subStartEnd(157.777777778, 160);

                corrSubSts.Add(sd57);
            }
            // Hasta repeats Rohini's bounds shifted by 120.
            if (rasiGiven == RasiSanskritNames.Kanya && starGiven == NakshatraNames.Hasta)
            {
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);

                subStartEnd sd58 = new subStartEnd(160, 161.1111111);
                corrSubSts.Add(sd58);
                subStartEnd sd59 = new subStartEnd(161.11111111, 161.888888889);
                corrSubSts.Add(sd59);
                subStartEnd sd60 = new subStartEnd(161.888888889, 163.888888889);
                corrSubSts.Add(sd60);
                subStartEnd sd61 = new subStartEnd(163.888888889, 165.666666667);
                corrSubSts.Add(sd61);
                subStartEnd sd62 = new subStartEnd(165.666666667, 167.777777778);
                corrSubSts.Add(sd62);
                subStartEnd sd63 = new subStartEnd(167.777777778, 169.666666667);
                corrSubSts.Add(sd63);
                subStartEnd sd64 = new subStartEnd(169.666666667, 170.444444444);
                corrSubSts.Add(sd64);
                subStartEnd sd65 = new subStartEnd(170.44444444, 172.666666667);
                corrSubSts.Add(sd65);
                subStartEnd sd66 = new subStartEnd(172.666666667, 173.33333333);
                corrSubSts.Add(sd66);
            }
            // Chitra's part in Kanya runs from Mars to Saturn and ends at 180.
            if (rasiGiven == RasiSanskritNames.Kanya && starGiven == NakshatraNames.Chitra)
            {
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);

                subStartEnd sd67 = new subStartEnd(173.3333333, 174.11111111);
                corrSubSts.Add(sd67);
                subStartEnd sd68 = new subStartEnd(174.11111111, 176.11111111);
                corrSubSts.Add(sd68);
                subStartEnd sd69 = new subStartEnd(176.11111111, 177.888888889);
                corrSubSts.Add(sd69);
                subStartEnd sd70 = new subStartEnd(177.888888889, 180);
                corrSubSts.Add(sd70);
            }


            // Chitra's part in Tula runs from Mercury to Moon, covering 180 to 186.6667.
            if (rasiGiven == RasiSanskritNames.Tula && starGiven == NakshatraNames.Chitra)
            {
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);

                subStartEnd sd71 = new subStartEnd(180, 181.88888888);
                corrSubSts.Add(sd71);
                subStartEnd sd72 = new subStartEnd(181.88888888, 182.666666667);
                corrSubSts.Add(sd72);
                subStartEnd sd73 = new subStartEnd(182.6666666667, 184.888888889);
                corrSubSts.Add(sd73);
                subStartEnd sd74 = new subStartEnd(184.888888889, 185.555555556);
                corrSubSts.Add(sd74);
                subStartEnd sd75 = new subStartEnd(185.555555556, 186.6666666667);
                corrSubSts.Add(sd75);
            }
            // Swati repeats Aridra's bounds shifted by 120.
            if (rasiGiven == RasiSanskritNames.Tula && starGiven == NakshatraNames.Swati)
            {
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);

                subStartEnd sd77 = new subStartEnd(186.666666667, 188.666666667);
                corrSubSts.Add(sd77);
                subStartEnd sd78 = new subStartEnd(188.666666667, 190.44444444);
                corrSubSts.Add(sd78);
                subStartEnd sd79 = new subStartEnd(190.444444444, 192.555555556);
                corrSubSts.Add(sd79);
                subStartEnd sd80 = new subStartEnd(192.555555556, 194.444444444);
                corrSubSts.Add(sd80);
                subStartEnd sd81 = new subStartEnd(194.444444444, 195.22222222);
                corrSubSts.Add(sd81);
                subStartEnd sd82 = new subStartEnd(195.22222222, 197.444444444);
                corrSubSts.Add(sd82);
                subStartEnd sd83 = new subStartEnd(197.4444444, 198.11111111);
                corrSubSts.Add(sd83);
                subStartEnd sd84 = new subStartEnd(198.11111111, 199.222222222);
                corrSubSts.Add(sd84);
                subStartEnd sd85 = new subStartEnd(199.222222222, 200);
                corrSubSts.Add(sd85);
            }
            // Vishakha's part in Tula runs from Jupiter through Moon, with Moon clipped at 210.
            if (rasiGiven == RasiSanskritNames.Tula && starGiven == NakshatraNames.Vishakha)
            {
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);

                subStartEnd sd86 = new subStartEnd(200, 201.777777778);
                corrSubSts.Add(sd86);
                subStartEnd sd87 = new subStartEnd(201.777777778, 203.888888889);
                corrSubSts.Add(sd87);
                subStartEnd sd88 = new subStartEnd(203.888888889, 205.777777778);
                corrSubSts.Add(sd88);
                subStartEnd sd89 = new subStartEnd(205.777777778, 206.555555556);
                corrSubSts.Add(sd89);
                subStartEnd sd90 = new subStartEnd(206.555555556, 208.77777778);
                corrSubSts.Add(sd90);
                subStartEnd sd91 = new subStartEnd(208.7777777778, 209.44444444);
                corrSubSts.Add(sd91);
                subStartEnd sd92 = new subStartEnd(209.44444444, 210);
                corrSubSts.Add(sd92);
            }
            // Vishakha's part in Vrischika holds the rest of Moon from 210, then Mars and Rahu.
            if (rasiGiven == RasiSanskritNames.Vrischika && starGiven == NakshatraNames.Vishakha)
            {
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);

                subStartEnd sd93 = new subStartEnd(210, 210.555555556);
                corrSubSts.Add(sd93);
                subStartEnd sd94 = new subStartEnd(210.555555556, 211.333333333);
                corrSubSts.Add(sd94);
                subStartEnd sd95 = new subStartEnd(211.33333333, 213.333333333);
                corrSubSts.Add(sd95);
            }
            // Anuradha repeats Pushya's bounds shifted by 120.
            if (rasiGiven == RasiSanskritNames.Vrischika && starGiven == NakshatraNames.Anuradha)
            {
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);

                subStartEnd sd96 = new subStartEnd(213.33333333, 215.44444444);
                corrSubSts.Add(sd96);
                subStartEnd sd97 = new subStartEnd(215.44444444, 217.33333333);
                corrSubSts.Add(sd97);
                subStartEnd sd98 = new subStartEnd(217.33333333, 218.1111111);
                corrSubSts.Add(sd98);
                subStartEnd sd99 = new subStartEnd(218.111111111, 220.333333333);
                corrSubSts.Add(sd99);
                subStartEnd sd100 = new subStartEnd(220.33333333, 221);
                corrSubSts.Add(sd100);
                subStartEnd sd101 = new subStartEnd(221, 222.11111111);
                corrSubSts.Add(sd101);
                subStartEnd sd102 = new subStartEnd(222.11111111, 222.888888889);
                corrSubSts.Add(sd102);
                subStartEnd sd103 = new subStartEnd(222.888888889, 224.888888889);
                corrSubSts.Add(sd103);
                subStartEnd sd104 = new subStartEnd(224.888888889, 226.666666667);
                corrSubSts.Add(sd104);
            }
            // Jyesta repeats Ashlesha's bounds shifted by 120 and ends at 240.
            if (rasiGiven == RasiSanskritNames.Vrischika && starGiven == NakshatraNames.Jyesta)
            {
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);

                subStartEnd sd105 = new subStartEnd(226.66666667, 228.555833);
                corrSubSts.Add(sd105);
                subStartEnd sd106 = new subStartEnd(228.555833, 229.33333333);
                corrSubSts.Add(sd106);
                subStartEnd sd107 = new subStartEnd(229.33333333, 231.555555556);
                corrSubSts.Add(sd107);
                subStartEnd sd108 = new subStartEnd(231.555555556, 232.22222222);
                corrSubSts.Add(sd108);
                subStartEnd sd109 = new subStartEnd(232.22222222, 233.33333333);
                corrSubSts.Add(sd109);
                subStartEnd sd110 = new subStartEnd(233.33333333, 234.11111111);
                corrSubSts.Add(sd110);
                subStartEnd sd111 = new subStartEnd(234.11111111, 236.111111111);
                corrSubSts.Add(sd111);
                subStartEnd sd112 = new subStartEnd(236.11111111, 237.888888889);
                corrSubSts.Add(sd112);
                subStartEnd sd113 = new subStartEnd(237.888888889, 240);
                corrSubSts.Add(sd113);
            }
            // Dhanus starts the third repetition: Moola mirrors Ashwini shifted by 240.
            if (rasiGiven == RasiSanskritNames.Dhanus && starGiven == NakshatraNames.Moola)
            {
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);

                subStartEnd sd114 = new subStartEnd(240, 240.7777777);
                corrSubSts.Add(sd114);
                subStartEnd sd115 = new subStartEnd(240.7777777, 243);
                corrSubSts.Add(sd115);
                subStartEnd sd116 = new subStartEnd(243, 243.666666667);
                corrSubSts.Add(sd116);
                subStartEnd sd117 = new subStartEnd(243.666666667, 244.777777778);
                corrSubSts.Add(sd117);
                subStartEnd sd118 = new subStartEnd(244.777777778, 245.555555556);
                corrSubSts.Add(sd118);
                subStartEnd sd119 = new subStartEnd(245.555555556, 247.555555556);
                corrSubSts.Add(sd119);
                subStartEnd sd120 = new subStartEnd(247.555555556, 249.33333333);
                corrSubSts.Add(sd120);
                subStartEnd sd121 = new subStartEnd(249.33333333, 251.44444444);
                corrSubSts.Add(sd121);
                subStartEnd sd122 = new subStartEnd(251.444444444, 253.33333333);
                corrSubSts.Add(sd122);
            }
            // Poorvaashada mirrors Bharani shifted by 240.
            if (rasiGiven == RasiSanskritNames.Dhanus && starGiven == NakshatraNames.Poorvaashada)
            {
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);

                subStartEnd sd123 = new subStartEnd(253.33333333, 255.555555556);
                corrSubSts.Add(sd123);
                subStartEnd sd124 = new subStartEnd(255.555555556, 256.22222222);
                corrSubSts.Add(sd124);
                subStartEnd sd125 = new subStartEnd(256.22222222, 257.33333333);
                corrSubSts.Add(sd125);
                subStartEnd sd126 = new subStartEnd(257.33333333, 258.11111111);
                corrSubSts.Add(sd126);
                subStartEnd sd127 = new subStartEnd(258.111111111, 260.11111111);
                corrSubSts.Add(sd127);
                subStartEnd sd128 = new subStartEnd(260.11111111, 261.888888889);
                corrSubSts.Add(sd128);
                subStartEnd sd129 = new subStartEnd(261.888888889, 264);
                corrSubSts.Add(sd129);
                subStartEnd sd130 = new subStartEnd(264, 265.888888889);
                corrSubSts.Add(sd130);
                subStartEnd sd131 = new subStartEnd(265.888888889, 266.666666667);
                corrSubSts.Add(sd131);
            }
            // Uttaraashada's part in Dhanus runs from Sun to Rahu, with Rahu clipped at 270.
            if (rasiGiven == RasiSanskritNames.Dhanus && starGiven == NakshatraNames.Uttaraashada)
            {
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);

                subStartEnd sd132 = new subStartEnd(266.666666667, 267.33333333);
                corrSubSts.Add(sd132);
                subStartEnd sd133 = new subStartEnd(267.33333333, 268.444444444);
                corrSubSts.Add(sd133);
                subStartEnd sd134 = new subStartEnd(268.44444444, 269.22222222);
                corrSubSts.Add(sd134);
                subStartEnd sd135 = new subStartEnd(269.22222222, 270);
                corrSubSts.Add(sd135);
            }

            // Uttaraashada's part in Makara resumes Rahu at 270 and runs through Venus to 280.
            if (rasiGiven == RasiSanskritNames.Makara && starGiven == NakshatraNames.Uttaraashada)
            {
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);

                subStartEnd sd136 = new subStartEnd(270, 271.22222222);
                corrSubSts.Add(sd136);
                subStartEnd sd137 = new subStartEnd(271.22222222, 273);
                corrSubSts.Add(sd137);
                subStartEnd sd138 = new subStartEnd(273, 275.11111111);
                corrSubSts.Add(sd138);
                subStartEnd sd139 = new subStartEnd(275.11111111, 277);
                corrSubSts.Add(sd139);
                subStartEnd sd140 = new subStartEnd(277, 277.777777778);
                corrSubSts.Add(sd140);
                subStartEnd sd141 = new subStartEnd(277.777777778, 280);
                corrSubSts.Add(sd141);
            }
            // Shravana mirrors Rohini shifted by 240.
            if (rasiGiven == RasiSanskritNames.Makara && starGiven == NakshatraNames.Shravana)
            {
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);

                subStartEnd sd142 = new subStartEnd(280, 281.1111111);
                corrSubSts.Add(sd142);
                subStartEnd sd143 = new subStartEnd(281.11111111, 281.888888889);
                corrSubSts.Add(sd143);
                subStartEnd sd144 = new subStartEnd(281.888888889, 283.888888889);
                corrSubSts.Add(sd144);
                subStartEnd sd145 = new subStartEnd(283.888888889, 285.666666667);
                corrSubSts.Add(sd145);
                subStartEnd sd146 = new subStartEnd(285.666666667, 287.777777778);
                corrSubSts.Add(sd146);
                subStartEnd sd147 = new subStartEnd(287.777777778, 289.666666667);
                corrSubSts.Add(sd147);
                subStartEnd sd148 = new subStartEnd(289.666666667, 290.444444444);
                corrSubSts.Add(sd148);
                subStartEnd sd149 = new subStartEnd(290.44444444, 292.666666667);
                corrSubSts.Add(sd149);
                subStartEnd sd150 = new subStartEnd(292.666666667, 293.33333333);
                corrSubSts.Add(sd150);

            }
            // Dhanishta's part in Makara runs from Mars to Saturn and ends at 300.
            if (rasiGiven == RasiSanskritNames.Makara && starGiven == NakshatraNames.Dhanishta)
            {
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);

                subStartEnd sd151 = new subStartEnd(293.3333333, 294.11111111);
                corrSubSts.Add(sd151);
                subStartEnd sd152 = new subStartEnd(294.11111111, 296.11111111);
                corrSubSts.Add(sd152);
                subStartEnd sd153 = new subStartEnd(296.11111111, 297.888888889);
                corrSubSts.Add(sd153);
                subStartEnd sd154 = new subStartEnd(297.888888889, 300);
                corrSubSts.Add(sd154);

            }

            // Dhanishta's part in Kumbha runs from Mercury to Moon, covering 300 to 306.6667.
            if (rasiGiven == RasiSanskritNames.Kumbha && starGiven == NakshatraNames.Dhanishta)
            {
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);

                subStartEnd sd155 = new subStartEnd(300, 301.88888888);
                corrSubSts.Add(sd155);
                subStartEnd sd156 = new subStartEnd(301.88888888, 302.666666667);
                corrSubSts.Add(sd156);
                subStartEnd sd157 = new subStartEnd(302.6666666667, 304.888888889);
                corrSubSts.Add(sd157);
                subStartEnd sd158 = new subStartEnd(304.888888889, 305.555555556);
                corrSubSts.Add(sd158);
                subStartEnd sd159 = new subStartEnd(305.555555556, 306.6666666667);
                corrSubSts.Add(sd159);
            }
            // Shatabhisha mirrors Aridra shifted by 240.
            if (rasiGiven == RasiSanskritNames.Kumbha && starGiven == NakshatraNames.Shatabhisha)
            {
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);

                subStartEnd sd161 = new subStartEnd(306.666666667, 308.666666667);
                corrSubSts.Add(sd161);
                subStartEnd sd162 = new subStartEnd(308.666666667, 310.44444444);
                corrSubSts.Add(sd162);
                subStartEnd sd163 = new subStartEnd(310.444444444, 312.555555556);
                corrSubSts.Add(sd163);
                subStartEnd sd164 = new subStartEnd(312.555555556, 314.444444444);
                corrSubSts.Add(sd164);
                subStartEnd sd165 = new subStartEnd(314.444444444, 315.22222222);
                corrSubSts.Add(sd165);
                subStartEnd sd166 = new subStartEnd(315.22222222, 317.444444444);
                corrSubSts.Add(sd166);
                subStartEnd sd167 = new subStartEnd(317.4444444, 318.11111111);
                corrSubSts.Add(sd167);
                subStartEnd sd168 = new subStartEnd(318.11111111, 319.222222222);
                corrSubSts.Add(sd168);
                subStartEnd sd169 = new subStartEnd(319.222222222, 320);
                corrSubSts.Add(sd169);
            }
            // Poorvabhadrapada's part in Kumbha runs from Jupiter through Moon, with Moon clipped
            // at 330.
            if (rasiGiven == RasiSanskritNames.Kumbha && starGiven == NakshatraNames.Poorvabhadrapada)
            {
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);

                subStartEnd sd170 = new subStartEnd(320, 321.777777778);
                corrSubSts.Add(sd170);
                subStartEnd sd171 = new subStartEnd(321.777777778, 323.888888889);
                corrSubSts.Add(sd171);
                subStartEnd sd172 = new subStartEnd(323.888888889, 325.777777778);
                corrSubSts.Add(sd172);
                subStartEnd sd173 = new subStartEnd(325.777777778, 326.555555556);
                corrSubSts.Add(sd173);
                subStartEnd sd174 = new subStartEnd(326.555555556, 328.77777778);
                corrSubSts.Add(sd174);
                subStartEnd sd175 = new subStartEnd(328.7777777778, 329.44444444);
                corrSubSts.Add(sd175);
                subStartEnd sd176 = new subStartEnd(329.44444444, 330);
                corrSubSts.Add(sd176);
            }
            // Poorvabhadrapada's part in Meena holds the rest of Moon from 330, then Mars and
            // Rahu.
            if (rasiGiven == RasiSanskritNames.Meena && starGiven == NakshatraNames.Poorvabhadrapada)
            {
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);

                subStartEnd sd177 = new subStartEnd(330, 330.555555556);
                corrSubSts.Add(sd177);
                subStartEnd sd178 = new subStartEnd(330.555555556, 331.333333333);
                corrSubSts.Add(sd178);
                subStartEnd sd179 = new subStartEnd(331.33333333, 333.333333333);
                corrSubSts.Add(sd179);
            }
            // Uttarabhadrapada mirrors Pushya shifted by 240.
            if (rasiGiven == RasiSanskritNames.Meena && starGiven == NakshatraNames.Uttarabhadrapada)
            {
                subs.Add(PlanetNames.Saturn);
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);

                subStartEnd sd180 = new subStartEnd(333.33333333, 335.44444444);
                corrSubSts.Add(sd180);
                subStartEnd sd181 = new subStartEnd(335.44444444, 337.33333333);
                corrSubSts.Add(sd181);
                subStartEnd sd182 = new subStartEnd(337.33333333, 338.1111111);
                corrSubSts.Add(sd182);
                subStartEnd sd183 = new subStartEnd(338.111111111, 340.333333333);
                corrSubSts.Add(sd183);
                subStartEnd sd184 = new subStartEnd(340.33333333, 341);
                corrSubSts.Add(sd184);
                subStartEnd sd185 = new subStartEnd(341, 342.11111111);
                corrSubSts.Add(sd185);
                subStartEnd sd186 = new subStartEnd(342.11111111, 342.888888889);
                corrSubSts.Add(sd186);
                subStartEnd sd187 = new subStartEnd(342.888888889, 344.888888889);
                corrSubSts.Add(sd187);
                subStartEnd sd188 = new subStartEnd(344.888888889, 346.666666667);
                corrSubSts.Add(sd188);
            }
            // Revati mirrors Ashlesha shifted by 240 and closes the table at 360.
            if (rasiGiven == RasiSanskritNames.Meena && starGiven == NakshatraNames.Revati)
            {
                subs.Add(PlanetNames.Mercury);
                subs.Add(PlanetNames.Ketu);
                subs.Add(PlanetNames.Venus);
                subs.Add(PlanetNames.Sun);
                subs.Add(PlanetNames.Moon);
                subs.Add(PlanetNames.Mars);
                subs.Add(PlanetNames.Rahu);
                subs.Add(PlanetNames.Jupiter);
                subs.Add(PlanetNames.Saturn);

                subStartEnd sd189 = new subStartEnd(346.66666667, 348.555833);
                corrSubSts.Add(sd189);
                subStartEnd sd190 = new subStartEnd(348.555833, 349.33333333);
                corrSubSts.Add(sd190);
                subStartEnd sd191 = new subStartEnd(349.33333333, 351.555555556);
                corrSubSts.Add(sd191);
                subStartEnd sd192 = new subStartEnd(351.555555556, 352.22222222);
                corrSubSts.Add(sd192);
                subStartEnd sd193 = new subStartEnd(352.22222222, 353.33333333);
                corrSubSts.Add(sd193);
                subStartEnd sd194 = new subStartEnd(353.33333333, 354.11111111);
                corrSubSts.Add(sd194);
                subStartEnd sd195 = new subStartEnd(354.11111111, 356.111111111);
                corrSubSts.Add(sd195);
                subStartEnd sd196 = new subStartEnd(356.11111111, 357.888888889);
                corrSubSts.Add(sd196);
                subStartEnd sd197 = new subStartEnd(357.888888889, 360);
                corrSubSts.Add(sd197);
            }

            // Both lists are new on each call. They are empty unless one block above matched, and
            // at most one can match because each block tests a different pair of sign and segment.
            subStartEndLong = corrSubSts;
            return subs;
        }

        /// <summary>
        /// Lists all nine sub-sub intervals of a sub-interval ruled by SL, in increasing longitude.
        /// The pieces are chained from SubStart exactly as in GetSSL, collected in the fixed
        /// Ketu-to-Mercury order, and then rotated so that the list begins with SL. Each entry
        /// carries its planet, start and end.
        /// </summary>
        public static List<subSubStartEnd> subSubLordLongs(PlanetNames SL, double SubStart, double SubEnd, double SubDuration)
        {
            // The returned list; only the rotation loop at the end fills it.
            List<subSubStartEnd> sublong = new List<subSubStartEnd>();
            // Same fractions as GetSSL. They have to stay identical to those, or this list and
            // GetSSL's answer would disagree for the same sub.
            const double fractionForKetu = 0.0583276;
            const double fractionForVenus = 0.1666654;
            const double fractionForSun = 0.0499951;
            const double fractionForMoon = 0.0833327;
            const double fractionForMars = 0.0583276;
            const double fractionForRahu = 0.1499928;
            const double fractionForJup = 0.1333278;
            const double fractionForSat = 0.1583253;
            const double fractionForMer = 0.1416603;
            // Zero initial values as in GetSSL. They remain only when SL matches no case, which
            // produces nine zero-width entries.
            double SSKetuStart = 0.0;
            double SSKetuEnd = 0.0;
            double SSKetuLength = SSKetuEnd - SSKetuStart;
            PlanetNames SSKetu = PlanetNames.Ketu;
            double SSVenusStart = 0.0;
            double SSVenusEnd = 0.0;
            double SSVenusLength = SSVenusEnd - SSVenusStart;
            PlanetNames SSVenus = PlanetNames.Venus;
            double SSSunStart = 0.0;
            double SSSunEnd = 0.0;
            double SSSunLength = SSSunEnd - SSSunStart;
            PlanetNames SSSun = PlanetNames.Venus;
            double SSMoonStart = 0.0;
            double SSMoonEnd = 0.0;
            double SSMoonLength = SSMoonEnd - SSMoonStart;
            PlanetNames SSMoon = PlanetNames.Venus;
            double SSMarsStart = 0.0;
            double SSMarsEnd = 0.0;
            double SSMarsLength = SSMarsEnd - SSMarsStart;
            PlanetNames SSMars = PlanetNames.Venus;
            double SSRahuStart = 0.0;
            double SSRahuEnd = 0.0;
            double SSRahuLength = SSRahuEnd - SSRahuStart;
            PlanetNames SSRahu = PlanetNames.Venus;
            double SSJupStart = 0.0;
            double SSJupEnd = 0.0;
            double SSJupLength = SSJupEnd - SSJupStart;
            PlanetNames SSJup = PlanetNames.Venus;
            double SSSatStart = 0.0;
            double SSSatEnd = 0.0;
            double SSSatLength = SSSatEnd - SSSatStart;
            PlanetNames SSSat = PlanetNames.Venus;
            double SSMerStart = 0.0;
            double SSMerEnd = 0.0;
            double SSMerLength = SSMerEnd - SSMerStart;
            PlanetNames SSMer = PlanetNames.Venus;
            // Each case places SL's piece at SubStart and chains the rest end to start. For
            // Jupiter with SubStart 7.5552 and SubDuration 1.7777, Jupiter ends at 7.7922 and
            // Saturn starts there.
            switch (SL)
            {
                // Ketu case: the pieces already lie in base order, so the rotation below leaves
                // the list unchanged.
                case PlanetNames.Ketu:
                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SubStart;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;
                    break;
                // Venus case: Ketu's piece is chained after Mercury, so after rotation the list
                // ends with Ketu.
                case PlanetNames.Venus:
                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SubStart;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;
                    break;
                case PlanetNames.Sun:
                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SubStart;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;
                    break;
                // For SubStart 3.6665 and SubDuration 1.1111, this case gives Moon to 3.7591, Mars
                // to 3.8239 and Rahu to 3.9906, the same boundaries that GetSSL tests.
                case PlanetNames.Moon:
                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SubStart;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;
                    break;
                case PlanetNames.Mars:
                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SubStart;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;
                    break;
                // Rahu's piece starts the chain. Rahu is index 5 in the cycle array, so the
                // rotation outputs Rahu, Jupiter, Saturn, Mercury, Ketu, Venus, Sun, Moon, Mars.
                case PlanetNames.Rahu:
                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SubStart;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;
                    break;
                case PlanetNames.Jupiter:
                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SubStart;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;
                    break;
                case PlanetNames.Saturn:
                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SubStart;
                    SSSatEnd = SSSatStart + SSSatLength;

                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SSSatEnd;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;
                    break;
                // Mercury is index 8, the last slot, so the rotation moves it to the front and
                // puts Saturn, index 7, at the end.
                case PlanetNames.Mercury:
                    SSMer = PlanetNames.Mercury;
                    SSMerLength = SubDuration * fractionForMer;
                    SSMerStart = SubStart;
                    SSMerEnd = SSMerStart + SSMerLength;

                    SSKetu = PlanetNames.Ketu;
                    SSKetuLength = SubDuration * fractionForKetu;
                    SSKetuStart = SSMerEnd;
                    SSKetuEnd = SSKetuStart + SSKetuLength;

                    SSVenus = PlanetNames.Venus;
                    SSVenusLength = SubDuration * fractionForVenus;
                    SSVenusStart = SSKetuEnd;
                    SSVenusEnd = SSVenusStart + SSVenusLength;

                    SSSun = PlanetNames.Sun;
                    SSSunLength = SubDuration * fractionForSun;
                    SSSunStart = SSVenusEnd;
                    SSSunEnd = SSSunStart + SSSunLength;

                    SSMoon = PlanetNames.Moon;
                    SSMoonLength = SubDuration * fractionForMoon;
                    SSMoonStart = SSSunEnd;
                    SSMoonEnd = SSMoonStart + SSMoonLength;

                    SSMars = PlanetNames.Mars;
                    SSMarsLength = SubDuration * fractionForMars;
                    SSMarsStart = SSMoonEnd;
                    SSMarsEnd = SSMarsStart + SSMarsLength;

                    SSRahu = PlanetNames.Rahu;
                    SSRahuLength = SubDuration * fractionForRahu;
                    SSRahuStart = SSMarsEnd;
                    SSRahuEnd = SSRahuStart + SSRahuLength;

                    SSJup = PlanetNames.Jupiter;
                    SSJupLength = SubDuration * fractionForJup;
                    SSJupStart = SSRahuEnd;
                    SSJupEnd = SSJupStart + SSJupLength;

                    SSSat = PlanetNames.Saturn;
                    SSSatLength = SubDuration * fractionForSat;
                    SSSatStart = SSJupEnd;
                    SSSatEnd = SSSatStart + SSSatLength;
                    break;
            }
            // Built in the fixed order Ketu, Venus, Sun, Moon, Mars, Rahu, Jupiter, Saturn,
            // Mercury whatever SL is, so slot i always holds the planet at cycle[i].
            List<subSubStartEnd> inCycleOrder = new List<subSubStartEnd>();
            subSubStartEnd SSKetu1 = new subSubStartEnd(SSKetu, SSKetuStart, SSKetuEnd);
            inCycleOrder.Add(SSKetu1);
            subSubStartEnd SSKetu2 = new subSubStartEnd(SSVenus, SSVenusStart, SSVenusEnd);
            inCycleOrder.Add(SSKetu2);
            subSubStartEnd SSKetu3 = new subSubStartEnd(SSSun, SSSunStart, SSSunEnd);
            inCycleOrder.Add(SSKetu3);
            subSubStartEnd SSKetu4 = new subSubStartEnd(SSMoon, SSMoonStart, SSMoonEnd);
            inCycleOrder.Add(SSKetu4);
            subSubStartEnd SSKetu5 = new subSubStartEnd(SSMars, SSMarsStart, SSMarsEnd);
            inCycleOrder.Add(SSKetu5);
            subSubStartEnd SSKetu6 = new subSubStartEnd(SSRahu, SSRahuStart, SSRahuEnd);
            inCycleOrder.Add(SSKetu6);
            subSubStartEnd SSKetu7 = new subSubStartEnd(SSJup, SSJupStart, SSJupEnd);
            inCycleOrder.Add(SSKetu7);
            subSubStartEnd SSKetu8 = new subSubStartEnd(SSSat, SSSatStart, SSSatEnd);
            inCycleOrder.Add(SSKetu8);
            subSubStartEnd SSKetu9 = new subSubStartEnd(SSMer, SSMerStart, SSMerEnd);
            inCycleOrder.Add(SSKetu9);

            // Same base order as the slots above. SL's index here is where the chain started, so
            // reading the slots from that index and wrapping round gives increasing longitude.
            PlanetNames[] cycle = { PlanetNames.Ketu, PlanetNames.Venus, PlanetNames.Sun, PlanetNames.Moon, PlanetNames.Mars, PlanetNames.Rahu, PlanetNames.Jupiter, PlanetNames.Saturn, PlanetNames.Mercury };
            // Array.IndexOf returns -1 when SL is not one of the nine planets listed.
            int first = Array.IndexOf(cycle, SL);
            // In that case the list is returned unrotated, starting at the Ketu slot.
            if (first < 0)
                first = 0;
            // Rotation: with SL Jupiter, first is 6, so indexes 6, 7, 8, 0, 1, …, 5 produce
            // Jupiter, Saturn, Mercury, Ketu, Venus, Sun, Moon, Mars, Rahu. The result always has
            // nine entries.
            for (int index = 0; index < inCycleOrder.Count; index++)
                sublong.Add(inCycleOrder[(first + index) % inCycleOrder.Count]);

            // Each entry's start equals the previous entry's end, and the first entry starts at
            // SubStart.
            return sublong;
        }
        #endregion Static Methods

    }
}
