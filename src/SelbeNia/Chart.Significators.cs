/*
 * Works out, for a chart whose planets and cusps are already populated, which planets signify
 * which cusps and how planets relate to one another. It writes the results back onto the Planet
 * and HouseCusp objects and onto chart-level lists. Every method works on the same shared state:
 * the allNinePlanets and allCusps collections, the currentSunPlanet to currentKetuPlanet fields
 * and chartConjunctionOrb. Each relies on aspect, nakshatra, rasi and sub lord data already stored
 * on those objects. SetCuspalSignificators fills the cusp lists that SetListsPlanetWise later
 * searches, and SetPlanetDescriptions copies the results of SetPlanetPlanetConjunctions and
 * SetPlanetCuspConjunctions, so those must run before it. Name lookups go through
 * GetPlanetReferenceFromName, which returns the chart's own planet fields rather than new objects.
 */
using System;
using System.Collections.Generic;

namespace SelbeNia
    {
    public partial class Chart
        {
        /// <summary>
        /// Maps a PlanetNames value to this chart's matching current planet field and returns that
        /// field's object. Callers that set flags or fill lists on the result therefore change the
        /// chart's own planet. It does the same job as the static overload below, but for this
        /// instance.
        /// </summary>
        private Planet GetPlanetReferenceFromName(PlanetNames givenPlanetName)
            {
            // Fallback result: a name outside the nine handled cases returns this newly created
            // Planet, which is not one of the chart's planet fields.
            Planet returnPlanet = new Planet();

            switch (givenPlanetName)
            {
                case PlanetNames.Sun:
                    returnPlanet = currentSunPlanet;
                    break;
                case PlanetNames.Moon:
                    returnPlanet = currentMoonPlanet;
                    break;
                case PlanetNames.Mercury:
                    returnPlanet = currentMercuryPlanet;
                    break;
                case PlanetNames.Venus:
                    returnPlanet = currentVenusPlanet;
                    break;
                case PlanetNames.Mars:
                    returnPlanet = currentMarsPlanet;
                    break;
                case PlanetNames.Jupiter:
                    returnPlanet = currentJupiterPlanet;
                    break;
                case PlanetNames.Saturn:
                    returnPlanet = currentSaturnPlanet;
                    break;
                case PlanetNames.Rahu:
                    returnPlanet = currentRahuPlanet;
                    break;
                case PlanetNames.Ketu:
                    returnPlanet = currentKetuPlanet;
                    break;
            }

            return returnPlanet;
            }

        /// <summary>
        /// This method returns the reference of a planet object based on the name of the planet.
        /// </summary>
        /// <param name="givenPlanetName">Planet name of the planet whose reference must be returned.</param>
        /// <param name="givenChart">The chart where the planet is to be looked for.</param>
        /// <returns>Returns the Reference of the planet object, a new empty planet if the name doesnt match with those that have a reference in the system.</returns>
        public static Planet GetPlanetReferenceFromName(PlanetNames givenPlanetName, Chart givenChart)
        {
            // Fallback for a name outside the nine handled cases: a newly created Planet that
            // belongs to no chart.
            Planet returnPlanet = new Planet();

            // givenChart is read only inside a matching case. A null chart therefore throws
            // NullReferenceException for the nine handled names, but returns the fresh Planet for
            // any other value.
            switch (givenPlanetName)
            {
                case PlanetNames.Sun:
                    returnPlanet = givenChart.currentSunPlanet;
                    break;
                case PlanetNames.Moon:
                    returnPlanet = givenChart.currentMoonPlanet;
                    break;
                case PlanetNames.Mercury:
                    returnPlanet = givenChart.currentMercuryPlanet;
                    break;
                case PlanetNames.Venus:
                    returnPlanet = givenChart.currentVenusPlanet;
                    break;
                case PlanetNames.Mars:
                    returnPlanet = givenChart.currentMarsPlanet;
                    break;
                case PlanetNames.Jupiter:
                    returnPlanet = givenChart.currentJupiterPlanet;
                    break;
                case PlanetNames.Saturn:
                    returnPlanet = givenChart.currentSaturnPlanet;
                    break;
                case PlanetNames.Rahu:
                    returnPlanet = givenChart.currentRahuPlanet;
                    break;
                case PlanetNames.Ketu:
                    returnPlanet = givenChart.currentKetuPlanet;
                    break;
            }

            return returnPlanet;
        }

        /// <summary>
        /// This method checks for each of the nine planets whether any planet in the chart is in its star.
        /// A planet in whose stars no planet is placed gets its NoPlanetsInOwnStar property set to true.
        /// </summary>
        public void SetPlanetsInStarsOfPlanets()
            {
            // Gathers the occupied nakshatra of each planet, then maps each one to its lord.
            // NakLords holds one entry per planet with duplicates kept: three planets in
            // Venus-owned stars put Venus in the list three times.
            List<Nakshatra> Nakshatralist = new List<Nakshatra>();
            List<PlanetNames> NakLords = new List<PlanetNames>();

            foreach (Planet plan in allNinePlanets)
                {
                Nakshatralist.Add(plan.PlanetNakshatra);
                }

            foreach (Nakshatra tempNak in Nakshatralist)
                {
                NakLords.Add(tempNak.NakshatraLord);
                }

            // A lord missing from NakLords has no planet in any of its stars, the planet itself
            // included, so its flag is raised. A lord that is present is left untouched rather
            // than set to false, so a flag already true stays true. Example: if every planet sits
            // in stars lorded by Sun, Moon or Venus, the other six (Mercury, Mars, Jupiter,
            // Saturn, Rahu, Ketu) get the flag.
            if (!NakLords.Contains(PlanetNames.Sun)) currentSunPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Moon)) currentMoonPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Mercury)) currentMercuryPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Venus)) currentVenusPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Mars)) currentMarsPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Jupiter)) currentJupiterPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Saturn)) currentSaturnPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Rahu)) currentRahuPlanet.NoPlanetsInOwnStar = true;
            if (!NakLords.Contains(PlanetNames.Ketu)) currentKetuPlanet.NoPlanetsInOwnStar = true;
            }

        /// <summary>
        /// Sets the Lists of VSS,SS,WIS and RSS for all 12 cusps.
        /// </summary>
        public void SetCuspalSignificators()
        {
            #region Very Strong Significators
            // First pass, per cusp. Planets whose cuspal position equals the cusp number are its
            // occupants and become StrongSignificators. Every planet sitting in a star owned by
            // any occupant becomes a VeryStrongSignificator.
            foreach (HouseCusp tempCusp in allCusps)
            {
                // Built fresh for each cusp and assigned at the end of the iteration, so the
                // cusp's earlier VeryStrongSignificators are replaced, not merged.
                List<Planet> tempPlanetConstellationLordList = new List<Planet>();

                List<Planet> tempPlanetList = new List<Planet>();

                foreach (Planet tempPlanet in allNinePlanets)
                {
                    if (tempPlanet.PlanetHouseCuspalPosition == tempCusp.CuspNumber)
                    {
                        tempPlanetList.Add(tempPlanet);
                    }
                }

                foreach (Planet tempPlanetInCusp in tempPlanetList)
                {
                    List<Nakshatra> tempNakshatraList = new List<Nakshatra>();

                    // Stars owned by this occupant. This call takes the Planet, while the second
                    // pass calls GetConstellationsOfAPlanet with the rasi lord's name instead.
                    tempNakshatraList = BasicCalculator.GetConstellationsOfAPlanet(tempPlanetInCusp);

                    // An empty cusp has no occupants, so both of its lists stay empty. Example:
                    // cusp 5 holding only Mars gives SS = {Mars}, and VSS = every planet whose
                    // nakshatra is among those GetConstellationsOfAPlanet returns for Mars.
                    foreach (Planet tempPlanetInNak in allNinePlanets)
                    {
                        if (tempNakshatraList.Contains(tempPlanetInNak.PlanetNakshatra))
                        {
                            tempPlanetConstellationLordList.Add(tempPlanetInNak);
                        }
                    }
                }

                tempCusp.VeryStrongSignificators = tempPlanetConstellationLordList; //Sets the list of V Strong significators for the cusp.
                tempCusp.StrongSignificators = tempPlanetList;//Sets the list of Strong significators for the cusp.
            }
            #endregion

            #region Intermediate Significators
            // Second pass: the lord of the sign holding the cusp becomes its RegularSignificator,
            // and every planet in a star of that lord becomes an IntermediateSignificator. This
            // pass does not read the first pass's lists. The third loop, however, runs only after
            // both passes have finished for every cusp, because it reads all of these lists.
            foreach (HouseCusp tempCusp in allCusps)
            {
                List<Planet> tempPlanetConstellationLordList = new List<Planet>();

                // The regular significator is stored as a PlanetNames value, not a Planet. The
                // third pass converts it back into one of the chart's planet objects.
                PlanetNames tempPlanet = tempCusp.CuspRasiD1.RasiLord;

                tempCusp.RegularSignificator = tempPlanet;

                List<Nakshatra> tempNakshatraList = new List<Nakshatra>();

                // Looked up by name, so the lord's stars are found without its Planet object.
                // Example: a cusp in a sign lorded by Jupiter gets, as IS, every planet whose
                // nakshatra is among Jupiter's.
                tempNakshatraList = BasicCalculator.GetConstellationsOfAPlanet(tempPlanet);

                foreach (Planet tempPlanetInNak in allNinePlanets)
                {
                    if (tempNakshatraList.Contains(tempPlanetInNak.PlanetNakshatra))
                    {
                        tempPlanetConstellationLordList.Add(tempPlanetInNak);
                    }
                }

                tempCusp.IntermediateSignificators = tempPlanetConstellationLordList;

            }
            #endregion

            #region Regular Significator
            // Third pass. It builds each cusp's direct significators (VSS, SS, IS and the sign
            // lord) and derives the weak lists from them. Planets aspected by or conjoined with a
            // direct significator go to PlanetsAspectedBySignificators. Planets whose aspects fall
            // on the cusp go to PlanetsAspectingTheCusp.
            foreach (HouseCusp tempCusp in allCusps)
            {
                // tempPlanetList is the direct-significator set; it is used both to gather
                // indirect significators and to exclude direct ones later. It can hold a planet
                // more than once: an occupant sitting in its own star is in both VSS and SS.
                List<Planet> tempPlanetList = new List<Planet>();

                // The order of additions (VSS, SS, IS, then the sign lord) only affects the order
                // of entries in the weak lists, since every later step tests membership.
                foreach (Planet tempPlanet in tempCusp.VeryStrongSignificators)
                {
                    tempPlanetList.Add(tempPlanet);
                }

                foreach (Planet tempPlanet in tempCusp.StrongSignificators)
                {
                    tempPlanetList.Add(tempPlanet);
                }

                foreach (Planet tempPlanet in tempCusp.IntermediateSignificators)
                {
                    tempPlanetList.Add(tempPlanet);
                }

                // The regular significator is a name, so it is resolved to this chart's planet
                // field here. An unmatched name would add a fresh Planet that is not a chart
                // field.
                Planet tempPlanetRegularSignificator = GetPlanetReferenceFromName(tempCusp.RegularSignificator);

                tempPlanetList.Add(tempPlanetRegularSignificator);

                #region Weakly INDIRECTLY significated planets excluding those planets directly significating the cusp
                /*Collects all planets aspected by any planet in the VSS,SS,WIS AND RSS list of the cusp. These bodies indirectly significate the cusp and form the weakly aspecting list.*/

                List<Planet> TempIndirectSignificators = new List<Planet>();//Creates a new list which will contain bodies which indirectly aspect the cusp.

                // Collects every planet reached by any aspect of any direct significator.
                // Duplicates are kept here and removed by the Contains checks further down.
                foreach (Planet tempSignificator in tempPlanetList)
                {
                    #region Planets Aspected By VII Aspect.
                    // The seventh-aspect list is iterated without a Count guard, so it must be
                    // non-null. For the other aspect lists the Count checks only skip empty lists
                    // and change no result, but they also read Count, so those lists must be
                    // non-null as well.
                    foreach (Planet Temp7thAspect in tempSignificator.PlanetsAspectedBySeventhAspect)
                    {
                        TempIndirectSignificators.Add(Temp7thAspect);
                    }
                    #endregion
                    #region Planets Aspected By III Aspect.
                    if (tempSignificator.PlanetsAspectedByThirdAspect.Count > 0)
                    {
                        foreach (Planet Temp3rdAspect in tempSignificator.PlanetsAspectedByThirdAspect)
                        {
                            TempIndirectSignificators.Add(Temp3rdAspect);
                        }
                    }
                    #endregion
                    #region Planets Aspected By IV Aspect.
                    if (tempSignificator.PlanetsAspectedByFourthAspect.Count > 0)
                    {
                        foreach (Planet Temp4thAspect in tempSignificator.PlanetsAspectedByFourthAspect)
                        {
                            TempIndirectSignificators.Add(Temp4thAspect);
                        }
                    }

                    #endregion
                    #region Planets Aspected By V Aspect.
                    if (tempSignificator.PlanetsAspectedByFifthAspect.Count > 0)
                    {
                        foreach (Planet Temp5thAspect in tempSignificator.PlanetsAspectedByFifthAspect)
                        {
                            TempIndirectSignificators.Add(Temp5thAspect);
                        }
                    }
                    #endregion
                    #region Planets Aspected By VIII Aspect.
                    if (tempSignificator.PlanetsAspectedByEigthAspect.Count > 0)
                    {
                        foreach (Planet Temp8thAspect in tempSignificator.PlanetsAspectedByEigthAspect)
                        {
                            TempIndirectSignificators.Add(Temp8thAspect);
                        }
                    }
                    #endregion
                    #region Planets Aspected By IX Aspect.
                    if (tempSignificator.PlanetsAspectedByNinthAspect.Count > 0)
                    {
                        foreach (Planet Temp9thAspect in tempSignificator.PlanetsAspectedByNinthAspect)
                        {
                            TempIndirectSignificators.Add(Temp9thAspect);
                        }
                    }
                    #endregion
                    #region Planets Aspected By X Aspect.
                    if (tempSignificator.PlanetsAspectedByTenthAspect.Count > 0)
                    {
                        foreach (Planet Temp10thAspect in tempSignificator.PlanetsAspectedByTenthAspect)
                        {
                            TempIndirectSignificators.Add(Temp10thAspect);
                        }
                    }
                    #endregion
                }

                #endregion

                #region Weakly DIRECTLY significated planets excluding those planets indirectly significating the cusp

                /*Adds every planet that is in conjunction with one or more of the direct significators to the indirect significators.*/

                List<Planet> planetConjunction = new List<Planet>();

                // Adds each planet that IsConjunctionTrue reports as within chartConjunctionOrb of
                // any direct significator. A planet close to several direct significators, or to
                // one listed twice, is added more than once.
                for (int tempPlanetCounter = 0; tempPlanetCounter < allNinePlanets.Count; tempPlanetCounter++)
                {
                    foreach (Planet tempDirectSig in tempPlanetList)
                    {
                        // Whatever IsConjunctionTrue returns for a planet paired with itself, any
                        // direct significator collected here is dropped later by the
                        // tempPlanetList check.
                        if (BasicCalculator.IsConjunctionTrue(allNinePlanets[tempPlanetCounter], tempDirectSig, chartConjunctionOrb))
                        {
                            planetConjunction.Add(allNinePlanets[tempPlanetCounter]);
                        }
                    }
                }

                // Conjoined planets join the aspected ones in one pool, so the filter below treats
                // both kinds alike.
                foreach (Planet tempPlanet in planetConjunction)
                {
                    TempIndirectSignificators.Add(tempPlanet);
                }


                #endregion

                #region Adds to PlanetsAspectedBySignificators those indirect significators that are one of the NINE Planets and not direct significators.
                // An indirect significator is kept only if all three hold: its name is one of the
                // nine handled names, it is not already in the cusp's list, and it is not itself a
                // direct significator. Entries with any other name are skipped. Example: Saturn
                // aspected by the occupant Mars is kept, unless Saturn is also in VSS, SS or IS or
                // is the sign lord.
                foreach (Planet tempIndirectSignificator in TempIndirectSignificators)
                {
                    if (tempIndirectSignificator.PlanetEnglishName == PlanetNames.Sun || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Moon || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Mercury || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Venus || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Mars || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Jupiter || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Saturn || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Rahu || tempIndirectSignificator.PlanetEnglishName == PlanetNames.Ketu)
                    {
                        // The cusp list is appended to, not rebuilt, so this Contains check is
                        // what keeps each planet in it at most once, also across repeated calls.
                        if (!tempCusp.PlanetsAspectedBySignificators.Contains(tempIndirectSignificator))
                            if (!tempPlanetList.Contains(tempIndirectSignificator))
                            tempCusp.PlanetsAspectedBySignificators.Add(tempIndirectSignificator);
                    }
                    else
                        continue;

                }
                #endregion

                #region Weakly INDIRECTLY Significating cusp

                // Unlike the block above, this looks at aspects falling on the cusp itself, read
                // from each planet's CuspsAspectedBy lists in the order 7, 3, 4, 5, 8, 9, 10. A
                // planet with two such aspects on the cusp is collected twice.
                List<Planet> TempIndirectCuspAspects = new List<Planet>();

                foreach (Planet TempPlanet in allNinePlanets)
                {
                    if (TempPlanet.CuspsAspectedBySeventhAspect.Contains(tempCusp.CuspNumber))
                    {
                        TempIndirectCuspAspects.Add(TempPlanet);
                    }
                    if (TempPlanet.CuspsAspectedByThirdAspect.Contains(tempCusp.CuspNumber))
                    {
                        TempIndirectCuspAspects.Add(TempPlanet);
                    }
                    if (TempPlanet.CuspsAspectedByFourthAspect.Contains(tempCusp.CuspNumber))
                    {
                        TempIndirectCuspAspects.Add(TempPlanet);
                    }
                    if (TempPlanet.CuspsAspectedByFifthAspect.Contains(tempCusp.CuspNumber))
                    {
                        TempIndirectCuspAspects.Add(TempPlanet);
                    }
                    if (TempPlanet.CuspsAspectedByEigthAspect.Contains(tempCusp.CuspNumber))
                    {
                        TempIndirectCuspAspects.Add(TempPlanet);
                    }
                    if (TempPlanet.CuspsAspectedByNinthAspect.Contains(tempCusp.CuspNumber))
                    {
                        TempIndirectCuspAspects.Add(TempPlanet);
                    }
                    if (TempPlanet.CuspsAspectedByTenthAspect.Contains(tempCusp.CuspNumber))
                    {
                        TempIndirectCuspAspects.Add(TempPlanet);
                    }
                }

                // Applies the same filter as for PlanetsAspectedBySignificators: a handled name,
                // not yet listed, and not a direct significator. PlanetsAspectingTheCusp is
                // likewise appended to rather than cleared first.
                foreach (Planet CuspCheckPlanet in TempIndirectCuspAspects)
                {
                    if (CuspCheckPlanet.PlanetEnglishName == PlanetNames.Sun || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Moon || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Mercury || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Venus || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Mars || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Jupiter || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Saturn || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Rahu || CuspCheckPlanet.PlanetEnglishName == PlanetNames.Ketu)
                    {
                        if (!tempCusp.PlanetsAspectingTheCusp.Contains(CuspCheckPlanet))
                        {
                            if (!tempPlanetList.Contains(CuspCheckPlanet))
                            tempCusp.PlanetsAspectingTheCusp.Add(CuspCheckPlanet);
                        }
                    }
                    else
                        continue;
                }

                #endregion
            }
            #endregion

            #region Sets the lists for use as properties.
            // Publishes each named cusp's five results as chart-level values, in the order VSS,
            // SS, IS, regular significator, then PlanetsAspectedBySignificators as the weak list.
            // The RS values are PlanetNames, the rest are planet lists. PlanetsAspectingTheCusp
            // gets no chart-level counterpart here.
            this.VSSLagna = currentLagnaCusp.VeryStrongSignificators;
            this.SSLagna = currentLagnaCusp.StrongSignificators;
            this.ISLagna = currentLagnaCusp.IntermediateSignificators;
            this.RSLagna = currentLagnaCusp.RegularSignificator;
            this.WeakSigLagna = currentLagnaCusp.PlanetsAspectedBySignificators;

            this.VSSIICusp = currentSecondCusp.VeryStrongSignificators;
            this.SSIICusp = currentSecondCusp.StrongSignificators;
            this.ISIICusp = currentSecondCusp.IntermediateSignificators;
            this.RSIICusp = currentSecondCusp.RegularSignificator;
            this.WeakSigIICusp = currentSecondCusp.PlanetsAspectedBySignificators;

            this.VSSIIICusp = currentThirdCusp.VeryStrongSignificators;
            this.SSIIICusp = currentThirdCusp.StrongSignificators;
            this.ISIIICusp = currentThirdCusp.IntermediateSignificators;
            this.RSIIICusp = currentThirdCusp.RegularSignificator;
            this.WeakSigIIICusp = currentThirdCusp.PlanetsAspectedBySignificators;

            this.VSSIVCusp = currentFourthCusp.VeryStrongSignificators;
            this.SSIVCusp = currentFourthCusp.StrongSignificators;
            this.ISIVCusp = currentFourthCusp.IntermediateSignificators;
            this.RSIVCusp = currentFourthCusp.RegularSignificator;
            this.WeakSigIVCusp = currentFourthCusp.PlanetsAspectedBySignificators;

            this.VSSVCusp = currentFifthCusp.VeryStrongSignificators;
            this.SSVCusp = currentFifthCusp.StrongSignificators;
            this.ISVCusp = currentFifthCusp.IntermediateSignificators;
            this.RSVCusp = currentFifthCusp.RegularSignificator;
            this.WeakSigVCusp = currentFifthCusp.PlanetsAspectedBySignificators;

            this.VSSVICusp = currentSixthCusp.VeryStrongSignificators;
            this.SSVICusp = currentSixthCusp.StrongSignificators;
            this.ISVICusp = currentSixthCusp.IntermediateSignificators;
            this.RSVICusp = currentSixthCusp.RegularSignificator;
            this.WeakSigVICusp = currentSixthCusp.PlanetsAspectedBySignificators;

            this.VSSVIICusp = currentSeventhCusp.VeryStrongSignificators;
            this.SSVIICusp = currentSeventhCusp.StrongSignificators;
            this.ISVIICusp = currentSeventhCusp.IntermediateSignificators;
            this.RSVIICusp = currentSeventhCusp.RegularSignificator;
            this.WeakSigVIICusp = currentSeventhCusp.PlanetsAspectedBySignificators;

            this.VSSVIIICusp = currentEigthCusp.VeryStrongSignificators;
            this.SSVIIICusp = currentEigthCusp.StrongSignificators;
            this.ISVIIICusp = currentEigthCusp.IntermediateSignificators;
            this.RSVIIICusp = currentEigthCusp.RegularSignificator;
            this.WeakSigVIIICusp = currentEigthCusp.PlanetsAspectedBySignificators;

            this.VSSIXCusp = currentNinthCusp.VeryStrongSignificators;
            this.SSIXCusp = currentNinthCusp.StrongSignificators;
            this.ISIXCusp = currentNinthCusp.IntermediateSignificators;
            this.RSIXCusp = currentNinthCusp.RegularSignificator;
            this.WeakSigIXCusp = currentNinthCusp.PlanetsAspectedBySignificators;

            this.VSSXCusp = currentTenthCusp.VeryStrongSignificators;
            this.SSXCusp = currentTenthCusp.StrongSignificators;
            this.ISXCusp = currentTenthCusp.IntermediateSignificators;
            this.RSXCusp = currentTenthCusp.RegularSignificator;
            this.WeakSigXCusp = currentTenthCusp.PlanetsAspectedBySignificators;

            this.VSSXICusp = currentEleventhCusp.VeryStrongSignificators;
            this.SSXICusp = currentEleventhCusp.StrongSignificators;
            this.ISXICusp = currentEleventhCusp.IntermediateSignificators;
            this.RSXICusp = currentEleventhCusp.RegularSignificator;
            this.WeakSigXICusp = currentEleventhCusp.PlanetsAspectedBySignificators;

            this.VSSXIICusp = currentTwelfthCusp.VeryStrongSignificators;
            this.SSXIICusp = currentTwelfthCusp.StrongSignificators;
            this.ISXIICusp = currentTwelfthCusp.IntermediateSignificators;
            this.RSXIICusp = currentTwelfthCusp.RegularSignificator;
            this.WeakSigXIICusp = currentTwelfthCusp.PlanetsAspectedBySignificators;
            #endregion
        }

        /// <summary>
        /// Sets the boolean properties for Rahu and Ketu as Agents for all planets.
        /// </summary>
        public void SetRahuKetuAgents()
        {
            #region Rahu
            // For each planet, decides whether Rahu acts as its agent; any one of five tests is
            // enough. The flag is written both true and false, so each run fully resets RahuAgent
            // for every planet, Rahu included.
            foreach (Planet tempPlanet in allNinePlanets)
            {
                // Test 1: Rahu lies within chartConjunctionOrb of the planet.
                bool tempConjunction = BasicCalculator.IsConjunctionTrue(tempPlanet, currentRahuPlanet, chartConjunctionOrb);

                bool tempRahuAspectsTempPlanet = false;

                // Test 2: only Rahu's seventh aspect counts in this direction.
                if (currentRahuPlanet.PlanetsAspectedBySeventhAspect.Contains(tempPlanet))
                {
                    tempRahuAspectsTempPlanet = true;
                }

                bool tempPlanetIsAspectedByRahu = false;

                // Test 3 reads the planet's own aspect lists, not Rahu's. It is true when the
                // planet aspects Rahu through its 3rd, 4th, 5th, 7th, 8th, 9th or 10th aspect.
                if ((tempPlanet.PlanetsAspectedByThirdAspect.Contains(currentRahuPlanet)) || (tempPlanet.PlanetsAspectedByFourthAspect.Contains(currentRahuPlanet)) || (tempPlanet.PlanetsAspectedByFifthAspect.Contains(currentRahuPlanet)) || (tempPlanet.PlanetsAspectedBySeventhAspect.Contains(currentRahuPlanet)) || (tempPlanet.PlanetsAspectedByEigthAspect.Contains(currentRahuPlanet)) || (tempPlanet.PlanetsAspectedByNinthAspect.Contains(currentRahuPlanet)) || (tempPlanet.PlanetsAspectedByTenthAspect.Contains(currentRahuPlanet)))
                {
                    tempPlanetIsAspectedByRahu = true;
                }

                bool tempRahuInOwnedRasi=false;
                // Test 4: Rahu's sign is one the planet owns. The loop runs to the end rather than
                // stopping at the first match, which does not change the outcome.
                foreach (Rasi tempRasi in tempPlanet.RasisOwned)
                {
                    if (currentRahuPlanet.PlanetRasiD1 == tempRasi)
                        tempRahuInOwnedRasi = true;
                }

                bool tempRahuInOwnStar = false;

                // Test 5: Rahu's nakshatra is one the planet owns. Example: a planet owning Rahu's
                // nakshatra gets RahuAgent true even with no conjunction or aspect involved.
                foreach (Nakshatra tempNak in tempPlanet.NakshatrasOwned)
                {
                    if (currentRahuPlanet.PlanetNakshatra == tempNak)
                        tempRahuInOwnStar = true;
                }

                if (tempConjunction || tempRahuAspectsTempPlanet || tempPlanetIsAspectedByRahu || tempRahuInOwnedRasi || tempRahuInOwnStar)
                {
                    tempPlanet.RahuAgent = true;
                }
                else
                    tempPlanet.RahuAgent = false;
            }
            #endregion

            #region Ketu
            // Same five tests with Ketu in place of Rahu, setting KetuAgent both ways for every
            // planet.
            foreach (Planet tempPlanet in allNinePlanets)
            {
                bool tempConjunction = BasicCalculator.IsConjunctionTrue(tempPlanet, currentKetuPlanet, chartConjunctionOrb);

                bool tempKetuAspectsTempPlanet = false;

                if (currentKetuPlanet.PlanetsAspectedBySeventhAspect.Contains(tempPlanet))
                    tempKetuAspectsTempPlanet = true;

                bool tempPlanetIsAspectedByKetu = false;

                if ((tempPlanet.PlanetsAspectedByThirdAspect.Contains(currentKetuPlanet)) || (tempPlanet.PlanetsAspectedByFourthAspect.Contains(currentKetuPlanet)) || (tempPlanet.PlanetsAspectedByFifthAspect.Contains(currentKetuPlanet)) || (tempPlanet.PlanetsAspectedBySeventhAspect.Contains(currentKetuPlanet)) || (tempPlanet.PlanetsAspectedByEigthAspect.Contains(currentKetuPlanet)) || (tempPlanet.PlanetsAspectedByNinthAspect.Contains(currentKetuPlanet)) || (tempPlanet.PlanetsAspectedByTenthAspect.Contains(currentKetuPlanet)))
                    tempPlanetIsAspectedByKetu = true;

                bool tempKetuInOwnRasi = false;
                foreach (Rasi tempRasi in tempPlanet.RasisOwned)
                {
                    if (currentKetuPlanet.PlanetRasiD1 == tempRasi)
                        tempKetuInOwnRasi = true;
                }

                bool tempKetuInOwnStar = false;
                foreach (Nakshatra tempNak in tempPlanet.NakshatrasOwned)
                {
                    if (currentKetuPlanet.PlanetNakshatra == tempNak)
                        tempKetuInOwnStar = true;
                }

                if (tempConjunction || tempKetuAspectsTempPlanet || tempPlanetIsAspectedByKetu || tempKetuInOwnRasi || tempKetuInOwnStar)
                {
                    tempPlanet.KetuAgent = true;
                }
                else
                    tempPlanet.KetuAgent = false;
            }
            #endregion

            #region Sets the Lists for Rahu as an agent and Ketu as an Agent.
            // Collects flagged planets into the chart lists. Those lists are added to without
            // being cleared first.
            foreach (Planet tempPlanet in allNinePlanets)
            {
                if (tempPlanet.RahuAgent) this.PlanetsForWhomRahuIsAgent.Add(tempPlanet);
                if (tempPlanet.KetuAgent) this.PlanetsForWhomKetuIsAgent.Add(tempPlanet);
            }

            // Rahu and Ketu are taken out of both lists, so only the other planets are named
            // there. List.Remove deletes only the first matching entry and does nothing when the
            // item is absent.
            this.PlanetsForWhomRahuIsAgent.Remove(currentRahuPlanet);
            this.PlanetsForWhomRahuIsAgent.Remove(currentKetuPlanet);

            this.PlanetsForWhomKetuIsAgent.Remove(currentKetuPlanet);
            this.PlanetsForWhomKetuIsAgent.Remove(currentRahuPlanet);
            #endregion

        }

        /// <summary>
        /// Sets the lists of KB significators.
        /// </summary>
        public void SetKBSignificatorLists()
        {
            #region KB Significators
            // For each cusp, finds the planets for its sub lord and for the lord of its nakshatra,
            // then builds four lists. Two are for the sub lord: planets in its stars, and planets
            // whose own sub lord it is. The other two are the same pair for the star lord.
            foreach (HouseCusp tempCusp in allCusps)
            {
                Planet tempSubLord = GetPlanetReferenceFromName(tempCusp.CuspSubLordName);

                // Both lookups return this chart's planet fields, or a fresh Planet for an
                // unmatched name.
                Planet tempNakLord = GetPlanetReferenceFromName(tempCusp.CuspNakshatra.NakshatraLord);

                List<Planet> StarOfSubLord = new List<Planet>();
                List<Nakshatra> tempNakList = new List<Nakshatra>();

                // Planets whose nakshatra belongs to the sub lord. Example: a cusp with sub lord
                // Venus collects every planet sitting in a star returned for Venus.
                tempNakList = BasicCalculator.GetConstellationsOfAPlanet(tempSubLord);

                foreach (Planet tempPlanet in allNinePlanets)
                {
                    if (tempNakList.Contains(tempPlanet.PlanetNakshatra))
                        StarOfSubLord.Add(tempPlanet);
                }

                List<Planet> SubOfSubLord = new List<Planet>();

                foreach (Planet tempPlanet in allNinePlanets)
                {
                    // Matches by name: a planet qualifies when its PlanetSubLordName equals the
                    // cusp sub lord's PlanetEnglishName. After a failed lookup, the fresh Planet's
                    // name is what gets compared.
                    if (tempPlanet.PlanetSubLordName == tempSubLord.PlanetEnglishName)
                        SubOfSubLord.Add(tempPlanet);
                }

                List<Planet> StarOfStarLord = new List<Planet>();
                List<Nakshatra> tempNakListForStarLord = new List<Nakshatra>();

                // Repeats the two lists for the star lord. When the sub lord and star lord are the
                // same planet, the same object is passed in both places, so each star list is
                // built the same way as its sub-lord counterpart.
                tempNakListForStarLord = BasicCalculator.GetConstellationsOfAPlanet(tempNakLord);

                foreach (Planet tempPlanet in allNinePlanets)
                {
                    if (tempNakListForStarLord.Contains(tempPlanet.PlanetNakshatra))
                        StarOfStarLord.Add(tempPlanet);
                }

                List<Planet> SubOfStarLord = new List<Planet>();

                foreach (Planet tempPlanet in allNinePlanets)
                {
                    if (tempPlanet.PlanetSubLordName == tempNakLord.PlanetEnglishName)
                        SubOfStarLord.Add(tempPlanet);
                }

                // The four new lists replace whatever the cusp held before.
                tempCusp.PlanetsInStarOfSubLord = StarOfSubLord;
                tempCusp.PlanetsInSubOfSubLord = SubOfSubLord;
                tempCusp.PlanetsInStarOfStarLord = StarOfStarLord;
                tempCusp.PlanetsInSubOfStarLord = SubOfStarLord;
            }

            // Inverts the cusp lists onto each planet: every appearance of a planet in a cusp's
            // list appends that cusp number to the matching KBSig list. These planet lists are not
            // cleared here, so they grow on every call. Example: Mars in the star-of-sub-lord
            // lists of cusps 2 and 7 gets 2 and 7 added to KBSigInStarOfSubLord.
            foreach (Planet plan in allNinePlanets)
            {
                foreach (HouseCusp tempCusp in allCusps)
                {
                    // A planet listed twice in one cusp list gets that cusp's number twice.
                    for (int itr = 0; itr < tempCusp.PlanetsInStarOfSubLord.Count; itr++)
                    {
                        if (tempCusp.PlanetsInStarOfSubLord[itr] == plan)
                        {
                            plan.KBSigInStarOfSubLord.Add(tempCusp.CuspNumber);
                        }
                    }

                    for (int itr = 0; itr < tempCusp.PlanetsInSubOfSubLord.Count; itr++)
                    {
                        if (tempCusp.PlanetsInSubOfSubLord[itr] == plan)
                        {
                            plan.KBSigInSubOfSubLord.Add(tempCusp.CuspNumber);
                        }
                    }

                    for (int itr = 0; itr < tempCusp.PlanetsInStarOfStarLord.Count; itr++)
                    {
                        if (tempCusp.PlanetsInStarOfStarLord[itr] == plan)
                        {
                            plan.KBSigInStarOfStarLord.Add(tempCusp.CuspNumber);
                        }
                    }

                    for (int itr = 0; itr < tempCusp.PlanetsInSubOfStarLord.Count; itr++)
                    {
                        if (tempCusp.PlanetsInSubOfStarLord[itr] == plan)
                        {
                            plan.KBSigInSubOfStarLord.Add(tempCusp.CuspNumber);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Sets, for each of the nine planets, the cusps it is the sub lord, sub-sub lord and significator of
        /// (very strong: in star of occupants, strong: occupant, intermediate: in star of owner, regular: owner,
        /// weak: aspected by those), and the chart's planet-wise lists from them.
        /// </summary>
        public void SetListsPlanetWise()
        {
            // Rows hold the chart's own per-planet result lists in the order Sun, Moon, Mercury,
            // Venus, Mars, Jupiter, Saturn, Rahu, Ketu. Columns run VSS, SS, IS, RS, sub lord. The
            // planetLists array below uses the same column order, so the two must change together.
            List<int>[][] chartLists = new List<int>[][]
            {
                new List<int>[] { sunVSSFor, sunSSFor, sunISFor, sunRSFor, sunSLFor },
                new List<int>[] { moonVSSFor, moonSSFor, moonISFor, moonRSFor, moonSLFor },
                new List<int>[] { mercuryVSSFor, mercurySSFor, mercuryISFor, mercuryRSFor, mercurySLFor },
                new List<int>[] { venusVSSFor, venusSSFor, venusISFor, venusRSFor, venusSLFor },
                new List<int>[] { marsVSSFor, marsSSFor, marsISFor, marsRSFor, marsSLFor },
                new List<int>[] { jupiterVSSFor, jupiterSSFor, jupiterISFor, jupiterRSFor, jupiterSLFor },
                new List<int>[] { saturnVSSFor, saturnSSFor, saturnISFor, saturnRSFor, saturnSLFor },
                new List<int>[] { rahuVSSFor, rahuSSFor, rahuISFor, rahuRSFor, rahuSLFor },
                new List<int>[] { ketuVSSFor, ketuSSFor, ketuISFor, ketuRSFor, ketuSLFor }
            };
            foreach (Planet plan in allNinePlanets)
            {
                // Each planet's lists are replaced with new ones before filling, and the chart
                // lists are cleared below, so running this twice gives the same result.
                plan.SubLordFor = new List<int>();
                plan.SSLordFor = new List<int>();
                plan.VeryStrongSignificatorFor = new List<int>();
                plan.StrongSignificatorFor = new List<int>();
                plan.IntermediateSignificatorFor = new List<int>();
                plan.RegularSignificatorFor = new List<int>();
                plan.WeakSignificatorFor = new List<int>();
                foreach (HouseCusp tempCusp in allCusps)
                {
                    // Cusp list membership comes from SetCuspalSignificators, which must already
                    // have run. Sub lord, sub-sub lord and regular significator are matched by
                    // name, because the cusp stores them as PlanetNames values.
                    if (tempCusp.CuspSubLordName == plan.PlanetEnglishName)
                        plan.SubLordFor.Add(tempCusp.CuspNumber);
                    if (tempCusp.CuspSSLord == plan.PlanetEnglishName)
                        plan.SSLordFor.Add(tempCusp.CuspNumber);
                    if (tempCusp.VeryStrongSignificators.Contains(plan))
                        plan.VeryStrongSignificatorFor.Add(tempCusp.CuspNumber);
                    if (tempCusp.StrongSignificators.Contains(plan))
                        plan.StrongSignificatorFor.Add(tempCusp.CuspNumber);
                    if (tempCusp.IntermediateSignificators.Contains(plan))
                        plan.IntermediateSignificatorFor.Add(tempCusp.CuspNumber);
                    if (tempCusp.RegularSignificator == plan.PlanetEnglishName)
                        plan.RegularSignificatorFor.Add(tempCusp.CuspNumber);
                    // Weak significance uses only PlanetsAspectedBySignificators, not
                    // PlanetsAspectingTheCusp.
                    if (tempCusp.PlanetsAspectedBySignificators.Contains(plan))
                        plan.WeakSignificatorFor.Add(tempCusp.CuspNumber);
                }
                // The row is chosen by the planet's enum value minus one, so PlanetEnglishName for
                // Sun through Ketu must match rows 0 to 8. A value of 0 would give index -1, and a
                // value above 9 would exceed the array; either throws IndexOutOfRangeException.
                List<int>[] lists = chartLists[(int)plan.PlanetEnglishName - 1];
                // SSLordFor and WeakSignificatorFor have no column here, so they stay only on the
                // planet.
                List<int>[] planetLists = { plan.VeryStrongSignificatorFor, plan.StrongSignificatorFor, plan.IntermediateSignificatorFor, plan.RegularSignificatorFor, plan.SubLordFor };
                for (int i = 0; i < lists.Length; i++)
                {
                    // Clear then AddRange copies the values into the chart's existing list
                    // objects. The chart fields keep their identity and hold a copy of the
                    // planet's lists rather than sharing them. Example: Sun as VSS for cusps 1 and
                    // 10 leaves sunVSSFor holding exactly 1 and 10.
                    lists[i].Clear();
                    lists[i].AddRange(planetLists[i]);
                }
            }
        }

        /// <summary>
        /// Sets the Lists of conjunctions for all planets.
        /// </summary>
        public void SetPlanetPlanetConjunctions()
        {
            // Tests every ordered pair except a planet against itself. A and B are therefore
            // tested once in each direction, and each side's list is filled by its own test.
            // PlanetsConjoinedWith is appended to, not cleared first.
            foreach (Planet tempPlanet in allNinePlanets)
            {
                for (int tempPlanetCounter = 0; tempPlanetCounter < allNinePlanets.Count; tempPlanetCounter++)
                {
                    if (BasicCalculator.IsConjunctionTrue(tempPlanet, allNinePlanets[tempPlanetCounter], chartConjunctionOrb) && (allNinePlanets[tempPlanetCounter] != tempPlanet))
                    {
                        tempPlanet.PlanetsConjoinedWith.Add(allNinePlanets[tempPlanetCounter]);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the cusp with which each planet is in conjunction.
        /// </summary>
        public void SetPlanetCuspConjunctions()
        {
            /*Runs through all the planets and checks if they are close to a cusp within the conjunction orb of the chart.
* If a cusp is close enough, its number is recorded for the planet.*/

            foreach (Planet tempPlanet in allNinePlanets)
            {
                // The counter indexes cusps. Each cusp within chartConjunctionOrb overwrites the
                // stored number, so a planet close to two cusps keeps the one later in allCusps.
                // If no cusp is close, CuspConjoinedWith keeps whatever value it already had.
                for (int tempPlanetCounter = 0; tempPlanetCounter < allCusps.Count; tempPlanetCounter++)
                {
                    if (BasicCalculator.IsPlanetCuspConjunctionTrue(tempPlanet, allCusps[tempPlanetCounter], chartConjunctionOrb))
                    {
                        tempPlanet.CuspConjoinedWith = allCusps[tempPlanetCounter].CuspNumber;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the houses in which no planets are located.
        /// </summary>
        public void SetEmptyHouses()
        {
            // One entry per planet, so a cusp with three planets appears three times; only
            // membership matters below.
            List<int> CuspsWithPlanet = new List<int>();

            foreach (Planet tempPlanet in allNinePlanets)
            {
                CuspsWithPlanet.Add(tempPlanet.PlanetHouseCuspalPosition);
            }

            /*Now have a list of all the cusps that have a planet. Run along all the cusps to see which do not have planets.*/

            foreach (HouseCusp tempCusps in allCusps)
            {
                // Only raises the flag; an occupied cusp is not set back to false here. Example:
                // planets in cusps 1, 4, 4, 7, 10, 10, 10, 11 and 12 leave 2, 3, 5, 6, 8 and 9
                // flagged.
                if (CuspsWithPlanet.Contains(tempCusps.CuspNumber) != true)
                {
                    tempCusps.IsEmptyHouse = true;
                }
            }
        }

        /// <summary>
        /// Set the value of the Planet Descriptions within the chart, populates the list for each planet with its occupation, aspects and so forth.
        /// </summary>
        public void SetPlanetDescriptions()
        {
            // Builds each planet's description by copying values already computed on it.
            // PlanetsDesc must be non-null, and the conjunction methods must have run for their
            // fields to be current.
            foreach (Planet tempPlanet in allNinePlanets)
            {
                tempPlanet.PlanetsDesc.PlanetShortName = tempPlanet.PlanetAlias;
                tempPlanet.PlanetsDesc.CuspOccupied = tempPlanet.PlanetHouseCuspalPosition;

                // A new list every time, filled in aspect order 3, 4, 5, 7, 8, 9, 10. A cusp
                // reached by two aspect types appears twice.
                tempPlanet.PlanetsDesc.CuspsAspected = new List<int>();
                if (tempPlanet.CuspsAspectedByThirdAspect.Count > 0)
                {
                    foreach (int tempCusp in tempPlanet.CuspsAspectedByThirdAspect)
                    {
                        tempPlanet.PlanetsDesc.CuspsAspected.Add(tempCusp);
                    }
                }
                if (tempPlanet.CuspsAspectedByFourthAspect.Count > 0)
                {
                    foreach (int tempCusp in tempPlanet.CuspsAspectedByFourthAspect)
                    {
                        tempPlanet.PlanetsDesc.CuspsAspected.Add(tempCusp);
                    }
                }
                if (tempPlanet.CuspsAspectedByFifthAspect.Count > 0)
                {
                    foreach (int tempCusp in tempPlanet.CuspsAspectedByFifthAspect)
                    {
                        tempPlanet.PlanetsDesc.CuspsAspected.Add(tempCusp);
                    }
                }
                if (tempPlanet.CuspsAspectedBySeventhAspect.Count > 0)
                {
                    foreach (int tempCusp in tempPlanet.CuspsAspectedBySeventhAspect)
                    {
                        tempPlanet.PlanetsDesc.CuspsAspected.Add(tempCusp);
                    }
                }
                if (tempPlanet.CuspsAspectedByEigthAspect.Count > 0)
                {
                    foreach (int tempCusp in tempPlanet.CuspsAspectedByEigthAspect)
                    {
                        tempPlanet.PlanetsDesc.CuspsAspected.Add(tempCusp);
                    }
                }
                if (tempPlanet.CuspsAspectedByNinthAspect.Count > 0)
                {
                    foreach (int tempCusp in tempPlanet.CuspsAspectedByNinthAspect)
                    {
                        tempPlanet.PlanetsDesc.CuspsAspected.Add(tempCusp);
                    }
                }
                if (tempPlanet.CuspsAspectedByTenthAspect.Count > 0)
                {
                    foreach (int tempCusp in tempPlanet.CuspsAspectedByTenthAspect)
                    {
                        tempPlanet.PlanetsDesc.CuspsAspected.Add(tempCusp);
                    }
                }

                // Copied as a value: whatever SetPlanetCuspConjunctions last stored, or the
                // planet's earlier value if no cusp was within orb.
                tempPlanet.PlanetsDesc.CuspConjoinedWith = tempPlanet.CuspConjoinedWith;

                // Uses the same aspect order as the cusp list and again keeps duplicates.
                tempPlanet.PlanetsDesc.PlanetsAspected = new List<Planet>();
                if (tempPlanet.PlanetsAspectedByThirdAspect.Count > 0)
                {
                    foreach (Planet tempCheckPlanet in tempPlanet.PlanetsAspectedByThirdAspect)
                    {
                        tempPlanet.PlanetsDesc.PlanetsAspected.Add(tempCheckPlanet);
                    }
                }
                if (tempPlanet.PlanetsAspectedByFourthAspect.Count > 0)
                {
                    foreach (Planet tempCheckPlanet in tempPlanet.PlanetsAspectedByFourthAspect)
                    {
                        tempPlanet.PlanetsDesc.PlanetsAspected.Add(tempCheckPlanet);
                    }
                }
                if (tempPlanet.PlanetsAspectedByFifthAspect.Count > 0)
                {
                    foreach (Planet tempCheckPlanet in tempPlanet.PlanetsAspectedByFifthAspect)
                    {
                        tempPlanet.PlanetsDesc.PlanetsAspected.Add(tempCheckPlanet);
                    }
                }
                if (tempPlanet.PlanetsAspectedBySeventhAspect.Count > 0)
                {
                    foreach (Planet tempCheckPlanet in tempPlanet.PlanetsAspectedBySeventhAspect)
                    {
                        tempPlanet.PlanetsDesc.PlanetsAspected.Add(tempCheckPlanet);
                    }
                }
                if (tempPlanet.PlanetsAspectedByEigthAspect.Count > 0)
                {
                    foreach (Planet tempCheckPlanet in tempPlanet.PlanetsAspectedByEigthAspect)
                    {
                        tempPlanet.PlanetsDesc.PlanetsAspected.Add(tempCheckPlanet);
                    }
                }
                if (tempPlanet.PlanetsAspectedByNinthAspect.Count > 0)
                {
                    foreach (Planet tempCheckPlanet in tempPlanet.PlanetsAspectedByNinthAspect)
                    {
                        tempPlanet.PlanetsDesc.PlanetsAspected.Add(tempCheckPlanet);
                    }
                }
                if (tempPlanet.PlanetsAspectedByTenthAspect.Count > 0)
                {
                    foreach (Planet tempCheckPlanet in tempPlanet.PlanetsAspectedByTenthAspect)
                    {
                        tempPlanet.PlanetsDesc.PlanetsAspected.Add(tempCheckPlanet);
                    }
                }

                // A new list is filled rather than the planet's list being assigned, so later
                // additions to PlanetsConjoinedWith do not show up in the description.
                tempPlanet.PlanetsDesc.PlanetsConjoinedWith = new List<Planet>();
                foreach (Planet tempCheckPlanet in tempPlanet.PlanetsConjoinedWith)
                {
                    tempPlanet.PlanetsDesc.PlanetsConjoinedWith.Add(tempCheckPlanet);
                }

                tempPlanet.PlanetsDesc.RasiOccupied = tempPlanet.PlanetRasiD1;
                tempPlanet.PlanetsDesc.NakOccupied = tempPlanet.PlanetNakshatra;
                // Sub lord and sub-sub lord names are resolved through the instance lookup, so an
                // unmatched name gives a fresh Planet rather than null.
                tempPlanet.PlanetsDesc.SubLordIs = GetPlanetReferenceFromName(tempPlanet.PlanetSubLordName);
                tempPlanet.PlanetsDesc.SubSubLordIs = GetPlanetReferenceFromName(tempPlanet.PlanetSSLord);

                tempPlanet.PlanetsDesc.AspectedBy = new List<Planet>();

                // Every other planet's aspect lists are searched for this planet. Each aspect type
                // that reaches it adds the checker once, so a planet aspecting through both its
                // 7th and 10th aspect appears twice in AspectedBy.
                List<Planet> tempPlanetListToCheckAspectsOf = new List<Planet>();

                foreach (Planet tempPlanet1 in allNinePlanets)
                {
                    tempPlanetListToCheckAspectsOf.Add(tempPlanet1);
                }

                // Removing the planet itself keeps it out of its own AspectedBy list, whatever its
                // own aspect lists hold. Remove drops only the first matching entry.
                tempPlanetListToCheckAspectsOf.Remove(tempPlanet);

                foreach (Planet tempCheckPlanet in tempPlanetListToCheckAspectsOf)
                {
                    if (tempCheckPlanet.PlanetsAspectedByThirdAspect.Contains(tempPlanet))
                    {
                        tempPlanet.PlanetsDesc.AspectedBy.Add(tempCheckPlanet);
                    }

                    if (tempCheckPlanet.PlanetsAspectedByFourthAspect.Contains(tempPlanet))
                    {
                        tempPlanet.PlanetsDesc.AspectedBy.Add(tempCheckPlanet);
                    }

                    if (tempCheckPlanet.PlanetsAspectedByFifthAspect.Contains(tempPlanet))
                    {
                        tempPlanet.PlanetsDesc.AspectedBy.Add(tempCheckPlanet);
                    }

                    if (tempCheckPlanet.PlanetsAspectedBySeventhAspect.Contains(tempPlanet))
                    {
                        tempPlanet.PlanetsDesc.AspectedBy.Add(tempCheckPlanet);
                    }

                    if (tempCheckPlanet.PlanetsAspectedByEigthAspect.Contains(tempPlanet))
                    {
                        tempPlanet.PlanetsDesc.AspectedBy.Add(tempCheckPlanet);
                    }

                    if (tempCheckPlanet.PlanetsAspectedByNinthAspect.Contains(tempPlanet))
                    {
                        tempPlanet.PlanetsDesc.AspectedBy.Add(tempCheckPlanet);
                    }

                    if (tempCheckPlanet.PlanetsAspectedByTenthAspect.Contains(tempPlanet))
                    {
                        tempPlanet.PlanetsDesc.AspectedBy.Add(tempCheckPlanet);
                    }
                }
            }

            // Owned cusps come from the chart's per-planet owned-cusp collections, converted to
            // cusp numbers.
            this.currentSunPlanet.PlanetsDesc.CuspsOwned = new List<int>();
            foreach (HouseCusp tempC in sunOwnedCusps)
                currentSunPlanet.PlanetsDesc.CuspsOwned.Add(tempC.CuspNumber);

            this.currentMoonPlanet.PlanetsDesc.CuspsOwned = new List<int>();
            foreach (HouseCusp tempC in moonOwnedCusps)
                currentMoonPlanet.PlanetsDesc.CuspsOwned.Add(tempC.CuspNumber);

            this.currentMercuryPlanet.PlanetsDesc.CuspsOwned = new List<int>();
            foreach (HouseCusp tempC in mercuryOwnedCusps)
                currentMercuryPlanet.PlanetsDesc.CuspsOwned.Add(tempC.CuspNumber);

            this.currentVenusPlanet.PlanetsDesc.CuspsOwned = new List<int>();
            foreach (HouseCusp tempC in venusOwnedCusps)
                currentVenusPlanet.PlanetsDesc.CuspsOwned.Add(tempC.CuspNumber);

            this.currentMarsPlanet.PlanetsDesc.CuspsOwned = new List<int>();
            foreach (HouseCusp tempC in marsOwnedCusps)
                currentMarsPlanet.PlanetsDesc.CuspsOwned.Add(tempC.CuspNumber);

            this.currentJupiterPlanet.PlanetsDesc.CuspsOwned = new List<int>();
            foreach (HouseCusp tempC in jupiterOwnedCusps)
                currentJupiterPlanet.PlanetsDesc.CuspsOwned.Add(tempC.CuspNumber);

            this.currentSaturnPlanet.PlanetsDesc.CuspsOwned = new List<int>();
            foreach (HouseCusp tempC in saturnOwnedCusps)
                currentSaturnPlanet.PlanetsDesc.CuspsOwned.Add(tempC.CuspNumber);

            // Rahu and Ketu have no owned-cusp collection here, so they get empty lists.
            this.currentRahuPlanet.PlanetsDesc.CuspsOwned = new List<int>();

            this.currentKetuPlanet.PlanetsDesc.CuspsOwned = new List<int>();
        }

        /// <summary>
        /// Returns the Planet alias for a given name.
        /// </summary>
        /// <param name="givenName">Name for which the alias is required.</param>
        /// <returns>A string alias for the given name.</returns>
        public static string GetPlanetAlias(PlanetNames givenName)
            {
            // Returned unchanged for any value outside the nine cases.
            string returnName = "";

            // Each alias is the first two letters of the English name; for example, Jupiter gives
            // "Ju".
            switch (givenName)
            {
                case PlanetNames.Sun:
                    returnName = "Su";
                    break;
                case PlanetNames.Moon:
                    returnName = "Mo";
                    break;
                case PlanetNames.Mercury:
                    returnName = "Me";
                    break;
                case PlanetNames.Venus:
                    returnName = "Ve";
                    break;
                case PlanetNames.Mars:
                    returnName = "Ma";
                    break;
                case PlanetNames.Jupiter:
                    returnName = "Ju";
                    break;
                case PlanetNames.Saturn:
                    returnName = "Sa";
                    break;
                case PlanetNames.Rahu:
                    returnName = "Ra";
                    break;
                case PlanetNames.Ketu:
                    returnName = "Ke";
                    break;
            }

            return returnName;
            }
        }
    }
