/*
 * Builds a complete chart for one moment and place, all inside the constructor. It computes twelve
 * house cusps and twelve bodies and places each body and the Pars Fortuna in a house. It then
 * records sign-based aspects, sets benefic and combust flags, and finds ruling planets that sit in
 * the star or sub of a retrograde planet. Finally it runs a fixed chain of Set methods that fill
 * the many public lists declared here. Each step reads results of earlier ones: for example, the
 * cusps, Moon and Sun are built before the Fortuna, and planets' signs exist before aspects. The
 * public fields are the shared state that the other parts of the partial class read and fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SelbeNia
{
    public partial class Chart
    {
        /// <summary>
        /// All twelve computed bodies, Sun through Pluto, in the order the constructor adds them.
        /// That order is what links entry l of the house-position array back to a planet.
        /// </summary>
        public List<Planet> allPlanets = new List<Planet>();
        /// <summary>
        /// The first nine of those bodies, Sun through Ketu, leaving out Uranus, Neptune and Pluto.
        /// </summary>
        public List<Planet> allNinePlanets = new List<Planet>();
        /// <summary>
        /// The twelve cusps in number order, so index k holds cusp k + 1. The house calculation in
        /// the constructor reads them by that index.
        /// </summary>
        public List<HouseCusp> allCusps = new List<HouseCusp>();
        /// <summary>
        /// Cusps owned by each of Sun to Saturn. The constructor passes these fields to
        /// GetListsOfCuspsOwned as out arguments, so these initial empty lists are replaced by
        /// whatever that call assigns.
        /// </summary>
        public List<HouseCusp> sunOwnedCusps = new List<HouseCusp>();
        public List<HouseCusp> moonOwnedCusps = new List<HouseCusp>();
        public List<HouseCusp> mercuryOwnedCusps = new List<HouseCusp>();
        public List<HouseCusp> venusOwnedCusps = new List<HouseCusp>();
        public List<HouseCusp> marsOwnedCusps = new List<HouseCusp>();
        public List<HouseCusp> jupiterOwnedCusps = new List<HouseCusp>();
        public List<HouseCusp> saturnOwnedCusps = new List<HouseCusp>();
        /// <summary>
        /// Chart-level aspect results stored as untyped ArrayLists. The PlanetsAspectedBy lists
        /// hold Planet objects, and each addition is mirrored into the matching list on the
        /// aspecting planet. Mars, Jupiter and Saturn get one list per aspect count; every other
        /// aspecting body gets one list.
        /// </summary>
        public ArrayList PlanetsAspectedBySun = new ArrayList();
        public ArrayList PlanetsAspectedByMoon = new ArrayList();
        public ArrayList PlanetsAspectedByMercury = new ArrayList();
        public ArrayList PlanetsAspectedByVenus = new ArrayList();
        public ArrayList PlanetsAspectedByMarsSeventhAspect = new ArrayList();
        public ArrayList PlanetsAspectedByMarsFourthAspect = new ArrayList();
        public ArrayList PlanetsAspectedByMarsEigthAspect = new ArrayList();
        public ArrayList PlanetsAspectedByJupiterSeventhAspect = new ArrayList();
        public ArrayList PlanetsAspectedByJupiterFifthAspect = new ArrayList();
        public ArrayList PlanetsAspectedByJupiterNinthAspect = new ArrayList();
        public ArrayList PlanetsAspectedBySaturnSeventhAspect = new ArrayList();
        public ArrayList PlanetsAspectedBySaturnThirdAspect = new ArrayList();
        public ArrayList PlanetsAspectedBySaturnTenthAspect = new ArrayList();
        public ArrayList PlanetsAspectedByRahu = new ArrayList();
        public ArrayList PlanetsAspectedByKetu = new ArrayList();
        /// <summary>
        /// These cusp lists store CuspNumber values rather than cusp objects. Several cusps can lie
        /// in one sign, so a single aspect can add more than one number.
        /// </summary>
        public ArrayList CuspsAspectedBySun = new ArrayList();
        public ArrayList CuspsAspectedByMoon = new ArrayList();
        public ArrayList CuspsAspectedByMercury = new ArrayList();
        public ArrayList CuspsAspectedByVenus = new ArrayList();
        public ArrayList CuspsAspectedByMarsSeventhAspect = new ArrayList();
        public ArrayList CuspsAspectedByMarsFourthAspect = new ArrayList();
        public ArrayList CuspsAspectedByMarsEigthAspect = new ArrayList();
        public ArrayList CuspsAspectedByJupiterSeventhAspect = new ArrayList();
        public ArrayList CuspsAspectedByJupiterFifthAspect = new ArrayList();
        public ArrayList CuspsAspectedByJupiterNinthAspect = new ArrayList();
        public ArrayList CuspsAspectedBySaturnSeventhAspect = new ArrayList();
        public ArrayList CuspsAspectedBySaturnThirdAspect = new ArrayList();
        public ArrayList CuspsAspectedBySaturnTenthAspect = new ArrayList();
        public ArrayList CuspsAspectedByRahu = new ArrayList();
        public ArrayList CuspsAspectedByKetu = new ArrayList();
        /// <summary>
        /// Names of ruling planets that sit in a nakshatra returned for a retrograde planet, and
        /// names of ruling planets whose sub lord is a retrograde planet. Both are filled near the
        /// end of the constructor.
        /// </summary>
        public List<PlanetNames> planetsInStarOfRetro = new List<PlanetNames>();
        public List<PlanetNames> planetsInSubOfRetro = new List<PlanetNames>();
        public List<Planet> PlanetsForWhomRahuIsAgent = new List<Planet>();
        public List<Planet> PlanetsForWhomKetuIsAgent = new List<Planet>();
        /// <summary>
        /// Five integer lists per body, in the same suffix pattern, repeated for each of the nine
        /// bodies from Sun to Ketu.
        /// </summary>
        public List<int> sunVSSFor = new List<int>();
        public List<int> sunSSFor = new List<int>();
        public List<int> sunISFor = new List<int>();
        public List<int> sunRSFor = new List<int>();
        public List<int> sunSLFor = new List<int>();
        public List<int> moonVSSFor = new List<int>();
        public List<int> moonSSFor = new List<int>();
        public List<int> moonISFor = new List<int>();
        public List<int> moonRSFor = new List<int>();
        public List<int> moonSLFor = new List<int>();
        public List<int> mercuryVSSFor = new List<int>();
        public List<int> mercurySSFor = new List<int>();
        public List<int> mercuryISFor = new List<int>();
        public List<int> mercuryRSFor = new List<int>();
        public List<int> mercurySLFor = new List<int>();
        public List<int> venusVSSFor = new List<int>();
        public List<int> venusSSFor = new List<int>();
        public List<int> venusISFor = new List<int>();
        public List<int> venusRSFor = new List<int>();
        public List<int> venusSLFor = new List<int>();
        public List<int> marsVSSFor = new List<int>();
        public List<int> marsSSFor = new List<int>();
        public List<int> marsISFor = new List<int>();
        public List<int> marsRSFor = new List<int>();
        public List<int> marsSLFor = new List<int>();
        public List<int> jupiterVSSFor = new List<int>();
        public List<int> jupiterSSFor = new List<int>();
        public List<int> jupiterISFor = new List<int>();
        public List<int> jupiterRSFor = new List<int>();
        public List<int> jupiterSLFor = new List<int>();
        public List<int> saturnVSSFor = new List<int>();
        public List<int> saturnSSFor = new List<int>();
        public List<int> saturnISFor = new List<int>();
        public List<int> saturnRSFor = new List<int>();
        public List<int> saturnSLFor = new List<int>();
        public List<int> rahuVSSFor = new List<int>();
        public List<int> rahuSSFor = new List<int>();
        public List<int> rahuISFor = new List<int>();
        public List<int> rahuRSFor = new List<int>();
        public List<int> rahuSLFor = new List<int>();
        public List<int> ketuVSSFor = new List<int>();
        public List<int> ketuSSFor = new List<int>();
        public List<int> ketuISFor = new List<int>();
        public List<int> ketuRSFor = new List<int>();
        public List<int> ketuSLFor = new List<int>();
        /// <summary>
        /// Three planet lists for each of the twelve cusps, Lagna and cusps II to XII, using the
        /// same VSS, SS and IS prefixes as the per-planet lists above.
        /// </summary>
        public List<Planet> VSSLagna = new List<Planet>();
        public List<Planet> SSLagna = new List<Planet>();
        public List<Planet> ISLagna = new List<Planet>();
        public List<Planet> VSSIICusp = new List<Planet>();
        public List<Planet> SSIICusp = new List<Planet>();
        public List<Planet> ISIICusp = new List<Planet>();
        public List<Planet> VSSIIICusp = new List<Planet>();
        public List<Planet> SSIIICusp = new List<Planet>();
        public List<Planet> ISIIICusp = new List<Planet>();
        public List<Planet> VSSIVCusp = new List<Planet>();
        public List<Planet> SSIVCusp = new List<Planet>();
        public List<Planet> ISIVCusp = new List<Planet>();
        public List<Planet> VSSVCusp = new List<Planet>();
        public List<Planet> SSVCusp = new List<Planet>();
        public List<Planet> ISVCusp = new List<Planet>();
        public List<Planet> VSSVICusp = new List<Planet>();
        public List<Planet> SSVICusp = new List<Planet>();
        public List<Planet> ISVICusp = new List<Planet>();
        public List<Planet> VSSVIICusp = new List<Planet>();
        public List<Planet> SSVIICusp = new List<Planet>();
        public List<Planet> ISVIICusp = new List<Planet>();
        public List<Planet> VSSVIIICusp = new List<Planet>();
        public List<Planet> SSVIIICusp = new List<Planet>();
        public List<Planet> ISVIIICusp = new List<Planet>();
        public List<Planet> VSSIXCusp = new List<Planet>();
        public List<Planet> SSIXCusp = new List<Planet>();
        public List<Planet> ISIXCusp = new List<Planet>();
        public List<Planet> VSSXCusp = new List<Planet>();
        public List<Planet> SSXCusp = new List<Planet>();
        public List<Planet> ISXCusp = new List<Planet>();
        public List<Planet> VSSXICusp = new List<Planet>();
        public List<Planet> SSXICusp = new List<Planet>();
        public List<Planet> ISXICusp = new List<Planet>();
        public List<Planet> VSSXIICusp = new List<Planet>();
        public List<Planet> SSXIICusp = new List<Planet>();
        public List<Planet> ISXIICusp = new List<Planet>();
        /// <summary>
        /// One planet list for each cusp, from Lagna through XII.
        /// </summary>
        public List<Planet> WeakSigLagna = new List<Planet>();
        public List<Planet> WeakSigIICusp = new List<Planet>();
        public List<Planet> WeakSigIIICusp = new List<Planet>();
        public List<Planet> WeakSigIVCusp = new List<Planet>();
        public List<Planet> WeakSigVCusp = new List<Planet>();
        public List<Planet> WeakSigVICusp = new List<Planet>();
        public List<Planet> WeakSigVIICusp = new List<Planet>();
        public List<Planet> WeakSigVIIICusp = new List<Planet>();
        public List<Planet> WeakSigIXCusp = new List<Planet>();
        public List<Planet> WeakSigXCusp = new List<Planet>();
        public List<Planet> WeakSigXICusp = new List<Planet>();
        public List<Planet> WeakSigXIICusp = new List<Planet>();
        /// <summary>
        /// A list of further Chart objects; this constructor marks the chart as unrotated and
        /// leaves the list empty.
        /// </summary>
        public List<Chart> RotatedChartCollection = new List<Chart>();
        
        
        /// <summary>
        /// Does all the computing at construction time, so a Chart is complete once this
        /// constructor returns. TypeOfChart selects a time chart (0) or a horary chart (1), and
        /// HoraryNum is used only for the horary case. castingDT is kept separate from dt and is
        /// used only for the casting-time ruling planets.
        /// </summary>
        public Chart(DateTime dt, double longitude, double latitude, double GMT, double OrbForConjunction, bool useDiscCentreSunRise, string ephePath, int HouseMode, int AyanamshaMode, string PlaceName, string RegionName, string CountryName, int TypeOfChart, int HoraryNum, bool NodesPosTrue, double timeCorrection, DateTime castingDT, double yearConstant)
        {
            #region Assignments

            this.chartDateTime = dt;
            this.chartPlaceName = PlaceName;
            this.chartRegionName = RegionName;
            this.chartCountryName = CountryName;
            this.chartLongitude = longitude;
            this.chartLatitude = latitude;
            this.chartGMTOffSet = GMT;
            this.chartHouseMode = HouseMode;
            this.chartAyanamshaMode = AyanamshaMode;
            this.chartUseDiscCentreSunRise = useDiscCentreSunRise;
            this.chartConjunctionOrb = OrbForConjunction;
            this.chartEphePath = ephePath;
            this.chartTimeCorr = timeCorrection;
            this.ChartType = TypeOfChart;
            this.HoraryNumber = HoraryNum;
            this.TrueNodePositions = NodesPosTrue;
            this.DefaultYearConstant = yearConstant;
            this.TimeOfCasting = castingDT;

            // The correction is folded into chartGMTOffSet once, here. Every later use sees the
            // corrected offset: cusps, planets, Panchangam, ayanamsha, day lord and
            // CastingTimeRPs. Example: GMT 5.5 with timeCorrection -0.5 gives 5.0 everywhere
            // below.
            this.chartGMTOffSet = this.chartGMTOffSet + this.chartTimeCorr;
            this.TimeOfCasting = castingDT;

            // The time-chart label uses the "hh:mm:ss tt" format, which gives a 12-hour clock time
            // with an AM/PM designator.
            if (this.ChartType == 0) this.LabelToFill = "Time Chart\n" + this.chartDateTime.ToString("dd MMMM yyyy hh:mm:ss tt");

            #endregion

            #region Planet-cusp Creation
            // The horary label carries the horary number, then the long date and long time of dt,
            // whose wording follows the current culture.
            if (this.ChartType == 1) this.LabelToFill = "KP Horary Chart\n" + this.HoraryNumber.ToString() + "\nJudgement Time: \n" + this.chartDateTime.ToLongDateString() + " : " + this.chartDateTime.ToLongTimeString();
            // A new chart starts unrotated: LagnaMovedTo of -1 and an empty label mark that no
            // rotation applies.
            this.IsRotatedChart = false;
            this.LagnaMovedTo = -1;
            this.RotatedChartLabel = "";
            //Initialization of Cusps
            if (this.ChartType == 0)
            {
                // Time charts pass 0 and 0 as the last two numeric arguments before the path.
                // Horary charts, below, pass 1 and HoraryNumber instead, so their cusps depend on
                // the horary number. The rest of the constructor reads these cusps, so ChartType
                // must be 0 or 1.
                currentLagnaCusp = new HouseCusp(1, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentSecondCusp = new HouseCusp(2, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentThirdCusp = new HouseCusp(3, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentFourthCusp = new HouseCusp(4, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentFifthCusp = new HouseCusp(5, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentSixthCusp = new HouseCusp(6, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentSeventhCusp = new HouseCusp(7, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentEigthCusp = new HouseCusp(8, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentNinthCusp = new HouseCusp(9, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentTenthCusp = new HouseCusp(10, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentEleventhCusp = new HouseCusp(11, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
                currentTwelfthCusp = new HouseCusp(12, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath);
            }
            else if (this.ChartType == 1)
            {
                currentLagnaCusp = new HouseCusp(1, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentSecondCusp = new HouseCusp(2, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentThirdCusp = new HouseCusp(3, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentFourthCusp = new HouseCusp(4, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentFifthCusp = new HouseCusp(5, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentSixthCusp = new HouseCusp(6, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentSeventhCusp = new HouseCusp(7, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentEigthCusp = new HouseCusp(8, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentNinthCusp = new HouseCusp(9, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentTenthCusp = new HouseCusp(10, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentEleventhCusp = new HouseCusp(11, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
                currentTwelfthCusp = new HouseCusp(12, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 1, this.HoraryNumber, chartEphePath);
            }
            
            lagCuspForHoraryRP = new HouseCusp(1, chartDateTime, chartGMTOffSet, chartLatitude, chartLongitude, chartAyanamshaMode, 0, 0, chartEphePath); //Highly special ONLY for Horary, wheein the cusps are given VSS etc based on the time instead of sticking to ARC.

            //Initialization of Planets
            currentSunPlanet = new Sun(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath,TrueNodePositions);
            // Every body is computed from the same date, corrected offset, place, ayanamsha mode,
            // ephemeris path and node flag, so all positions refer to one moment.
            currentMoonPlanet = new Moon(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath,TrueNodePositions);
            currentMercuryPlanet = new Mercury(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath,TrueNodePositions);
            currentVenusPlanet = new Venus(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentMarsPlanet = new Mars(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentJupiterPlanet = new Jupiter(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentSaturnPlanet = new Saturn(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            // The node flag is passed to every body, not only to Rahu and Ketu.
            currentRahuPlanet = new Rahu(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentKetuPlanet = new Ketu(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentUranusPlanet = new Uranus(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentNeptunePlanet = new Neptune(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentPlutoPlanet = new Pluto(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);

            //Initialization of Lagnas and Fortunas

            currentFortuna = new ParsFortuna(currentMoonPlanet, currentSunPlanet, currentLagnaCusp);

            #endregion

            #region Cusp and Planet Memberships

            
            // Cusps are added strictly in number order. The loop below copies allCusps[k] into
            // slot k, so HouseSandhis receives cusp 1 first.
            allCusps.Add(this.currentLagnaCusp);
            allCusps.Add(this.currentSecondCusp);
            allCusps.Add(this.currentThirdCusp);
            allCusps.Add(this.currentFourthCusp);
            allCusps.Add(this.currentFifthCusp);
            allCusps.Add(this.currentSixthCusp);
            allCusps.Add(this.currentSeventhCusp);
            allCusps.Add(this.currentEigthCusp);
            allCusps.Add(this.currentNinthCusp);
            allCusps.Add(this.currentTenthCusp);
            allCusps.Add(this.currentEleventhCusp);
            allCusps.Add(this.currentTwelfthCusp);

            // This order, Sun through Pluto, must match the assignments from currentBhavas[0] to
            // [11] further down. Reordering one without the other would give planets the wrong
            // houses.
            allPlanets.Add(currentSunPlanet);
            allPlanets.Add(currentMoonPlanet);
            allPlanets.Add(currentMercuryPlanet);
            allPlanets.Add(currentVenusPlanet);
            allPlanets.Add(currentMarsPlanet);
            allPlanets.Add(currentJupiterPlanet);
            allPlanets.Add(currentSaturnPlanet);
            allPlanets.Add(currentRahuPlanet);
            allPlanets.Add(currentKetuPlanet);
            allPlanets.Add(currentUranusPlanet);
            allPlanets.Add(currentNeptunePlanet);
            allPlanets.Add(currentPlutoPlanet);

            // A nine-body list for later lookups that should leave out the three outer planets.
            allNinePlanets.Add(currentSunPlanet);
            allNinePlanets.Add(currentMoonPlanet);
            allNinePlanets.Add(currentMercuryPlanet);
            allNinePlanets.Add(currentVenusPlanet);
            allNinePlanets.Add(currentMarsPlanet);
            allNinePlanets.Add(currentJupiterPlanet);
            allNinePlanets.Add(currentSaturnPlanet);
            allNinePlanets.Add(currentRahuPlanet);
            allNinePlanets.Add(currentKetuPlanet);

            double[] currentCuspLongitudes = new double[12];
            double[] currentCuspOldLongitudes = new double[12];

            // Cusp start longitudes are the only input used to derive the house boundaries.
            for (int k = 0; k < 12; k++)
            {
                currentCuspOldLongitudes[k] = allCusps[k].CuspDecimalStartLongitude;
            }

            HouseSystems currentHouseSystem = HouseSystems.Placidus; // Don't bother. Just do not worry.

            // HouseSandhis turns the twelve start longitudes into the boundary array that
            // BhavaPosition uses as house limits.
            currentCuspLongitudes = BasicCalculator.HouseSandhis(currentCuspOldLongitudes, currentHouseSystem);

            // One slot more than allPlanets holds, so that index 12 can carry a point that is not
            // a planet.
            double[] currentPlanetLongitudes = new double[13];

            // The loop bound of 12 matches the twelve bodies in allPlanets; slot 12 is filled
            // separately below.
            for (int l = 0; l < 12; l++)
            {
                currentPlanetLongitudes[l] = allPlanets[l].PlanetDecimalLongitude;
            }

            currentPlanetLongitudes[12] = currentFortuna.DecimalLongitude; // The 13th "Planet Longitude" is actually the longitude of Pars Fortuna. Just a Trick.

            int[] currentBhavas = new int[13];
            
            // Returns one house number per input longitude, index for index, so currentBhavas[12]
            // is the Fortuna's house.
            currentBhavas = BasicCalculator.BhavaPosition(currentCuspLongitudes, currentPlanetLongitudes, true);
            //"True" in parameters means that Houses go from "lesser" of the two "Sandhis" to the "greater" of the two Sandhis
            ///i.e., for a House in between of 1 degree and 34 degrees, or in between 321 deg and 354 deg,
            //because in both the cases, sandhi is from 1 to 354 and not the other way. Easy as that!

            currentSunPlanet.PlanetHouseCuspalPosition = currentBhavas[0];
            currentMoonPlanet.PlanetHouseCuspalPosition = currentBhavas[1];
            currentMercuryPlanet.PlanetHouseCuspalPosition = currentBhavas[2];
            currentVenusPlanet.PlanetHouseCuspalPosition = currentBhavas[3];
            currentMarsPlanet.PlanetHouseCuspalPosition = currentBhavas[4];
            currentJupiterPlanet.PlanetHouseCuspalPosition = currentBhavas[5];
            currentSaturnPlanet.PlanetHouseCuspalPosition = currentBhavas[6];
            currentRahuPlanet.PlanetHouseCuspalPosition = currentBhavas[7];
            currentKetuPlanet.PlanetHouseCuspalPosition = currentBhavas[8];
            currentUranusPlanet.PlanetHouseCuspalPosition = currentBhavas[9];
            currentNeptunePlanet.PlanetHouseCuspalPosition = currentBhavas[10];
            currentPlutoPlanet.PlanetHouseCuspalPosition = currentBhavas[11];
            currentFortuna.BhavaPosFortuna = currentBhavas[12];
            // This runs after the cusps exist, and its out parameters overwrite the seven
            // owned-cusp fields declared above.
            this.GetListsOfCuspsOwned(out sunOwnedCusps, out moonOwnedCusps, out mercuryOwnedCusps, out venusOwnedCusps, out marsOwnedCusps, out jupiterOwnedCusps, out saturnOwnedCusps);
            
            #endregion

            // The Panchangam uses the corrected offset but takes dt, place and ephePath straight
            // from the arguments, plus the same sunrise option given to the day lord.
            currentChartPanchangam = new Panchangam(dt, chartGMTOffSet, longitude, latitude, ephePath, AyanamshaMode, useDiscCentreSunRise, this.TrueNodePositions);

            #region Basic Inclinations
                        
            //Aspects for Sun
            RasiSanskritNames currentRasiToBeAspected;

            currentRasiToBeAspected = RasiSanskritNames.Dhanus; // Not important. Only assignment is necessary.

            // interimRasi holds the aspecting planet's D1 sign, and currentRasiToBeAspected holds
            // the sign reached by the given count from it.
            RasiSanskritNames interimRasi = new RasiSanskritNames();
            interimRasi = currentSunPlanet.PlanetRasiD1.RasiSanskritName;

            // The seventh-sign aspect is computed for Sun to Saturn and for Rahu and Ketu. Any of
            // the twelve bodies in allPlanets can be aspected, including Uranus, Neptune and
            // Pluto, but those three are never the source of an aspect here.
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            // A match is recorded twice: in the chart-level list and in the aspecting planet's own
            // list. Later tests, such as Mercury's benefic check, read the planet-level lists.
            foreach (Planet aspPlanetsOfSun in allPlanets)
            {
                if (aspPlanetsOfSun.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedBySun.Add(aspPlanetsOfSun);
                    this.currentSunPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfSun);
                }
            } //Sun Aspecting planets
            
            // Cusps are matched by sign in the same way. One sign can hold several cusp starts or
            // none, so a single aspect adds anywhere from zero to several cusp numbers.
            foreach (HouseCusp aspCuspOfSun in allCusps)
            {
                if (aspCuspOfSun.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedBySun.Add(aspCuspOfSun.CuspNumber);
                    this.currentSunPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfSun.CuspNumber);
                }
            } //Sun Aspecting cusps

            //Aspects for Moon

            interimRasi = currentMoonPlanet.PlanetRasiD1.RasiSanskritName;

            // Each planet's block reassigns interimRasi before computing its target, so the
            // seventh-aspect blocks do not depend on one another.
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfMoon in allPlanets)
            {
                if (aspPlanetsOfMoon.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByMoon.Add(aspPlanetsOfMoon);
                    this.currentMoonPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfMoon);
                }
            } //Moon Aspecting planets

            foreach (HouseCusp aspCuspOfMoon in allCusps)
            {
                if (aspCuspOfMoon.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedByMoon.Add(aspCuspOfMoon.CuspNumber);
                    this.currentMoonPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfMoon.CuspNumber);
                }
            } //Moon Aspecting cusps

            //Aspects for Mercury

            interimRasi = currentMercuryPlanet.PlanetRasiD1.RasiSanskritName;

            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfMercury in allPlanets)
            {
                if (aspPlanetsOfMercury.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByMercury.Add(aspPlanetsOfMercury);
                    this.currentMercuryPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfMercury);
                }
            } //Mercury Aspecting planets

            foreach (HouseCusp aspCuspOfMercury in allCusps)
            {
                if (aspCuspOfMercury.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedByMercury.Add(aspCuspOfMercury.CuspNumber);
                    this.currentMercuryPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfMercury.CuspNumber);
                }
            } //Mercury Aspecting cusps

            //Aspects for Venus

            interimRasi = currentVenusPlanet.PlanetRasiD1.RasiSanskritName;

            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfVenus in allPlanets)
            {
                if (aspPlanetsOfVenus.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByVenus.Add(aspPlanetsOfVenus);
                    this.currentVenusPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfVenus);
                }
            } //Venus Aspecting planets

            foreach (HouseCusp aspCuspOfVenus in allCusps)
            {
                if (aspCuspOfVenus.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedByVenus.Add(aspCuspOfVenus.CuspNumber);
                    this.currentVenusPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfVenus.CuspNumber);
                }
            } //Venus Aspecting cusps

            //Aspects for Mars

            interimRasi = currentMarsPlanet.PlanetRasiD1.RasiSanskritName;

            // Mars gets its seventh aspect here; its fourth and eighth aspects come at the end of
            // the region.
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfMarsSeventhAspect in allPlanets)
            {
                if (aspPlanetsOfMarsSeventhAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByMarsSeventhAspect.Add(aspPlanetsOfMarsSeventhAspect);
                    this.currentMarsPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfMarsSeventhAspect);
                }
            } //Mars Aspecting planets 7th Aspect

            foreach (HouseCusp aspCuspOfMarsSeventhAspect in allCusps)
            {
                if (aspCuspOfMarsSeventhAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected) 
                {
                    this.CuspsAspectedByMarsSeventhAspect.Add(aspCuspOfMarsSeventhAspect.CuspNumber);
                    this.currentMarsPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfMarsSeventhAspect.CuspNumber);
                }
            } //Mars Aspecting cusps 7th Aspect

            //Aspects for Jupiter

            interimRasi = currentJupiterPlanet.PlanetRasiD1.RasiSanskritName;

            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfJupiterSeventhAspect in allPlanets)
            {
                if (aspPlanetsOfJupiterSeventhAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByJupiterSeventhAspect.Add(aspPlanetsOfJupiterSeventhAspect);
                    this.currentJupiterPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfJupiterSeventhAspect);
                }
            } //Jupiter Aspecting planets 7th Aspect

            foreach (HouseCusp aspCuspOfJupiterSeventhAspect in allCusps)
            {
                if (aspCuspOfJupiterSeventhAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected) 
                {
                    this.CuspsAspectedByJupiterSeventhAspect.Add(aspCuspOfJupiterSeventhAspect.CuspNumber);
                    this.currentJupiterPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfJupiterSeventhAspect.CuspNumber);
                }
            } //Jupiter Aspecting cusps 7th Aspect

            //Aspects for Saturn
            interimRasi = currentSaturnPlanet.PlanetRasiD1.RasiSanskritName;
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfSaturnSeventhAspect in allPlanets)
            {
                if (aspPlanetsOfSaturnSeventhAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedBySaturnSeventhAspect.Add(aspPlanetsOfSaturnSeventhAspect);
                    this.currentSaturnPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfSaturnSeventhAspect);
                }
            } //Saturn Aspecting planets 7th Aspect

            foreach (HouseCusp aspCuspOfSaturnSeventhAspect in allCusps)
            {
                if (aspCuspOfSaturnSeventhAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected) 
                {
                    this.CuspsAspectedBySaturnSeventhAspect.Add(aspCuspOfSaturnSeventhAspect.CuspNumber);
                    this.currentSaturnPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfSaturnSeventhAspect.CuspNumber);
                }

            } //Saturn Aspecting cusps 7th Aspect

            //Aspects for Rahu
            interimRasi = currentRahuPlanet.PlanetRasiD1.RasiSanskritName;
            // The nodes use the same seventh-sign rule as the planets, and they have no other
            // aspect counts.
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfRahuSeventhAspect in allPlanets)
            {
                if (aspPlanetsOfRahuSeventhAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByRahu.Add(aspPlanetsOfRahuSeventhAspect);
                    this.currentRahuPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfRahuSeventhAspect);
                }
            } //Rahu Aspecting planets 7th Aspect

            foreach (HouseCusp aspCuspOfRahuSeventhAspect in allCusps)
            {
                if (aspCuspOfRahuSeventhAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected) 
                {
                    this.CuspsAspectedByRahu.Add(aspCuspOfRahuSeventhAspect.CuspNumber);
                    this.currentRahuPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfRahuSeventhAspect.CuspNumber);
                }
            } //Rahu Aspecting cusps 7th Aspect

            //Aspects for Ketu
            interimRasi = currentKetuPlanet.PlanetRasiD1.RasiSanskritName;
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 7);
            foreach (Planet aspPlanetsOfKetuSeventhAspect in allPlanets)
            {
                if (aspPlanetsOfKetuSeventhAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByKetu.Add(aspPlanetsOfKetuSeventhAspect);
                    this.currentKetuPlanet.PlanetsAspectedBySeventhAspect.Add(aspPlanetsOfKetuSeventhAspect);
                }
            } //Ketu Aspecting planets 7th Aspect

            foreach (HouseCusp aspCuspOfKetuSeventhAspect in allCusps)
            {
                if (aspCuspOfKetuSeventhAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected) 
                {
                    this.CuspsAspectedByKetu.Add(aspCuspOfKetuSeventhAspect.CuspNumber);
                    this.currentKetuPlanet.CuspsAspectedBySeventhAspect.Add(aspCuspOfKetuSeventhAspect.CuspNumber);
                }
            } //Ketu Aspecting cusps 7th Aspect
            
            //3rd Aspect of Saturn

            interimRasi = currentSaturnPlanet.PlanetRasiD1.RasiSanskritName;

            // Saturn's third and tenth aspects both use interimRasi, which has just been reset to
            // Saturn's sign after holding Ketu's.
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 3);
            foreach (Planet aspPlanetsOfSaturnThirdAspect in allPlanets)
            {
                if (aspPlanetsOfSaturnThirdAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedBySaturnThirdAspect.Add(aspPlanetsOfSaturnThirdAspect);
                    this.currentSaturnPlanet.PlanetsAspectedByThirdAspect.Add(aspPlanetsOfSaturnThirdAspect);
                }
            } //Saturn Aspecting planets 3rd Aspect

            foreach (HouseCusp aspCuspOfSaturnThirdAspect in allCusps)
            {
                if (aspCuspOfSaturnThirdAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedBySaturnThirdAspect.Add(aspCuspOfSaturnThirdAspect.CuspNumber);
                    this.currentSaturnPlanet.CuspsAspectedByThirdAspect.Add(aspCuspOfSaturnThirdAspect.CuspNumber);
                }
            } //Saturn Aspecting cusps 3rd Aspect

            //10th Aspect of Saturn
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 10);
            // The tenth-aspect target was computed from interimRasi while it still held Saturn's
            // sign from the third-aspect step. Any assignment to interimRasi placed between the
            // two steps would shift the tenth aspect.
            foreach (Planet aspPlanetsOfSaturnTenthAspect in allPlanets)
            {
                if (aspPlanetsOfSaturnTenthAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedBySaturnTenthAspect.Add(aspPlanetsOfSaturnTenthAspect);
                    this.currentSaturnPlanet.PlanetsAspectedByTenthAspect.Add(aspPlanetsOfSaturnTenthAspect);
                }
            } //Saturn Aspecting planets 10th Aspect

            foreach (HouseCusp aspCuspOfSaturnTenthAspect in allCusps)
            {
                if (aspCuspOfSaturnTenthAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedBySaturnTenthAspect.Add(aspCuspOfSaturnTenthAspect.CuspNumber);
                    this.currentSaturnPlanet.CuspsAspectedByTenthAspect.Add(aspCuspOfSaturnTenthAspect.CuspNumber);
                }
            } //Saturn Aspecting cusps 10th Aspect
            
            //Jupiter's 5th Aspect
            interimRasi = currentJupiterPlanet.PlanetRasiD1.RasiSanskritName;
            // Jupiter's fifth aspect. The ninth aspect below reuses interimRasi and relies on it
            // still holding Jupiter's sign.
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 5);
            foreach (Planet aspPlanetsOfJupiterFifthAspect in allPlanets)
            {
                if (aspPlanetsOfJupiterFifthAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByJupiterFifthAspect.Add(aspPlanetsOfJupiterFifthAspect);
                    this.currentJupiterPlanet.PlanetsAspectedByFifthAspect.Add(aspPlanetsOfJupiterFifthAspect);
                }
            } //Jupiter Aspecting planets 5th Aspect

            foreach (HouseCusp aspCuspOfJupiterFifthAspect in allCusps)
            {
                if (aspCuspOfJupiterFifthAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedByJupiterFifthAspect.Add(aspCuspOfJupiterFifthAspect.CuspNumber);
                    this.currentJupiterPlanet.CuspsAspectedByFifthAspect.Add(aspCuspOfJupiterFifthAspect.CuspNumber);
                }
            } //Jupiter Aspecting cusps 5th Aspect
            
            //Jupiter's 9th Aspect
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi,9);
            foreach (Planet aspPlanetsOfJupiterNinthAspect in allPlanets)
            {
                if (aspPlanetsOfJupiterNinthAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByJupiterNinthAspect.Add(aspPlanetsOfJupiterNinthAspect);
                    this.currentJupiterPlanet.PlanetsAspectedByNinthAspect.Add(aspPlanetsOfJupiterNinthAspect);
                }

            } //Jupiter Aspecting planets 9th Aspect

            foreach (HouseCusp aspCuspOfJupiterNinthAspect in allCusps)
            {
                if (aspCuspOfJupiterNinthAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedByJupiterNinthAspect.Add(aspCuspOfJupiterNinthAspect.CuspNumber);
                    this.currentJupiterPlanet.CuspsAspectedByNinthAspect.Add(aspCuspOfJupiterNinthAspect.CuspNumber);
                }

            } //Jupiter Aspecting cusps 9th Aspect
            
            //Mars' 4th Aspect
            interimRasi = currentMarsPlanet.PlanetRasiD1.RasiSanskritName;
            // Mars' fourth aspect, with the eighth aspect below reusing interimRasi in the same
            // way. Example: counts 4, 7 and 8 from Mars' sign name three different signs, and a
            // planet in one of them lands only in that count's list.
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 4);
            foreach (Planet aspPlanetsOfMarsFourthAspect in allPlanets)
            {
                if (aspPlanetsOfMarsFourthAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByMarsFourthAspect.Add(aspPlanetsOfMarsFourthAspect);
                    this.currentMarsPlanet.PlanetsAspectedByFourthAspect.Add(aspPlanetsOfMarsFourthAspect);
                }
            } //Mars Aspecting planets 4th Aspect

            foreach (HouseCusp aspCuspOfMarsFourthAspect in allCusps)
            {
                if (aspCuspOfMarsFourthAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected) 
                {
                    this.CuspsAspectedByMarsFourthAspect.Add(aspCuspOfMarsFourthAspect.CuspNumber);
                    this.currentMarsPlanet.CuspsAspectedByFourthAspect.Add(aspCuspOfMarsFourthAspect.CuspNumber);
                }
            } //Mars Aspecting cusps 4th Aspect
            
            //Mars' 8th Aspect
            currentRasiToBeAspected = BasicCalculator.GetNumberRasi(interimRasi, 8);
            foreach (Planet aspPlanetsOfMarsEigthAspect in allPlanets)
            {
                if (aspPlanetsOfMarsEigthAspect.PlanetRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.PlanetsAspectedByMarsEigthAspect.Add(aspPlanetsOfMarsEigthAspect);
                    this.currentMarsPlanet.PlanetsAspectedByEigthAspect.Add(aspPlanetsOfMarsEigthAspect);
                }
            } //Mars Aspecting planets 8th Aspect

            foreach (HouseCusp aspCuspOfMarsEigthAspect in allCusps)
            {
                if (aspCuspOfMarsEigthAspect.CuspRasiD1.RasiSanskritName == currentRasiToBeAspected)
                {
                    this.CuspsAspectedByMarsEigthAspect.Add(aspCuspOfMarsEigthAspect.CuspNumber);
                    this.currentMarsPlanet.CuspsAspectedByEigthAspect.Add(aspCuspOfMarsEigthAspect.CuspNumber);
                }

            } //Mars Aspecting cusps 8th Aspect
            #endregion

            #region Planet-Attributes
            
            // Sun, Mars, Saturn, Rahu and Ketu are set not benefic, and Venus and Jupiter benefic,
            // without any test. Only Mercury and the Moon depend on chart data.
            currentSunPlanet.IsBenefic = false;
             
            // Each conjunction with one of the five malefics is judged by IsConjunctionTrue using
            // the chart's own orb.
            bool sunConjMercury = BasicCalculator.IsConjunctionTrue(currentSunPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool marsConjMercury = BasicCalculator.IsConjunctionTrue(currentMarsPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool saturnConjMercury = BasicCalculator.IsConjunctionTrue(currentSaturnPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool rahuConjMercury = BasicCalculator.IsConjunctionTrue(currentRahuPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool ketuConjMercury = BasicCalculator.IsConjunctionTrue(currentKetuPlanet, currentMercuryPlanet, chartConjunctionOrb); //If compoundly malefic

            // Mercury loses benefic status if any of nine aspect lists contains it or any of the
            // five conjunction flags is set. The lists are searched for the Mercury object itself,
            // so the aspect region must run first, as it does above.
            if (currentSunPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) ||
                 currentMarsPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) ||
                 currentMarsPlanet.PlanetsAspectedByFourthAspect.Contains(currentMercuryPlanet) ||
                 currentMarsPlanet.PlanetsAspectedByEigthAspect.Contains(currentMercuryPlanet) ||
                 currentSaturnPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) ||
                 currentSaturnPlanet.PlanetsAspectedByThirdAspect.Contains(currentMercuryPlanet) ||
                 currentSaturnPlanet.PlanetsAspectedByTenthAspect.Contains(currentMercuryPlanet) ||
                 currentRahuPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) ||
                 currentKetuPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) ||
                 ketuConjMercury || marsConjMercury || rahuConjMercury || saturnConjMercury || sunConjMercury)
            {
                currentMercuryPlanet.IsBenefic = false;
            }
            else
            {
                currentMercuryPlanet.IsBenefic = true;
            }

            currentVenusPlanet.IsBenefic = true;
            currentMarsPlanet.IsBenefic = false;
            currentJupiterPlanet.IsBenefic = true;
            currentSaturnPlanet.IsBenefic = false;
            currentRahuPlanet.IsBenefic = false;
            currentKetuPlanet.IsBenefic = false;
            
            //Benefic-ness

            double angularDifferenceBetweenSunAndMoon = Math.Abs(currentSunPlanet.PlanetDecimalLongitude - currentMoonPlanet.PlanetDecimalLongitude);

            // Example: Sun at 350 and Moon at 5 give a difference of 345, inside 300 to 360, so
            // the Moon is not benefic. Sun at 100 and Moon at 160 give 60, so the Moon is benefic.
            if ((angularDifferenceBetweenSunAndMoon >= 300 && angularDifferenceBetweenSunAndMoon <= 360) || (angularDifferenceBetweenSunAndMoon >= 0 && angularDifferenceBetweenSunAndMoon <= 30))
            {
                currentMoonPlanet.IsBenefic = false;
            }
            else
            {
                currentMoonPlanet.IsBenefic = true;
            }


            //Combustion

            double currentDiff =180 - Math.Abs(Math.Abs(currentMoonPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180);

            // currentDiff is the shorter arc between Moon and Sun, from 0 to 180. Example: Moon at
            // 5 and Sun at 355 give 350, then 350 − 180 = 170, then 180 − 170 = 10, which is
            // within 12, so the Moon is combust. The planets below use the same formula with their
            // own limits.
            if (currentDiff <= 12)
            {
                currentMoonPlanet.IsCombust = true;
            }
            else
            {
                currentMoonPlanet.IsCombust = false;
            }
            
            // Sun, Rahu and Ketu are fixed as not combust; Uranus, Neptune and Pluto get no
            // combustion value here.
            currentSunPlanet.IsCombust = false;
            currentRahuPlanet.IsCombust = false;
            currentKetuPlanet.IsCombust = false;

            // Mars is combust within 17 degrees of the Sun.
            if (!this.currentMarsPlanet.IsRetrograde)
            {
                if ((180 - Math.Abs(Math.Abs(currentMarsPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 17)
                {
                    currentMarsPlanet.IsCombust = true;
                }
                else
                {
                    currentMarsPlanet.IsCombust = false;
                }
            }
            else
            {
                if ((180 - Math.Abs(Math.Abs(currentMarsPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 17)
                {
                    currentMarsPlanet.IsCombust = true;
                }
                else
                {
                    currentMarsPlanet.IsCombust = false;
                }
            }

            // Jupiter's combustion limit is 11 degrees.
            if (!this.currentJupiterPlanet.IsRetrograde)
            {
                if ((180 - Math.Abs(Math.Abs(currentJupiterPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 11)
                {
                    currentJupiterPlanet.IsCombust = true;
                }
                else
                {
                    currentJupiterPlanet.IsCombust = false;
                }
            }
            else
            {
                if ((180 - Math.Abs(Math.Abs(currentJupiterPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 11)
                {
                    currentJupiterPlanet.IsCombust = true;
                }
                else
                {
                    currentJupiterPlanet.IsCombust = false;
                }
            }


            // Saturn has no retrograde test and a 15-degree limit; Venus, next, uses 8 degrees.
            if ((180 - Math.Abs(Math.Abs(currentSaturnPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 15)
            {
                currentSaturnPlanet.IsCombust = true;
            }
            else
            {
                currentSaturnPlanet.IsCombust = false;
            }

            if ((180 - Math.Abs(Math.Abs(currentVenusPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 8)
            {
                currentVenusPlanet.IsCombust = true;
            }
            else
            {
                currentVenusPlanet.IsCombust = false;
            }

            // Mercury's limit depends on IsRetrograde: 14 degrees when direct and 12 when
            // retrograde. Example: an arc of 13 degrees makes a direct Mercury combust but not a
            // retrograde one.
            if (!this.currentMercuryPlanet.IsRetrograde)
            {
                if ((180 - Math.Abs(Math.Abs(currentMercuryPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 14)
                {
                    currentMercuryPlanet.IsCombust = true;
                }
                else
                {
                    currentMercuryPlanet.IsCombust = false;
                }
            }

            else
            {
                if ((180 - Math.Abs(Math.Abs(currentMercuryPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude) - 180)) <= 12)
                {
                    currentMercuryPlanet.IsCombust = true;
                }
                else
                {
                    currentMercuryPlanet.IsCombust = false;
                }
            }
            
            #endregion

            // Called only after positions, houses, aspects and the benefic and combust flags above
            // are set.
            SetPanchadhaMaitriRelations();
            // The ayanamsha is computed from the chart's date and time parts, the corrected offset
            // and the chosen mode.
            this.ChartAyanValue = BasicCalculator.GetAyanamsha(chartDateTime.Hour, chartDateTime.Minute, chartDateTime.Second, chartDateTime.Year, chartDateTime.Month, chartDateTime.Day, chartGMTOffSet, chartAyanamshaMode);
            // The day lord gets the same sunrise option that was given to the Panchangam.
            this.dayLord = BasicCalculator.GetDayLordForDate(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude,chartUseDiscCentreSunRise);
            // These six lords, together with the day lord above, are the seven names gathered into
            // the ruling list below.
            this.lagnaStarLord = this.currentLagnaCusp.CuspNakshatra.NakshatraLord;
            this.lagnaSignLord = this.currentLagnaCusp.CuspRasiD1.RasiLord;
            this.moonStarLord = this.currentMoonPlanet.PlanetNakshatra.NakshatraLord;
            this.moonSignLord = this.currentMoonPlanet.PlanetRasiD1.RasiLord;
            this.moonSubLord = this.currentMoonPlanet.PlanetSubLordName;
            this.lagnaSubLord = this.currentLagnaCusp.CuspSubLordName;

            #region Rahu-Ketu Agents Setting

            // Seven names, one per lord. A lord can appear more than once, but the list is only
            // used through Contains, so a repeated lord counts once.
            List<PlanetNames> rulingPlanetsForREP = new List<PlanetNames>();
            rulingPlanetsForREP.Add(this.dayLord);
            rulingPlanetsForREP.Add(this.lagnaStarLord);
            rulingPlanetsForREP.Add(this.lagnaSignLord);
            rulingPlanetsForREP.Add(this.moonStarLord);
            rulingPlanetsForREP.Add(this.moonSignLord);
            rulingPlanetsForREP.Add(this.moonSubLord);
            rulingPlanetsForREP.Add(this.lagnaSubLord);

            List<Planet> allRetrogrades = new List<Planet>();

            List<Planet> interimPlanetCollection = new List<Planet>();
            interimPlanetCollection.Add(this.currentSunPlanet);
            interimPlanetCollection.Add(this.currentMoonPlanet);
            interimPlanetCollection.Add(this.currentMercuryPlanet);
            interimPlanetCollection.Add(this.currentVenusPlanet);
            interimPlanetCollection.Add(this.currentMarsPlanet);
            interimPlanetCollection.Add(this.currentJupiterPlanet);
            interimPlanetCollection.Add(this.currentSaturnPlanet);

            // Only Sun to Saturn are checked. A strictly negative speed in longitude puts a planet
            // in allRetrogrades; a speed of exactly zero does not.
            foreach (Planet currentPlanetIter in interimPlanetCollection)
            {
                if (currentPlanetIter.PlanetSpeedInLongitude < 0.0000000000)
                {
                    allRetrogrades.Add(currentPlanetIter);
                }
            }

            List<Planet> allPlanetsInRules = new List<Planet>();
            List<Planet> allInterimPlanets = new List<Planet>();
            allInterimPlanets.Add(this.currentSunPlanet);
            allInterimPlanets.Add(this.currentMoonPlanet);
            allInterimPlanets.Add(this.currentMercuryPlanet);
            allInterimPlanets.Add(this.currentVenusPlanet);
            allInterimPlanets.Add(this.currentMarsPlanet);
            allInterimPlanets.Add(this.currentJupiterPlanet);
            allInterimPlanets.Add(this.currentSaturnPlanet);
            allInterimPlanets.Add(this.currentRahuPlanet);
            allInterimPlanets.Add(this.currentKetuPlanet);
            
            // Picks from the nine bodies those whose name is in the ruling list. Rahu and Ketu can
            // qualify here even though they are never in allRetrogrades.
            foreach (Planet currentPIter in allInterimPlanets)
            {
                if (rulingPlanetsForREP.Contains(currentPIter.PlanetEnglishName))
                {
                    allPlanetsInRules.Add(currentPIter);
                }
            }

            List<Nakshatra> starsForRetros = new List<Nakshatra>();
            foreach (Planet currentPlanetIter2 in allRetrogrades)
            {
                // Each retrograde planet contributes the nakshatras that
                // GetConstellationsOfAPlanet returns for it, all gathered into one list.
                starsForRetros.AddRange(BasicCalculator.GetConstellationsOfAPlanet(currentPlanetIter2));
            }

            List<PlanetNames> planetsMatchingStarRetros = new List<PlanetNames>();
            foreach (Planet currentPiter3 in allPlanetsInRules)
            {
                // List.Contains uses the Nakshatra type's default equality, so this match depends
                // on how that type compares instances.
                if (starsForRetros.Contains(currentPiter3.PlanetNakshatra))
                {
                    planetsMatchingStarRetros.Add(currentPiter3.PlanetEnglishName);
                }
            }
            // A new Chart starts with an empty planetsInStarOfRetro, so after this copy it holds
            // only this chart's results.
            foreach (PlanetNames currentPN in planetsMatchingStarRetros)
            {
                this.planetsInStarOfRetro.Add(currentPN);
            }

            //Now for Sub-lord

            List<PlanetNames> planetRetrogradeNames = new List<PlanetNames>();
            foreach (Planet currentPlanetInIter in allRetrogrades)
            {
                planetRetrogradeNames.Add(currentPlanetInIter.PlanetEnglishName);
            }

            List<PlanetNames> planetsInRulesSubLords = new List<PlanetNames>();
            foreach (Planet currentPinRules in allPlanetsInRules)
            {
                planetsInRulesSubLords.Add(currentPinRules.PlanetSubLordName);
            }

            List<PlanetNames> planetsMatchingSubLords = new List<PlanetNames>();
            // A ruling planet qualifies when its sub lord's name is among the retrograde names.
            // Example: with Saturn retrograde and Mercury a ruling planet whose sub lord is
            // Saturn, Mercury is added.
            foreach (Planet currentPinRules3 in allPlanetsInRules)
            {
                if (planetRetrogradeNames.Contains(currentPinRules3.PlanetSubLordName))
                {
                    planetsMatchingSubLords.Add(currentPinRules3.PlanetEnglishName);
                }
            }

            foreach (PlanetNames currentPNs in planetsMatchingSubLords)
            {
                this.planetsInSubOfRetro.Add(currentPNs);
            }

            //Now fix Rahu-Ketu Agents.
            this.CastingTimeRPs = new RulingPlanetsForAMoment(this.TimeOfCasting, this.chartLongitude, this.chartLatitude, this.chartGMTOffSet, this.chartUseDiscCentreSunRise, this.chartEphePath, this.chartHouseMode, this.chartAyanamshaMode);

            SetRahuKetuAgents();
            
            #endregion
                        
            // The remaining setters run in a fixed order after every field above has a value, and
            // each one works on the Chart's shared lists and planet objects.
            SetCuspalSignificators();
            SetEmptyHouses(); // Also includes "Empty Cusps" and "NearlyEmptyCusps"
            SetKBSignificatorLists();
            SetPlanetPlanetConjunctions();
            SetPlanetCuspConjunctions(); //Includes those conjoining Lagna and Pars Fortuna. Take care!! Will not be anomaly.
            SetListsPlanetWise();
            // The dasha object is built from the Moon's longitude, the chart date and the year
            // constant. The next line replaces it with the object that GetSooksForAllMDs returns
            // for it.
            ChartVimDasha = BasicCalculator.GetFullyFormedVimDashaObject(currentMoonPlanet.PlanetDecimalLongitude, this.chartDateTime, this.DefaultYearConstant);
            this.ChartVimDasha = BasicCalculator.GetSooksForAllMDs(this.ChartVimDasha);

            #region Inferential Input Calculations
            // These three calls run last, after the dasha object and all the lists set above
            // exist.
            SetPlanetsInStarsOfPlanets();
            SetPlanetDescriptions();
            SetCuspalLinksForAllCusps();
            #endregion
            

        }


    }
}
