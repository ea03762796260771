/*
 * Builds a chart whose house cusps come from a supplied, already-ordered cusp array, while all
 * planet positions are computed fresh from the chart date, place and ephemeris settings. The
 * constructor fills the shared chart fields in a fixed order. First it stores settings, copies the
 * twelve cusps and creates the planets. Then it derives house placements, sign-based aspects,
 * benefic and combustion flags, the lords and retrograde-linked lists used for ruling planets, and
 * the casting-time ruling planets. Last come the significator, conjunction, dasha and description
 * passes. Each step reads fields that earlier steps have set, so moving steps around can leave
 * later ones reading empty lists or unset flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace SelbeNia
{
    public partial class Chart
    {
        /// <summary>
        /// Takes an already-rotated cusp array and renumbers it from array position, so CuspObjs[0]
        /// becomes house 1. CuspObjs needs at least twelve elements or the cusp copies throw
        /// IndexOutOfRangeException. LagMovedTo only feeds LagnaMovedTo and the label text, not the
        /// cusp longitudes. castingDT drives the casting-time ruling planets, while dt drives every
        /// planet, panchangam and dasha calculation.
        /// </summary>
        public Chart(int LagMovedTo, HouseCusp[] CuspObjs, DateTime dt, double longitude, double latitude, double GMT, double OrbForConjunction, Boolean useDiscCentreSunRise, string ephePath, int HouseMode, int AyanamshaMode, string PlaceName, string RegionName, string CountryName, int TypeOfChart, int HoraryNum, bool NodesPosTrue, double timeCorrection, DateTime castingDT, double yearConstant)
        {
            // These fields are stored first because every later planet, panchangam and ayanamsha
            // call reads them, not the parameters.
            chartDateTime = dt;
            chartPlaceName = PlaceName;
            chartRegionName = RegionName;
            chartCountryName = CountryName;
            chartLongitude = longitude;
            chartLatitude = latitude;
            chartGMTOffSet = GMT;
            chartHouseMode = HouseMode;
            chartAyanamshaMode = AyanamshaMode;
            chartUseDiscCentreSunRise = useDiscCentreSunRise;
            chartConjunctionOrb = OrbForConjunction;
            chartEphePath = ephePath;
            chartTimeCorr = timeCorrection;
            ChartType = TypeOfChart;
            HoraryNumber = HoraryNum;
            TrueNodePositions = NodesPosTrue;
            DefaultYearConstant = yearConstant;
            TimeOfCasting = castingDT;

            // The time correction is added into the offset before any planet or panchangam object
            // is created. Every later calculation therefore uses the corrected offset, for example
            // GMT 5.5 with correction 0.25 gives 5.75. Moving this line below the planet
            // construction would change every computed longitude.
            chartGMTOffSet = chartGMTOffSet + chartTimeCorr;

            TimeOfCasting = castingDT;

            // Only chart types 0 and 1 set LabelToFill. Any other value leaves it as it was before
            // the constructor ran.
            if (ChartType == 0)
            {
                LabelToFill = $"Natal Chart\n{chartDateTime.ToString()}";
            }

            // The horary label stacks the horary number, the judgement time and the weekday of
            // chartDateTime on separate lines.
            if (ChartType==1)
            {
                LabelToFill = $"KP Horary Chart\n{HoraryNumber.ToString()}" + $"\nJudgement Time: \n{chartDateTime.ToString()}\n{chartDateTime.DayOfWeek}";
            }

            #region ROTATION

            // Marks this instance as rotated, so code reading IsRotatedChart can tell it apart
            // from charts built from computed cusps.
            IsRotatedChart = true;
            LagnaMovedTo = LagMovedTo;
            // LagMovedTo is concatenated as a bare number, so 5 produces "...moved to 5 House".
            RotatedChartLabel = "In this rotated chart, the lagna has been moved to "+LagMovedTo+" House";

            // Each cusp is a new HouseCusp that takes start, end and sayana longitudes from the
            // supplied object, with its number set by position instead of copied. The chart
            // therefore holds its own cusp objects, numbered 1 to 12 in array order.
            currentLagnaCusp = new HouseCusp(1, CuspObjs[0].CuspDecimalStartLongitude, CuspObjs[0].CuspDecimalEndLongitude, CuspObjs[0].SayanaCuspDecimalLongitude);
            currentSecondCusp=new HouseCusp(2, CuspObjs[1].CuspDecimalStartLongitude, CuspObjs[1].CuspDecimalEndLongitude, CuspObjs[1].SayanaCuspDecimalLongitude);
            currentThirdCusp=new HouseCusp(3, CuspObjs[2].CuspDecimalStartLongitude, CuspObjs[2].CuspDecimalEndLongitude, CuspObjs[2].SayanaCuspDecimalLongitude);
            currentFourthCusp=new HouseCusp(4, CuspObjs[3].CuspDecimalStartLongitude, CuspObjs[3].CuspDecimalEndLongitude, CuspObjs[3].SayanaCuspDecimalLongitude);
            currentFifthCusp=new HouseCusp(5, CuspObjs[4].CuspDecimalStartLongitude, CuspObjs[4].CuspDecimalEndLongitude, CuspObjs[4].SayanaCuspDecimalLongitude);
            currentSixthCusp=new HouseCusp(6, CuspObjs[5].CuspDecimalStartLongitude, CuspObjs[5].CuspDecimalEndLongitude, CuspObjs[5].SayanaCuspDecimalLongitude);
            currentSeventhCusp=new HouseCusp(7, CuspObjs[6].CuspDecimalStartLongitude, CuspObjs[6].CuspDecimalEndLongitude, CuspObjs[6].SayanaCuspDecimalLongitude);
            currentEigthCusp=new HouseCusp(8, CuspObjs[7].CuspDecimalStartLongitude, CuspObjs[7].CuspDecimalEndLongitude, CuspObjs[7].SayanaCuspDecimalLongitude);
            currentNinthCusp=new HouseCusp(9, CuspObjs[8].CuspDecimalStartLongitude, CuspObjs[8].CuspDecimalEndLongitude, CuspObjs[8].SayanaCuspDecimalLongitude);
            currentTenthCusp=new HouseCusp(10, CuspObjs[9].CuspDecimalStartLongitude, CuspObjs[9].CuspDecimalEndLongitude, CuspObjs[9].SayanaCuspDecimalLongitude);
            currentEleventhCusp=new HouseCusp(11, CuspObjs[10].CuspDecimalStartLongitude, CuspObjs[10].CuspDecimalEndLongitude, CuspObjs[10].SayanaCuspDecimalLongitude);
            currentTwelfthCusp=new HouseCusp(12, CuspObjs[11].CuspDecimalStartLongitude, CuspObjs[11].CuspDecimalEndLongitude, CuspObjs[11].SayanaCuspDecimalLongitude);
            // The horary ruling-planet lagna points at the same object as the rotated first cusp,
            // so it follows the rotation too.
            lagCuspForHoraryRP = currentLagnaCusp;
            #endregion

            // Every planet is built from the same date, corrected offset, place, ayanamsha mode,
            // ephemeris path and node setting, so all positions refer to one moment.
            currentSunPlanet = new Sun(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentMoonPlanet = new Moon(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentMercuryPlanet= new Mercury(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentVenusPlanet = new Venus(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentMarsPlanet = new Mars(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentJupiterPlanet = new Jupiter(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentSaturnPlanet= new Saturn(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentRahuPlanet = new Rahu(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentKetuPlanet = new Ketu(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentUranusPlanet = new Uranus(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentNeptunePlanet = new Neptune(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            currentPlutoPlanet = new Pluto(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartAyanamshaMode, chartEphePath, TrueNodePositions);
            // Pars Fortuna is derived from the Moon, the Sun and the rotated lagna cusp, so it has
            // to be built after all three exist.
            currentFortuna = new ParsFortuna(currentMoonPlanet, currentSunPlanet, currentLagnaCusp);


            //At this point we have all the cusps and all the planets, so we can set various properties of various objects relative to objects they belong to, etc

            #region LIST 12 CUSPS
            allCusps.Add(currentLagnaCusp);
            // allCusps keeps cusp order, with index i holding house i+1. The house-position loop
            // below reads the cusp longitudes by this index.
            allCusps.Add(currentSecondCusp);
            allCusps.Add(currentThirdCusp);
            allCusps.Add(currentFourthCusp);
            allCusps.Add(currentFifthCusp);
            allCusps.Add(currentSixthCusp);
            allCusps.Add(currentSeventhCusp);
            allCusps.Add(currentEigthCusp);
            allCusps.Add(currentNinthCusp);
            allCusps.Add(currentTenthCusp);
            allCusps.Add(currentEleventhCusp);
            allCusps.Add(currentTwelfthCusp);
            #endregion

            #region LIST 12 PLANETS
            // allPlanets order is fixed. The house results below are assigned back by index, so
            // index 0 is the Sun and index 11 is Pluto. Changing this order without changing those
            // assignments would give planets the wrong houses.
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

            // allNinePlanets holds the same objects as the first nine entries of allPlanets,
            // leaving out Uranus, Neptune and Pluto.
            allNinePlanets.Add(currentSunPlanet);
            allNinePlanets.Add(currentMoonPlanet);
            allNinePlanets.Add(currentMercuryPlanet);
            allNinePlanets.Add(currentVenusPlanet);
            allNinePlanets.Add(currentMarsPlanet);
            allNinePlanets.Add(currentJupiterPlanet);
            allNinePlanets.Add(currentSaturnPlanet);
            allNinePlanets.Add(currentRahuPlanet);
            allNinePlanets.Add(currentKetuPlanet);
            #endregion

            #region SET HOUSE POSITIONS
            double[] sandhiPoints = new double[12];
            double[] lngsCusps = new double[12];
            // Sandhi points are built from each cusp's start longitude, taken in house order from
            // allCusps.
            for (int i = 0; i < 12; i++)
            {
                lngsCusps[i] = allCusps[i].CuspDecimalStartLongitude;
            }
            // The sandhi calculation always gets HouseSystems.Placidus here, whatever value
            // chartHouseMode holds.
            HouseSystems systemMode = new HouseSystems();
            systemMode = HouseSystems.Placidus;
            sandhiPoints = BasicCalculator.HouseSandhis(lngsCusps, systemMode);
            // There are thirteen slots: indices 0 to 11 follow allPlanets, and index 12 is Pars
            // Fortuna. The houses array returned below is read with the same index layout.
            double[] lngsOfPlanets = new double[13];
            for (int i = 0; i < 12; i++)
            {
                lngsOfPlanets[i] = allPlanets[i].PlanetDecimalLongitude;
            }
            lngsOfPlanets[12] = currentFortuna.DecimalLongitude;
            int[] houses = new int[13];
            // BhavaPosition returns one house number per longitude passed in, in the same order,
            // so houses[i] belongs to lngsOfPlanets[i].
            houses = BasicCalculator.BhavaPosition(sandhiPoints, lngsOfPlanets, true);

            // Indices must match the allPlanets order above. For example, houses[7] goes to Rahu
            // because Rahu was added eighth.
            currentSunPlanet.PlanetHouseCuspalPosition = houses[0];
            currentMoonPlanet.PlanetHouseCuspalPosition = houses[1];
            currentMercuryPlanet.PlanetHouseCuspalPosition = houses[2];
            currentVenusPlanet.PlanetHouseCuspalPosition = houses[3];
            currentMarsPlanet.PlanetHouseCuspalPosition = houses[4];
            currentJupiterPlanet.PlanetHouseCuspalPosition = houses[5];
            currentSaturnPlanet.PlanetHouseCuspalPosition = houses[6];
            currentRahuPlanet.PlanetHouseCuspalPosition = houses[7];
            currentKetuPlanet.PlanetHouseCuspalPosition = houses[8];
            currentUranusPlanet.PlanetHouseCuspalPosition = houses[9];
            currentNeptunePlanet.PlanetHouseCuspalPosition = houses[10];
            currentPlutoPlanet.PlanetHouseCuspalPosition = houses[11];
            // Fortuna's house comes from the extra thirteenth slot filled separately from the
            // planet loop.
            currentFortuna.BhavaPosFortuna = houses[12];
            #endregion

            #region OWNED CUSP LISTS
            // Runs after house positions are set and fills the seven out lists of cusps owned by
            // each classical planet in one call.
            GetListsOfCuspsOwned(out sunOwnedCusps, out moonOwnedCusps, out mercuryOwnedCusps, out venusOwnedCusps, out marsOwnedCusps, out jupiterOwnedCusps, out saturnOwnedCusps);

            #endregion

            #region PANCHANGAM
            // The panchangam uses the corrected GMT offset and the sunrise setting, not the
            // rotated cusps.
            currentChartPanchangam = new Panchangam(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartEphePath, chartAyanamshaMode, chartUseDiscCentreSunRise, TrueNodePositions);
            #endregion

            #region ASPECTS
            // These starting values are overwritten before use. Each aspect block below reads the
            // aspecting planet's sign into internalRasiCusp and the target sign into internalRasi.
            RasiSanskritNames internalRasi = new RasiSanskritNames();
            internalRasi = RasiSanskritNames.Dhanus;
            RasiSanskritNames internalRasiCusp = new RasiSanskritNames();
            internalRasiCusp = RasiSanskritNames.Dhanus;
            


            //SUN
            internalRasiCusp = currentSunPlanet.PlanetRasiD1.RasiSanskritName;
            // The target sign comes from GetNumberRasi with 7 and the Sun's own sign. Any planet
            // or cusp whose D1 sign equals that target is counted as aspected by the Sun.
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            // The scan covers all twelve planets, so Uranus, Neptune and Pluto can receive aspects
            // even though they cast none here. A planet enters each list at most once, because it
            // appears once in allPlanets.
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedBySun.Add(p);
                    currentSunPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            // Cusps match on the sign of the cusp. Only the cusp number is stored, and each number
            // appears at most once per aspect list. If several cusps fall in the target sign, all
            // of them are added.
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedBySun.Add(p.CuspNumber);
                    currentSunPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }

            //MOON

            internalRasiCusp = currentMoonPlanet.PlanetRasiD1.RasiSanskritName;
            // Same pattern as the Sun block: the result goes both into the chart-level list and
            // into the planet's own seventh-aspect list, so both views stay in step.
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByMoon.Add(p);
                    currentMoonPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByMoon.Add(p.CuspNumber);
                    currentMoonPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }

            //MERCURY

            internalRasiCusp = currentMercuryPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByMercury.Add(p);
                    currentMercuryPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByMercury.Add(p.CuspNumber);
                    currentMercuryPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }

            //Venus

            internalRasiCusp = currentVenusPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByVenus.Add(p);
                    currentVenusPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByVenus.Add(p.CuspNumber);
                    currentVenusPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }

            //Mars

            internalRasiCusp = currentMarsPlanet.PlanetRasiD1.RasiSanskritName;
            // Mars's seventh-aspect results go into the chart list named for the seventh aspect,
            // kept separate from the fourth and eighth lists filled further down.
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByMarsSeventhAspect.Add(p);
                    currentMarsPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByMarsSeventhAspect.Add(p.CuspNumber);
                    currentMarsPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }
            
            //Jupiter

            internalRasiCusp = currentJupiterPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByJupiterSeventhAspect.Add(p);
                    currentJupiterPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByJupiterSeventhAspect.Add(p.CuspNumber);
                    currentJupiterPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }

            //Saturn

            internalRasiCusp = currentSaturnPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedBySaturnSeventhAspect.Add(p);
                    currentSaturnPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedBySaturnSeventhAspect.Add(p.CuspNumber);
                    currentSaturnPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }

            //Rahu
            internalRasiCusp = currentRahuPlanet.PlanetRasiD1.RasiSanskritName;
            // Rahu and Ketu get only the offset-7 aspect here, stored like the classical planets
            // in their own seventh-aspect lists.
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByRahu.Add(p);
                    currentRahuPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByRahu.Add(p.CuspNumber);
                    currentRahuPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);
                }
            }

            //Ketu
            internalRasiCusp = currentKetuPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 7);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByKetu.Add(p);
                    currentKetuPlanet.PlanetsAspectedBySeventhAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByKetu.Add(p.CuspNumber);
                    currentKetuPlanet.CuspsAspectedBySeventhAspect.Add(p.CuspNumber);

                }
            }


            // Saturn's extra aspects start from Saturn's sign, with offset 3 here.
            // internalRasiCusp is not reset before the offset-10 block, so that block also starts
            // from Saturn's sign.
            internalRasiCusp = currentSaturnPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 3);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedBySaturnThirdAspect.Add(p);
                    currentSaturnPlanet.PlanetsAspectedByThirdAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedBySaturnThirdAspect.Add(p.CuspNumber);
                    currentSaturnPlanet.CuspsAspectedByThirdAspect.Add(p.CuspNumber);
                }
            }

            // Offset 10 reuses Saturn's sign still held in internalRasiCusp from the block above.
            // Inserting another planet's sign lookup in between would shift this aspect to the
            // wrong planet.
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 10);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedBySaturnTenthAspect.Add(p);
                    currentSaturnPlanet.PlanetsAspectedByTenthAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedBySaturnTenthAspect.Add(p.CuspNumber);
                    currentSaturnPlanet.CuspsAspectedByTenthAspect.Add(p.CuspNumber);
                }
            }

            // Jupiter's extra aspects use offsets 5 and 9 from Jupiter's sign. The offset-9 block
            // again relies on internalRasiCusp still holding Jupiter's sign.
            internalRasiCusp = currentJupiterPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 5);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByJupiterFifthAspect.Add(p);
                    currentJupiterPlanet.PlanetsAspectedByFifthAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByJupiterFifthAspect.Add(p.CuspNumber);
                    currentJupiterPlanet.CuspsAspectedByFifthAspect.Add(p.CuspNumber);
                }
            }

            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 9);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByJupiterNinthAspect.Add(p);
                    currentJupiterPlanet.PlanetsAspectedByNinthAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByJupiterNinthAspect.Add(p.CuspNumber);
                    currentJupiterPlanet.CuspsAspectedByNinthAspect.Add(p.CuspNumber);
                }
            }


            // Mars's extra aspects use offsets 4 and 8 from Mars's sign, and the offset-8 block
            // reuses the same stored sign.
            internalRasiCusp = currentMarsPlanet.PlanetRasiD1.RasiSanskritName;
            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 4);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByMarsFourthAspect.Add(p);
                    currentMarsPlanet.PlanetsAspectedByFourthAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByMarsFourthAspect.Add(p.CuspNumber);
                    currentMarsPlanet.CuspsAspectedByFourthAspect.Add(p.CuspNumber);
                }
            }

            internalRasi = BasicCalculator.GetNumberRasi(internalRasiCusp, 8);
            foreach (Planet p in allPlanets)
            {
                if (p.PlanetRasiD1.RasiSanskritName == internalRasi)
                {
                    PlanetsAspectedByMarsEigthAspect.Add(p);
                    currentMarsPlanet.PlanetsAspectedByEigthAspect.Add(p);
                }
            }
            foreach (HouseCusp p in allCusps)
            {
                if (p.CuspRasiD1.RasiSanskritName == internalRasi)
                {
                    CuspsAspectedByMarsEigthAspect.Add(p.CuspNumber);
                    currentMarsPlanet.CuspsAspectedByEigthAspect.Add(p.CuspNumber);
                }
            }
            #endregion

            #region SET BENEFIC STATUS TRUE OR FALSE
            // Sun, Mars, Saturn, Rahu and Ketu are set non-benefic, and Venus and Jupiter benefic,
            // unconditionally. Only Mercury and the Moon are decided by chart data.
            currentSunPlanet.IsBenefic = false;

            // Each test checks whether Mercury lies within chartConjunctionOrb of the Sun, Mars,
            // Saturn, Rahu or Ketu, as computed by IsConjunctionTrue.
            bool conjMerSun = BasicCalculator.IsConjunctionTrue(currentSunPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool conjMerMars = BasicCalculator.IsConjunctionTrue(currentMarsPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool conjMerSat = BasicCalculator.IsConjunctionTrue(currentSaturnPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool conjMerRahu = BasicCalculator.IsConjunctionTrue(currentRahuPlanet, currentMercuryPlanet, chartConjunctionOrb);
            bool conjMerKetu = BasicCalculator.IsConjunctionTrue(currentKetuPlanet, currentMercuryPlanet, chartConjunctionOrb);

            // Mercury is non-benefic if any of the five is conjunct with it, or if it sits in a
            // list filled by the aspect region above. Those lists are the seventh aspect of the
            // Sun, Rahu and Ketu, the seventh, fourth or eighth of Mars, or the seventh, third or
            // tenth of Saturn. The aspect region must therefore run before this test.
            if (currentSunPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) || currentMarsPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) || currentMarsPlanet.PlanetsAspectedByFourthAspect.Contains(currentMercuryPlanet) || currentMarsPlanet.PlanetsAspectedByEigthAspect.Contains(currentMercuryPlanet) || currentSaturnPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) || currentSaturnPlanet.PlanetsAspectedByThirdAspect.Contains(currentMercuryPlanet) || currentSaturnPlanet.PlanetsAspectedByTenthAspect.Contains(currentMercuryPlanet) || currentRahuPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) || currentKetuPlanet.PlanetsAspectedBySeventhAspect.Contains(currentMercuryPlanet) || conjMerKetu || conjMerMars || conjMerRahu || conjMerSat || conjMerSun)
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


            // orb is the plain absolute difference of the two longitudes, not folded to 180. For
            // example, Sun 10 and Moon 350 give 340, and Sun 10 and Moon 100 give 90.
            double orb = Math.Abs(currentSunPlanet.PlanetDecimalLongitude - currentMoonPlanet.PlanetDecimalLongitude);
            // With the examples above, 340 falls in the 300–360 band so the Moon is non-benefic,
            // while 90 makes it benefic. Any difference strictly between 30 and 300 counts as
            // benefic.
            if ((orb >= 300 && orb <= 360) || (orb >= 0 && orb <= 30))
            {
                currentMoonPlanet.IsBenefic = false;
            }
            else
            {
                currentMoonPlanet.IsBenefic = true;
            }


            #endregion

            #region SET COMBUSTION STATUS TRUE OR FALSE
            // IEEERemainder by 360 folds the difference into -180 to 180, so its absolute value is
            // the shorter arc. For example, Moon 355 and Sun 5 give 350, which folds to -10. Its
            // absolute value 10 is within 12, so the Moon is combust.
            if (Math.Abs(Math.IEEERemainder(currentMoonPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 12.00)
            {
                currentMoonPlanet.IsCombust = true;
            }
            else
            {
                currentMoonPlanet.IsCombust = false;
            }
            // The Sun, Rahu and Ketu are never marked combust. Uranus, Neptune and Pluto are not
            // touched in this region.
            currentSunPlanet.IsCombust = false;
            currentRahuPlanet.IsCombust = false;
            currentKetuPlanet.IsCombust = false;

            // Mars is combust within 17 degrees of the Sun on the folded arc, in both the direct
            // and the retrograde branch.
            if (currentMarsPlanet.IsRetrograde == false)
            {
                if (Math.Abs(Math.IEEERemainder(currentMarsPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 17.00)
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
                if (Math.Abs(Math.IEEERemainder(currentMarsPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 17.00)
                {
                    currentMarsPlanet.IsCombust = true;
                }
                else
                {
                    currentMarsPlanet.IsCombust = false;
                }
            }

            // Jupiter is combust within 11 degrees of the Sun on the folded arc, in both the
            // direct and the retrograde branch.
            if (currentJupiterPlanet.IsRetrograde==false)
            {
                if (Math.Abs(Math.IEEERemainder(currentJupiterPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 11.00)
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
                if (Math.Abs(Math.IEEERemainder(currentJupiterPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 11.00)
                {
                    currentJupiterPlanet.IsCombust = true;
                }
                else
                {
                    currentJupiterPlanet.IsCombust = false;
                }
            }

            // Saturn and Venus have one threshold each, 15 and 8 degrees, with no retrograde
            // check.
            if (Math.Abs(Math.IEEERemainder(currentSaturnPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 15.00)
            {
                currentSaturnPlanet.IsCombust= true;
            }
            else
            {
                currentSaturnPlanet.IsCombust = false;
            }

            if (Math.Abs(Math.IEEERemainder(currentVenusPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 8.00)
            {
                currentVenusPlanet.IsCombust = true;
            }
            else
            {
                currentVenusPlanet.IsCombust = false;
            }

            // Mercury's limit depends on motion: 14 degrees when direct and 12 when retrograde. So
            // a direct Mercury 13 degrees from the Sun is combust, and a retrograde one at the
            // same distance is not.
            if (currentMercuryPlanet.IsRetrograde == false)
            {
                if (Math.Abs(Math.IEEERemainder(currentMercuryPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 14.00)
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
                // The retrograde branch uses the tighter 12-degree limit.
                if (Math.Abs(Math.IEEERemainder(currentMercuryPlanet.PlanetDecimalLongitude - currentSunPlanet.PlanetDecimalLongitude, 360.0)) <= 12.00)
                {
                    currentMercuryPlanet.IsCombust = true;
                }
                else
                {
                    currentMercuryPlanet.IsCombust = false;
                }
            }
            #endregion

            #region PANCHADHA MAITRI RELATIONS
            
            // Runs after the benefic and combustion flags are set. Only the ayanamsha and lord
            // lookups run between it and the ruling-planet work below.
            SetPanchadhaMaitriRelations();
            #endregion

            // The ayanamsha is taken from the date and time components of chartDateTime with the
            // corrected offset, not from castingDT.
            ChartAyanValue = BasicCalculator.GetAyanamsha(chartDateTime.Hour, chartDateTime.Minute, chartDateTime.Second, chartDateTime.Year, chartDateTime.Month, chartDateTime.Day, chartGMTOffSet, chartAyanamshaMode);

            #region GET DAY LORD, ASCENDANT STAR & SIGN PLANETS AS LISTS and ALL PLANET WISE OJBECTS TO BE SET TO SAY PLANET 1 ==SIGN LORD and PLANET 2 == STAR LORD
            //DayLord
            dayLord = BasicCalculator.GetDayLordForDate(chartDateTime, chartGMTOffSet, chartLongitude, chartLatitude, chartUseDiscCentreSunRise);
            // The lagna lords come from the rotated first cusp, so rotating the chart changes
            // them, while the Moon lords depend only on the Moon's computed position.
            lagnaStarLord = currentLagnaCusp.CuspNakshatra.NakshatraLord;
            lagnaSignLord = currentLagnaCusp.CuspRasiD1.RasiLord;
            moonStarLord = currentMoonPlanet.PlanetNakshatra.NakshatraLord;
            moonSignLord = currentMoonPlanet.PlanetRasiD1.RasiLord;
            moonSubLord = currentMoonPlanet.PlanetSubLordName;
            lagnaSubLord = currentLagnaCusp.CuspSubLordName;

            // Seven names are collected, starting with the day lord computed just above.
            // Duplicates are possible, for example when the lagna sign lord and the Moon star lord
            // are the same planet. Later steps only use Contains on this list, so duplicates do
            // not change the results.
            List<PlanetNames> casterLordsAsList = new List<PlanetNames>();
            casterLordsAsList.Add(dayLord);
            casterLordsAsList.Add(lagnaStarLord);
            casterLordsAsList.Add(lagnaSignLord);
            casterLordsAsList.Add(moonStarLord);
            casterLordsAsList.Add(moonSignLord);
            casterLordsAsList.Add(moonSubLord);
            casterLordsAsList.Add(lagnaSubLord);

            #endregion

            #region KP RP STATUS
            // Only the seven classical planets are tested for retrograde motion, so Rahu, Ketu and
            // the outer planets never enter retroPlanets.
            List<Planet> allPlanetsWithClassicalPlanets = new List<Planet>();
            allPlanetsWithClassicalPlanets.Add(currentSunPlanet);
            allPlanetsWithClassicalPlanets.Add(currentMoonPlanet);
            allPlanetsWithClassicalPlanets.Add(currentMercuryPlanet);
            allPlanetsWithClassicalPlanets.Add(currentVenusPlanet);
            allPlanetsWithClassicalPlanets.Add(currentMarsPlanet);
            allPlanetsWithClassicalPlanets.Add(currentJupiterPlanet);
            allPlanetsWithClassicalPlanets.Add(currentSaturnPlanet);
            List<Planet> retroPlanets = new List<Planet>();
            foreach (Planet p in allPlanetsWithClassicalPlanets)
            {
                // A negative longitude speed is the retrograde test here. IsRetrograde is not
                // consulted in this block.
                if (p.PlanetSpeedInLongitude < 0)
                {
                    
                    retroPlanets.Add(p);
                }
            }

            // The nine planets that can be lords are filtered below against the caster lord names.
            List<Planet> lordPlanets = new List<Planet>();
            lordPlanets.Add(currentSunPlanet);
            lordPlanets.Add(currentMoonPlanet);
            lordPlanets.Add(currentMercuryPlanet);
            lordPlanets.Add(currentVenusPlanet);
            lordPlanets.Add(currentMarsPlanet);
            lordPlanets.Add(currentJupiterPlanet);
            lordPlanets.Add(currentSaturnPlanet);
            lordPlanets.Add(currentRahuPlanet);
            lordPlanets.Add(currentKetuPlanet);

            List<Planet> lordPlanetsPanchanga = new List<Planet>();
            foreach(Planet p in lordPlanets)
            {
                // Each of the nine planets is added at most once, even when its name appears
                // several times in casterLordsAsList.
                if (casterLordsAsList.Contains(p.PlanetEnglishName))
                {
                    lordPlanetsPanchanga.Add(p);
                }
            }

            

            // Collects every nakshatra that GetConstellationsOfAPlanet returns for each retrograde
            // planet. A null result is skipped, and the same nakshatra may appear more than once.
            List<Nakshatra> nakshatrasWithRetroPlanets = new List<Nakshatra>();
            foreach (Planet p in retroPlanets)
            {
                List<Nakshatra> constellationsOfRetroPlanet = BasicCalculator.GetConstellationsOfAPlanet(p);
                if (constellationsOfRetroPlanet != null)
                {
                    nakshatrasWithRetroPlanets.AddRange(constellationsOfRetroPlanet);
                }
            }

            List<PlanetNames> dayMajorsInNaksWithRetroPlanets = new List<PlanetNames>();
            foreach(Planet p in lordPlanetsPanchanga)
            {
                // A ruling planet qualifies when its own nakshatra is among those gathered from
                // the retrograde planets. planetsInStarOfRetro receives its name.
                if (nakshatrasWithRetroPlanets.Contains (p.PlanetNakshatra))
                {
                    dayMajorsInNaksWithRetroPlanets.Add(p.PlanetEnglishName);
                }
            }
            // Names are appended to the chart-level list. Nothing here clears that list
            // beforehand.
            foreach (PlanetNames p in dayMajorsInNaksWithRetroPlanets)
            {
                planetsInStarOfRetro.Add(p);
            }


            // Retrograde planets are reduced to names so they can be compared with sub lord names,
            // which are PlanetNames values.
            List<PlanetNames> retroPlanetNames = new List<PlanetNames>();
            foreach (Planet p in retroPlanets)
            {
                retroPlanetNames.Add(p.PlanetEnglishName);
            }
            

            List<PlanetNames> dayMajorsSubLords = new List<PlanetNames>();
            foreach (Planet p in lordPlanetsPanchanga)
            {
                dayMajorsSubLords.Add(p.PlanetSubLordName);
            }

            // A ruling planet qualifies when its sub lord is one of the retrograde planets. Its
            // own name, not the sub lord's, goes into planetsInSubOfRetro.
            List<PlanetNames> dayMajorsInSubLordsWithRetroPlanetsAsStar = new List<PlanetNames>();

            foreach (Planet p in lordPlanetsPanchanga)
            {
                if (retroPlanetNames.Contains(p.PlanetSubLordName))
                {
                    dayMajorsInSubLordsWithRetroPlanetsAsStar.Add(p.PlanetEnglishName);

                }
            }

            foreach (PlanetNames p in dayMajorsInSubLordsWithRetroPlanetsAsStar)
            {
                planetsInSubOfRetro.Add(p);
            }
            #endregion

            #region DDBA-RP

            // The casting-time ruling planets use TimeOfCasting and the corrected offset. They are
            // computed independently of chartDateTime, so a horary judgement time and its casting
            // time can differ.
            CastingTimeRPs = new RulingPlanetsForAMoment(TimeOfCasting, chartLongitude, chartLatitude, chartGMTOffSet, chartUseDiscCentreSunRise, chartEphePath, chartHouseMode, chartAyanamshaMode);
            
            
            #endregion

            // These passes run after houses, aspects, flags and ruling-planet lists are in place,
            // and in this fixed order.
            SetRahuKetuAgents();
            SetCuspalSignificators();
            SetEmptyHouses();
            SetKBSignificatorLists();
            SetPlanetPlanetConjunctions();
            SetPlanetCuspConjunctions();
            SetListsPlanetWise();
            // The Vimshottari dasha is built from the Moon's longitude and the chart date, using
            // DefaultYearConstant for the year length.
            ChartVimDasha = BasicCalculator.GetFullyFormedVimDashaObject(currentMoonPlanet.PlanetDecimalLongitude, chartDateTime, DefaultYearConstant);
            // The returned object replaces the stored one, so ChartVimDasha holds the version that
            // GetSooksForAllMDs returned.
            ChartVimDasha = BasicCalculator.GetSooksForAllMDs(ChartVimDasha);

            // The remaining passes run after the dasha is stored, ending with the cuspal links for
            // all cusps.
            SetPlanetsInStarsOfPlanets();
            SetPlanetDescriptions();
            SetCuspalLinksForAllCusps();

        }

    }
}
