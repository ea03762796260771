using System;
using System.Windows.Forms;


namespace SelbeNia
{
	public partial class Chart {
		/// <summary>
		/// In a rotated chart these twelve hold the rotated cusps, numbered 1 to 12 by array
		/// position, so currentLagnaCusp is the new lagna.
		/// </summary>
		public HouseCusp currentLagnaCusp;
		public HouseCusp currentSecondCusp;
		public HouseCusp currentThirdCusp;
		public HouseCusp currentFourthCusp; 
		public HouseCusp currentFifthCusp;
		public HouseCusp currentSixthCusp;
		public HouseCusp currentSeventhCusp;
		public HouseCusp currentEigthCusp;
		public HouseCusp currentNinthCusp;
		public HouseCusp currentTenthCusp;
		public HouseCusp currentEleventhCusp;
		public HouseCusp currentTwelfthCusp;
		public Sun currentSunPlanet;
		public Moon currentMoonPlanet;
		public Mercury currentMercuryPlanet;
		public Venus currentVenusPlanet;
		public Mars currentMarsPlanet;
		public Jupiter currentJupiterPlanet;
		public Saturn currentSaturnPlanet;
		public Rahu currentRahuPlanet;
		public Ketu currentKetuPlanet;
		public Uranus currentUranusPlanet;
		public Neptune currentNeptunePlanet;
		public Pluto currentPlutoPlanet;
		/// <summary>
		/// The rotated constructor sets this to the same object as currentLagnaCusp, so horary RPs
		/// follow the rotated lagna.
		/// </summary>
		public HouseCusp lagCuspForHoraryRP;
		public ParsFortuna currentFortuna;
		public DateTime chartDateTime;
		public String chartPlaceName;
		public String chartRegionName;
		public String chartCountryName;
		public double chartLongitude;
		public double chartLatitude;
		/// <summary>
		/// After the rotated constructor runs, this holds the given offset plus chartTimeCorr.
		/// </summary>
		public double chartGMTOffSet;
		public Int32 chartHouseMode;
		public Int32 chartAyanamshaMode;
		public Boolean chartUseDiscCentreSunRise;
		public Double chartConjunctionOrb;		
		public string chartEphePath;
		public Boolean PlanetsAspectingABhavaAreSignificators;
		// Chart type is defined as follows
		// 1 = Natal Chart which was cast at the *precise moment* given or calculated from the RP of date
		// 2 = Horary Chart cast according to GSP Derived methods - of the IIIrd house cusp
		// 3 = Horary Chart cast according to Bangalore Venkatramana style
		public Int32 ChartType;
		public Int32  HoraryNumber;
		public String LabelToFill;
		public Boolean TrueNodePositions;
		//Some data from the Panchangam calculation is stored in the Chart Class
		public Double chartTimeCorr;
		public Double DefaultYearConstant;
		/// <summary>
		/// Computed from the parts of chartDateTime and the corrected offset.
		/// </summary>
		public Double ChartAyanValue;
		public Panchangam currentChartPanchangam;
		/// <summary>
		/// These seven lords are the list checked against the stars and subs of retrograde planets.
		/// </summary>
		public PlanetNames dayLord;
		public PlanetNames lagnaStarLord;
		public PlanetNames lagnaSignLord;
		public PlanetNames moonStarLord;
		public PlanetNames moonSignLord;
		public PlanetNames lagnaSubLord;
		public PlanetNames moonSubLord;
		// This stores the RPs at the moment of casting
		public DateTime TimeOfCasting;
		public RulingPlanetsForAMoment CastingTimeRPs;
		//The true rahu and ketu agents are stored below
		public Boolean RahuAgentForSun;
		public Boolean RahuAgentForMoon;
		public Boolean RahuAgentForMercury;
		public Boolean RahuAgentForVenus;
		public Boolean RahuAgentForMars;
		public Boolean RahuAgentForJupiter;
		public Boolean RahuAgentForSaturn;
		//Now the Ketu Counterparts
		public Boolean KetuAgentForSun;
		public Boolean KetuAgentForMoon;
		public Boolean KetuAgentForMercury;
		public Boolean KetuAgentForVenus;
		public Boolean KetuAgentForMars;
		public Boolean KetuAgentForJupiter;
		public Boolean KetuAgentForSaturn;
		// Rahu-Ketu substitutes for the lagna and each house cusp.
		// These substitutes are similar planets assigned in accordance to the 
		// Rahu-Ketu lords.
		public PlanetNames RSLagna;
		public PlanetNames RSIICusp;
		public PlanetNames RSIIICusp;
		public PlanetNames RSIVCusp;
		public PlanetNames RSVCusp;
		public PlanetNames RSVICusp;
		public PlanetNames RSVIICusp;
		public PlanetNames RSVIIICusp;
		public PlanetNames RSIXCusp;
		public PlanetNames RSXCusp;
		public PlanetNames RSXICusp;
		public PlanetNames RSXIICusp;
		public VimDasha ChartVimDasha;
		/// <summary>
		/// LagnaMovedTo is only used in RotatedChartLabel; the cusp order passed in is what decides
		/// the rotation.
		/// </summary>
		public Boolean IsRotatedChart;
		public Int32 LagnaMovedTo;
		public String RotatedChartLabel;
	}
}
