namespace SelbeNia
{
    /// <summary>
    /// Members start at 0, so Sun is 0 here but 1 in PlanetNames; converting needs
    /// (PlanetNames)((int)abbreviation + 1).
    /// </summary>
    public enum PlanetAbbreviations // These are the trivial description of a planetary body involved in the calculation
    {
        Sun,
        Moo,
        Mer,
        Ven,
        Mar,
        Jup,
        Sat,
        Rah,
        Ket,
        Ura,
        Nep,
        Plu
    }

    /// <summary>
    /// Numbered from 1, so default(PlanetNames) is 0 and matches no member. An unassigned field of
    /// this type reads as undefined, not as Sun.
    /// </summary>
    public enum PlanetNames // enumeration describing the planetNames
    {
        Sun = 1,
        Moon,
        Mercury,
        Venus,
        Mars,
        Jupiter,
        Saturn,
        Rahu,
        Ketu,
        Uranus,
        Neptune,
        Pluto
    }

    /// <summary>
    /// Values 1 to 9 match PlanetNames member for member, e.g. Kuja = 5 = Mars. Uranus, Neptune and
    /// Pluto (10 to 12) have no member here.
    /// </summary>
    public enum PlanetSanskritNames //enumeration of the Sanskrit names of the planets
    {
        Ravi = 1,
        Chandra,
        Budha,
        Sukra,
        Kuja,
        Guru,
        Shani,
        Rahu,
        Ketu
    }

    /// <summary>
    /// D is 0, so an unassigned motion field reads as direct.
    /// </summary>
    public enum PlanetMotion // A planet is in retrograde or direct motion
    {
        D,
        R
    }

    /// <summary>
    /// The twelve signs take 1 to 12. None = 13 and ParsFortuna = 14 sit after them, so a loop over
    /// the signs should stop at Meena rather than run over every member.
    /// </summary>
    public enum RasiSanskritNames //enumeration of the sanskrit names of the rasis
    {
        Mesha = 1,
        Vrishabha,
        Mithuna,
        Kataka,
        Simha,
        Kanya,
        Tula,
        Vrischika,
        Dhanus,
        Makara,
        Kumbha,
        Meena,
        None,
        ParsFortuna
    }

    /// <summary>
    /// Shares 1 to 13 with RasiSanskritNames, so a cast between the two keeps the sign. ParsFortuna
    /// (14) has no member here.
    /// </summary>
    public enum RasiEnglishNames //enumeration of the english names of the rasis
    {
        Aries = 1,
        Taurus,
        Gemini,
        Cancer,
        Leo,
        Virgo,
        Libra,
        Scorpio,
        Saggitarius,
        Capricorn,
        Aquarius,
        Pisces,
        None
    }

    /// <summary>
    /// Only 1 to 12, with no None, so casting None from the other rasi enums yields an undefined
    /// value.
    /// </summary>
    public enum RasiShapeNames // enumeration of the shapes of the rasis
    {
        Ram = 1,
        Bull,
        Twins,
        Crab,
        Lion,
        Virgin,
        Balance,
        Scorpion,
        HorseManwitharrow,
        Crocodile,
        WaterCarrier,
        TwoFishes
    }

    /// <summary>
    /// Zero based. For a rasi numbered from 1, (rasi - 1) % 3 gives this value. For example, Simha
    /// = 5 gives 4 % 3 = 1, Sthira.
    /// </summary>
    public enum RasiMobility //Each rasi has a mobility
    {
        Chara,//Movable
        Sthira,//Unmovable
        Dwiswabhava//Dual
    }

    public enum RasiUdayaNames//Each rasi has a udaya name, which describes the nature of rising of the rasi
    {
        Shirshodaya, //body rises with head initially
        Prishtodaya, //body rises with back initially
        Ubhayodaya //body rises with face and back in a uniform manner
    }

    public enum RasiEvenOdd//enumeration describing the odd/even nature of the rasis
    {
        /// <summary>
        /// Even is 1 and Odd is 2, so neither value is the remainder of a rasi number divided by 2.
        /// Compare by member, not by rasi % 2.
        /// </summary>
        Even = 1,
        Odd
    }

    public enum TimeOfDay//enumeration describing how the planets are disposed off during day and night
    {
        Diurnal,//Planet is strong during the day
        Nocturnal,//Planet is strong during the night
        Twilight //Planet is strong during dawn and dusk
    }

    public enum PlanetNatureNames // These are the description of the nature of a planet
    {
        Benefic,
        Malefic,
        Variable,
        Benefic_With_Benefics_Malefic_With_Malefics,
        Waxing_Benefic_Waning_Malefic
    }

    public enum PlanetShapeNames // enumeration of the body shapes
    {
        Quadrangular,
        Circular,
        Triangular,
        Octogonal,
        DrumShaped,
        Elliptical,
        WindowLike,
        Line
    }

    public enum NatureNames // enumeration of the nature and character of person
    {
        Soumya,
        Krura,
        Ubhaya
    }

    public enum GenderNames // Gender classification
    {
        Male,
        Female,
        Eunuch
    }

    public enum CasteNames // The caste of the person - a major division of the hinduism
    {
        Brahmana,
        Kshatriya,
        Vaishya,
        Sudra,
        Chaandala,
        MixedCaste
    }

    public enum BodyHumors // The classification of humans as per the symptoms, the doshaas
    {
        Vaata,
        Pitta,
        Kapha,
        VaataPitta,
        VaataKapha,
        PittaKapha,
        MixedHumors
    }

    public enum HoraNames // description of the names given for the hora planetary rulers
    {
        SunHora,
        MoonHora
    }

    /// <summary>
    /// Lagna is 0, so the house number is the value plus one. For example, TenthCusp = 9.
    /// </summary>
    public enum HouseCuspNames // The names of the house cusps in order
    {
        Lagna,
        SecondCusp,
        ThirdCusp,
        FourthCusp,
        FifthCusp,
        SixthCusp,
        SeventhCusp,
        EigthCusp,
        NinthCusp,
        TenthCusp,
        EleventhCusp,
        TwelfthCusp
    }

    /// <summary>
    /// Ashwini is 1 and Revati is 27. With this numbering, (n - 1) % 9 gives the MahadashaNames
    /// index. For example, Magha = 10 gives 0, Ketu.
    /// </summary>
    public enum NakshatraNames // The names of the 27 nakshatra in order
    {
        Ashwini = 1,
        Bharani,
        Krittika,
        Rohini,
        Mrigashira,
        Aridra,
        Punarvasu,
        Pushya,
        Ashlesha,
        Magha,
        PoorvaPhalguni,
        UttaraPhalguni,
        Hasta,
        Chitra,
        Swati,
        Vishakha,
        Anuradha,
        Jyesta,
        Moola,
        Poorvaashada,
        Uttaraashada,
        Shravana,
        Dhanishta,
        Shatabhisha,
        Poorvabhadrapada,
        Uttarabhadrapada,
        Revati
    }

    public enum NakshatraYogas // The names of the nakshatra yogas based on the vaara nakshtra combinations
    {
        /// <summary>
        /// Numbered 1 to 27, like NakshatraNames, with a default of 0 that matches no member.
        /// </summary>
        Vishakambha = 1,
        Preeti,
        Ayushman,
        Sowbhagya,
        Shobhana,
        Atiganda,
        Sukarma,
        Dhriti,
        Shoola,
        Ganda,
        Vriddhi,
        Dhruva,
        Vyaghata,
        Harshana,
        Vajra,
        Siddhi,
        Vyatipata,
        Variyan,
        Parigha,
        Shiva,
        Siddha,
        Sadhya,
        Shubha,
        Shukla,
        Brahma,
        Indra,
        Vaidhriti
    }

    public enum NakshatraPowers // The powers associated with each of the nakshatras
    {
        Healing,
        Removing,
        Burning,
        Growing,
        Enjoying,
        Achieving,
        Revitalizing,
        CreationofSpiritualEnergy,
        DestructionofSpirituality,
        SpiritualRebirth,
        Procreating,
        Prospering,
        Gaining,
        Transforming,
        Harvesting,
        Abundance,
        Heroism,
        Clearing,
        Invigorating,
        Victory,
        ConnectingPeople,
        Joining,
        Uprising,
        Stabilizing,
        Nourishing
    }

    public enum PadaStatusNames//the kshetra pada names enumerated
    {
        /// <summary>
        /// Explicit values keep each number fixed if members are reordered.
        /// </summary>
        Dwipada = 0,//two footed
        Chatushpada = 1, //four footed 
        Keeta = 2,//insects
        Jalachara = 3//fishes
    }

    public enum DashaSystems // description of the various available dasha systems
    {
        VimshottariDasha,
        AshtottariDasha,
        KalachakraDasha,
        NarayanaDasha,
        YoginiDasha,
        UduDasha
    }

    /// <summary>
    /// Zero based. AntaraDashaNames, PratyantaradashaNames and SookshmaNames list the planets in
    /// this same order, so one index selects the same planet in all four.
    /// </summary>
    public enum MahadashaNames // Describes the 9 planetary mahadashas in the dasha order
    {
        KetuMahadasha,
        VenusMahadasha,
        SunMahadasha,
        MoonMahadasha,
        MarsMahadasha,
        RahuMahadasha,
        JupiterMahadasha,
        SaturnMahadasha,
        MercuryMahadasha
    }

    public enum AntaraDashaNames //Describes the 9 planetary antardashas
    {
        KetuAntaradasha,
        VenusAntaradasha,
        SunAntaradasha,
        MoonAntaradasha,
        MarsAntaradasha,
        RahuAntaradasha,
        JupiterAntaradasha,
        SaturnAntaradasha,
        MercuryAntaradasha
    }

    public enum PratyantaradashaNames //Describes the 9 planetary pratyantaradashas
    {
        KetuPratyantaradasha,
        VenusPratyantaradasha,
        SunPratyantaradasha,
        MoonPratyantaradasha,
        MarsPratyantaradasha,
        RahuPratyantaradasha,
        JupiterPratyantaradasha,
        SaturnPratyantaradasha,
        MercuryPratyantaradasha
    }

    public enum SookshmaNames //Describes the 9 planetary sookshmas
    {
        KetuSookshma,
        VenusSookshma,
        SunSookshma,
        MoonSookshma,
        MarsSookshma,
        RahuSookshma,
        JupiterSookshma,
        SaturnSookshma,
        MercurySookshma,
    }

    public enum HinduWeekDays //describes the names of the weekdays
    {
        /// <summary>
        /// Sunday comes first, as in System.DayOfWeek, so both enums share the values 0 to 6, e.g.
        /// Sthiravasara = 6 = Saturday.
        /// </summary>
        Bhanuvasara,
        Somavasara,
        Bhoumavasara,
        Budhavasara,
        Brihaspativasara,
        Sukravasara,
        Sthiravasara
    }

    public enum AyanamshaNames //describes the names of the 9 ayanamshaas available for use in calculations
    {
        /// <summary>
        /// Values 0 to 8 are consecutive and UserDefined jumps to 255. A number from 9 to 254 casts
        /// to no defined member, and Enum.IsDefined returns false for it.
        /// </summary>
        FeganBradley,
        Lahiri,
        Deluce,
        Raman,
        UshaShashi,
        Krishnamurthi,
        DjwhalKhul,
        Yukteshwar,
        JNBhasin,
        UserDefined = 255
    }

    public enum DevaNames //describes the names of the 33 core deities to whom the planets are dedicated
    {
        AshwiniKumaras,
        Yama,
        Agni,
        Prajapati,
        Soma,
        Rudra,
        Aditi,
        Brihaspati,
        Nagadevata,
        Pitrudevata,
        Aryaman,
        Bhagadeva,
        Savitru,
        Twashtara,
        Vayu,
        Indra,
        Mitra,
        Nirraruti,
        Aapas,
        VishwaDeva,
        Vishnu,
        Vasu,
        AjaEkapada,
        AhirBudhnya,
        Pushana,
        Saraswati,
        Lakshmi,
        Lalitha,
        Rajarajeshwari,
        Tripurasundari,
        Kaali,
        Durga,
        Varuna
    }

    public enum StatureNames // describes the liniar dimensions of statuses
    {
        Short,
        Tall,
        Medium,
        Crooked
    }

    public enum ColorNames // describes the colour hues
    {
        Red,
        White,
        Green,
        Pink,
        Brown,
        Grey,
        VariableColor,
        Black,
        DeepBlue,
        GoldenYellow,
        DarkBrown,
        DarkRed
    }

    public enum SensesNames // describes the sense organs
    {
        Vision,
        Hearing,
        Touch,
        Taste,
        Smell
    }

    public enum GemStoneNames // describes the gem-stone names
    {
        Ruby,
        Pearl,
        Coral,
        Emerald,
        Topaz,
        Diamond,
        Sapphire,
        Gomedha,
        CatsEye
    }

    public enum MetalNames // describes the metal names
    {
        Copper,
        BellMetal,
        Lead,
        Gold,
        Silver,
        Iron
    }

    public enum TasteNames // describes the tastes names
    {
        Pungent,
        Saltish,
        Bitter,
        MixedTaste,
        Sweet,
        Sour,
        Astringent
    }

    public enum AnimalNames // describes the animal names
    {
        Horse,
        Elephant,
        Goat,
        Serpent,
        Dog,
        Cat,
        Rat,
        Cow,
        Buffalo,
        Tiger,
        Deer,
        Monkey,
        Mongoose,
        Lion
    }

    public enum DhatuNames // describes the names of seven elements in the human body
    {
        Raktadhatu,
        Mamsadhatu,
        Medodhatu,
        Majjadhatu,
        Sukradhatu,
        Astidhatu,
        Twakdhatu
    }

    public enum LifeAims // describes the main aims of the human behavior
    {
        Dharma,
        Artha,
        Kama,
        Mooksha
    }

    public enum PanchaTatwaNames
    {
        Agni,
        Prithvi,
        Vayu,
        Jala,
        Aaksha
    }

    public enum SeasonNames //describes the names of the six indian seasons
    {
        Vasantharitu,
        Greeshmaritu,
        Varsharitu,
        Sharadritu,
        Hemantharitu,
        Shishiraritu
    }

    public enum AbodeNames // describes places of planetary influences
    {
        Forests,
        FieldsAndMeadows,
        BedRoom,
        Floor,
        Pond,
        MountainCaves,
        LandWithWaterAndVegetation,
        MarketPlace,
        Hole,
        BattleField,
        ForestWithWater,
        PlaceOfPotters,
        Water,
        Garbage,
        Temple,
        Library,
        LearningCentre
    }

    public enum Directions // describes the directions in space
    {
        North,
        South,
        East,
        West
    }

    public enum RelationshipNames // describes the names of relationships
    {
        Father,
        Mother,
        YoungerBrothersSisters,
        ElderBrother,
        Children,
        Wife,
        MaternalUncle,
        PaternalGrandfather,
        PaternalGrandmother,
        MaternalGrandfather,
        MaternalGrandmother,
        PaternalUncle,
        PaternalAunt,
        MaternalAunt,
        AdoptedSon,
        Servant,
        Son,
        Daughter,
        DaughterInLaw,
        SonInLaw,
        Teacher,
        TeachersWife,
        TeachersHusband,
        SpiritualTeacher
    }

    public enum PanchaDevataNames // describes the five deities
    {
        Surya,
        Ambika,
        Shakti,
        Vishnu,
        VigneshVishwakarma
    }

    public enum TriGunas // describes the three partitions of trigunas
    {
        Satwaguna,
        Rajoguna,
        Tamoguna
    }

    public enum CabinetRanks // describes the types of cabinet ranks
    {
        King,
        Queen,
        Prince,
        Minister,
        Servant,
        CommanderInChief
    }

    public enum BodyPartsKalapurusha // describes the names of the body parts of the kalaapurusha
    {
        Head,
        NeckRegion,
        Arms,
        Heart,
        Stomach,
        Waist,
        Naval,
        PrivateParts,
        Thighs,
        Legs,
        Ankles,
        Feet,
        Eyes,
        Nose,
        BonesAndJoints,
        Hands
    }

    public enum ChartStyles // describes the names of the 5 zodiac chart styles
    {
        /// <summary>
        /// Explicit values, so changing one changes the meaning of any stored or passed style
        /// number.
        /// </summary>
        SouthIndian = 0,
        NorthIndian = 1,
        EastIndian = 2,
        Kerala = 3,
        Circular = 4
    }

    public enum HouseSystems // There are 11 house systems available for varIous purposes
    {
        /// <summary>
        /// Each system has an explicit value from 0 to 10. Alcabitus and Horizontal carry theirs as
        /// well, even without a trailing comment.
        /// </summary>
        Placidus = 0, // 0
        Sripathi_Porphyry = 1, // 1
        Koch = 2, // 2
        EqualHouse = 3, // 3
        Regiomontanus = 4, // 4
        Campanus = 5, // 5
        Topocentric = 6, // 6
        Alcabitus = 7,
        Morinus = 8, // 8
        Horizontal = 9,
        VedicWholeSign = 10 // 10
    }

    public enum TithiNames // There are 30 tithis mentioned in all the astrological texts
    {
        /// <summary>
        /// Each paksha has 15 members. Value / 15 gives the paksha (0 Sukla, 1 Krishna) and value %
        /// 15 the day within it. For example, 22 gives Krishna paksha, day 7, the same position as
        /// SuklaPakshaAshtami.
        /// </summary>
        SuklaPakshaPrathama = 0,
        SuklaPakshaDwiteeya = 1,
        SuklaPakshaTriteeya = 2,
        SuklaPakshaChaturthi = 3,
        SuklaPakshaPanchami = 4,
        SuklaPakshaShashti = 5,
        SuklaPakshaSaptami = 6,
        SuklaPakshaAshtami = 7,
        SuklaPakshaNavami = 8,
        SuklaPakshaDashami = 9,
        SuklaPakshaEkadashi = 10,
        SuklaPakshaDwadashi = 11,
        SuklaPakshaTrayodashi = 12,
        SuklaPakshaChaturdashi = 13,
        /// <summary>
        /// Poornima takes the fifteenth Sukla slot and Amaavasya the fifteenth Krishna slot, so
        /// both pakshas keep the same length.
        /// </summary>
        Poornima = 14,
        KrishnaPakshaPrathama = 15,
        KrishnaPakshaDwiteeya = 16,
        KrishnaPakshaTriteeya = 17,
        KrishnaPakshaChaturthi = 18,
        KrishnaPakshaPanchami = 19,
        KrishnaPakshaShashti = 20,
        KrishnaPakshaSaptami = 21,
        KrishnaPakshaAshtami = 22,
        KrishnaPakshaNavami = 23,
        KrishnaPakshaDashami = 24,
        KrishnaPakshaEkadashi = 25,
        KrishnaPakshaDwadashi = 26,
        KrishnaPakshaTrayodashi = 27,
        KrishnaPakshaChaturdashi = 28,
        Amaavasya = 29
    }

    /// <summary>
    /// Enums that define astrological system
    /// </summary>
    public enum AstroSystem
    {
        /// <summary>
        /// Explicit values, so reordering keeps each system's number.
        /// </summary>
        KrishnamurthiPaddhathi = 0,
        VedicAstrology = 1,
        KPHorary = 2,
        VedicPransa = 3,
        ElectionalAstrology = 4
    }

}
