
/*
 * Derives the Fortuna point from an already built Moon, Sun and lagna cusp. Its longitude is the
 * cusp's start longitude plus the Moon's minus the Sun's, reduced with RevAll. It is then resolved
 * into rasi, nakshatra, pada, sub lord and sub-sub lord with the same calls the planet
 * constructors use.
 */
namespace SelbeNia
{
    /// <summary>
    /// A chart point that does not derive from Planet, so it carries none of the dignity flags or
    /// relationship lists.
    /// </summary>
    public class ParsFortuna
    {
        private double[] longitudeDMS = new double[3]; 
        private double[] rasiLongitudeDMSD1 = new double[3];
        private string name;
        private double decimalLongitude;
        private Rasi rasiInD1;
        /// <summary>
        /// Holds RasiSanskritNames.ParsFortuna as a tag, not the rasi the point falls in; RasiInD1
        /// holds that rasi.
        /// </summary>
        private RasiSanskritNames nameOfFortuna; 
        private double rasiLongitude;
        private Nakshatra fortunaNakshatra;
        private int fortunaNakshatraPada;
        private PlanetNames fortunaSubLordName;
        private PlanetNames fortunaSSLord;
        private string fortunaAlias;
        /// <summary>
        /// Not set by the constructor, so it stays 0 until a caller assigns BhavaPosFortuna.
        /// </summary>
        private int bhavaPosFortuna;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public double DecimalLongitude
        {
            get { return decimalLongitude; }
            set { decimalLongitude = value; }
        }
        public double[] LongitudeDMS
        {
            get { return longitudeDMS; }
            set { longitudeDMS = value; }
        }
        public Rasi RasiInD1
        {
            get { return rasiInD1; }
            set { rasiInD1 = value; }
        }
        public RasiSanskritNames NameOfFortuna
        {
            get { return nameOfFortuna; }
            set { nameOfFortuna = value; }
        }
        public double RasiLongitude
        {
            get { return rasiLongitude; }
            set { rasiLongitude = value; }
        }
        public double[] RasiLongitudeDMSD1
        {
            get { return rasiLongitudeDMSD1; }
            set { rasiLongitudeDMSD1 = value; }
        }
        public Nakshatra FortunaNakshatra
        {
            get { return fortunaNakshatra; }
            set { fortunaNakshatra = value; }
        }
        public int FortunaNakshatraPada
        {
            get { return fortunaNakshatraPada; }
            set { fortunaNakshatraPada = value; }
        }
        public PlanetNames FortunaSubLordName
        {
            get { return fortunaSubLordName; }
            set { fortunaSubLordName = value; }
        }
        public PlanetNames FortunaSSLord
        {
            get { return fortunaSSLord; }
            set { fortunaSSLord = value; }
        }
        public string FortunaAlias
        {
            get { return fortunaAlias; }
            set { fortunaAlias = value; }
        }
        public int BhavaPosFortuna
        {
            get { return bhavaPosFortuna; }
            set { bhavaPosFortuna = value; }
        }
        /// <summary>
        /// All three arguments are dereferenced straight away, so a null one throws
        /// NullReferenceException.
        /// </summary>
        public ParsFortuna(Moon CurrentMoonPlanet, Sun CurrentSunPlanet, HouseCusp CurrentLagna)
        {
            double begRaw;

            Name = "Fortuna";

            // Example: cusp 100, Moon 50 and Sun 200 give -50, so the RevAll reduction on the next
            // line is needed before any lookup uses the value.
            begRaw = CurrentLagna.CuspDecimalStartLongitude + CurrentMoonPlanet.PlanetDecimalLongitude - CurrentSunPlanet.PlanetDecimalLongitude;
            DecimalLongitude = BasicCalculator.RevAll(begRaw, 360);
            FortunaAlias = "Fo"; 

            nameOfFortuna = RasiSanskritNames.ParsFortuna; 
            LongitudeDMS = BasicCalculator.DecimalToDMSHMS(DecimalLongitude);
            // The out arguments write rasiLongitude and rasiLongitudeDMSD1 straight into the
            // backing fields, replacing the arrays their initializers created.
            RasiInD1 = Rasi.GetRasi(DecimalLongitude, out rasiLongitude, out rasiLongitudeDMSD1);

            FortunaNakshatra = Nakshatra.GetNakshatra(DecimalLongitude, out fortunaNakshatraPada);
            FortunaSubLordName = Nakshatra.GetSubLordName(DecimalLongitude);
            double begLord, begRemDuration, endLord;
            // The out overload supplies the duration values that GetSSL needs. FortunaSubLordName
            // above comes from the one-argument overload.
            PlanetNames mLord = Nakshatra.GetSubLordName(DecimalLongitude, out begRemDuration, out endLord, out begLord);
            PlanetNames sslord = Nakshatra.GetSSL(DecimalLongitude, mLord, begRemDuration, endLord, begLord);
            FortunaSSLord = sslord;

        }
      }
}
