/*
 * Classifies six planets (Moon, Mercury, Sun, Mars, Jupiter and Saturn) relative to Venus, first
 * by their D1 rasi placement and then by combining that with Venus's natural relationship lists.
 * Venus's own rasi is the anchor: counts 2, 3, 4, 10, 11 and 12 from BasicCalculator.GetNumberRasi
 * mark temporary-friend rasis, while the rasi itself and counts 5 to 9 mark temporary-enemy rasis.
 * Matching planets go into Venus's TemporaryFriends and TemporaryEnemies. Those lists are then
 * crossed with NaturalFriends, NaturalNeutrals and NaturalEnemies to fill five Resultant lists.
 * The natural lists must already be filled, and the temporary step must precede the resultant
 * step.
 */
using System;
using SelbeNia;

namespace SelbeNia
{
    public partial class Chart
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all results go into list properties on
        /// currentVenusPlanet. Nothing here clears those lists first, so each call adds to whatever
        /// they already hold, and running it twice on one chart adds every matching name again. The
        /// current*Planet fields, their PlanetRasiD1 and Venus's list properties are dereferenced
        /// without checks, so a null in any of them raises a NullReferenceException.
        /// </summary>
        public void SetTemporaryFriendsAndEnemiesOfVenus()
        {
            // Every count below is taken from this one rasi, so the whole classification depends
            // only on Venus's D1 rasi compared with the other planets' D1 rasis; no degrees or
            // other divisional charts are read.
            RasiSanskritNames rSanskritName = currentVenusPlanet.PlanetRasiD1.RasiSanskritName;
            /////////////////////////////////// FOR Temporary Friends ////////////////////////////////////
            RasiSanskritNames[] rFTemp = new RasiSanskritNames[6];
            // Six counts fill the friend array: 2, 3, 4 and 10, 11, 12. Together with the enemy
            // array further down, which holds Venus's own rasi and counts 5 to 9, Venus's rasi and
            // each count from 2 to 12 are used in exactly one of the two arrays.
            RasiSanskritNames multiply2S = BasicCalculator.GetNumberRasi(rSanskritName, 2);
            rFTemp[0] = multiply2S;
            RasiSanskritNames multiply3S = BasicCalculator.GetNumberRasi(rSanskritName, 3);
            rFTemp[1] = multiply3S;
            RasiSanskritNames multiply4S = BasicCalculator.GetNumberRasi(rSanskritName, 4);
            rFTemp[2] = multiply4S;
            RasiSanskritNames multiply10S = BasicCalculator.GetNumberRasi(rSanskritName, 10);
            rFTemp[3] = multiply10S;
            RasiSanskritNames multiply11S = BasicCalculator.GetNumberRasi(rSanskritName, 11);
            rFTemp[4] = multiply11S;
            RasiSanskritNames multiply12S = BasicCalculator.GetNumberRasi(rSanskritName, 12);
            rFTemp[5] = multiply12S;

            // Each planet block asks only whether that planet's D1 rasi equals one of the six
            // friend rasis; the body runs at most once per block, so a planet is added at most
            // once per call. Example: if GetNumberRasi(rSanskritName, 11) returns the Moon's rasi,
            // the comparison with rFTemp[4] matches and the Moon's name goes into
            // TemporaryFriends. A planet matching none of the six is skipped.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[0]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[1]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[2]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[3]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[4]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[5])
            {
                // The value stored is PlanetEnglishName, while the resultant checks later search
                // these lists for PlanetNames values, so those checks only succeed if
                // PlanetEnglishName holds the matching PlanetNames value.
                currentVenusPlanet.TemporaryFriends.Add(currentMoonPlanet.PlanetEnglishName);
            }
            if (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[0]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[1]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[2]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[3]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[4]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[5])
            {
                currentVenusPlanet.TemporaryFriends.Add(currentMercuryPlanet.PlanetEnglishName);
            }
            // The Sun, Mars, Jupiter and Saturn blocks repeat the Moon pattern; classifying
            // another planet would need a block here, one in the enemy section and one in each of
            // the five resultant sections.
            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[0]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[1]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[2]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[3]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[4]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[5])
            {
                currentVenusPlanet.TemporaryFriends.Add(currentSunPlanet.PlanetEnglishName);
            }
            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[0]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[1]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[2]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[3]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[4]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[5])
            {
                currentVenusPlanet.TemporaryFriends.Add(currentMarsPlanet.PlanetEnglishName);
            }
            if (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[0]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[1]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[2]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[3]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[4]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[5])
            {
                currentVenusPlanet.TemporaryFriends.Add(currentJupiterPlanet.PlanetEnglishName);
            }
            if (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[0]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[1]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[2]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[3]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[4]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rFTemp[5])
            {
                currentVenusPlanet.TemporaryFriends.Add(currentSaturnPlanet.PlanetEnglishName);
            }

            // -------------------------------------------- >>
            // For Temporary Enemies of VENUS (Shukra) start ->
            RasiSanskritNames[] rETemp = new RasiSanskritNames[6];
            // Slot 0 is Venus's own rasi rather than a computed count, so any checked planet
            // sharing Venus's rasi is recorded as a temporary enemy.
            rETemp[0] = rSanskritName;
            // Counts 5 to 9 fill the remaining slots. Whether a planet can land in both temporary
            // lists depends on GetNumberRasi returning distinct rasis for distinct counts; the
            // comparisons here do not check for it.
            RasiSanskritNames multiply5E = BasicCalculator.GetNumberRasi(rSanskritName, 5);
            rETemp[1] = multiply5E;
            RasiSanskritNames multiply6E = BasicCalculator.GetNumberRasi(rSanskritName, 6);
            rETemp[2] = multiply6E;
            RasiSanskritNames multiply7E = BasicCalculator.GetNumberRasi(rSanskritName, 7);
            rETemp[3] = multiply7E;
            RasiSanskritNames multiply8E = BasicCalculator.GetNumberRasi(rSanskritName, 8);
            rETemp[4] = multiply8E;
            RasiSanskritNames multiply9E = BasicCalculator.GetNumberRasi(rSanskritName, 9);
            rETemp[5] = multiply9E;

            // Same structure as the friend checks but writes to TemporaryEnemies. Example: if
            // Jupiter's rasi equals GetNumberRasi(rSanskritName, 7), held in rETemp[3], that
            // comparison matches and Jupiter's name is added.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rETemp[0]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rETemp[1]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rETemp[2]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rETemp[3]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rETemp[4]
                || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == rETemp[5])
            {
                currentVenusPlanet.TemporaryEnemies.Add(currentMoonPlanet.PlanetEnglishName);
            }
            if (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rETemp[0]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rETemp[1]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rETemp[2]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rETemp[3]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rETemp[4]
                || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == rETemp[5])
            {
                currentVenusPlanet.TemporaryEnemies.Add(currentMercuryPlanet.PlanetEnglishName);
            }
            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == rETemp[0]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rETemp[1]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rETemp[2]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rETemp[3]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rETemp[4]
                || currentSunPlanet.PlanetRasiD1.RasiSanskritName == rETemp[5])
            {
                currentVenusPlanet.TemporaryEnemies.Add(currentSunPlanet.PlanetEnglishName);
            }
            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rETemp[0]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rETemp[1]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rETemp[2]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rETemp[3]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rETemp[4]
                || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == rETemp[5])
            {
                currentVenusPlanet.TemporaryEnemies.Add(currentMarsPlanet.PlanetEnglishName);
            }
            if (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rETemp[0]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rETemp[1]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rETemp[2]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rETemp[3]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rETemp[4]
                || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == rETemp[5])
            {
                currentVenusPlanet.TemporaryEnemies.Add(currentJupiterPlanet.PlanetEnglishName);
            }
            if (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rETemp[0]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rETemp[1]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rETemp[2]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rETemp[3]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rETemp[4]
                || currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == rETemp[5])
            {
                // This is the last temporary check; every resultant block below reads
                // TemporaryFriends or TemporaryEnemies, so moving any of them above this point
                // would classify planets from incomplete lists.
                currentVenusPlanet.TemporaryEnemies.Add(currentSaturnPlanet.PlanetEnglishName);
            }
            // For Temporary Enemies of VENUS (Shukra) end <-
            // -------------------------------------------- <<

            // -------------------------------------------- >>
            // For Natural Resultant Friends of VENUS (Shukra) start ->
            if (currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
            {
                // A planet reaches ResultantAdhiMitra only when it is both a natural friend and a
                // temporary friend; the natural lists are read here but filled elsewhere.
                currentVenusPlanet.ResultantAdhiMitra.Add(PlanetNames.Moon);
            }
            if (currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
            {
                currentVenusPlanet.ResultantAdhiMitra.Add(PlanetNames.Mercury);
            }
            if (currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Sun) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
            {
                currentVenusPlanet.ResultantAdhiMitra.Add(PlanetNames.Sun);
            }
            if (currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
            {
                currentVenusPlanet.ResultantAdhiMitra.Add(PlanetNames.Mars);
            }
            if (currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter))
            {
                currentVenusPlanet.ResultantAdhiMitra.Add(PlanetNames.Jupiter);
            }
            if (currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Saturn) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Saturn))
            {
                currentVenusPlanet.ResultantAdhiMitra.Add(PlanetNames.Saturn);
            }
            // For Natural Resultant Friends of VENUS (Shukra) end <-
            // -------------------------------------------- <<

            // -------------------------------------------- >>
            // For Natural Resultant Nuetrals of VENUS (Shukra) start ->

            if ((currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
                || (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
            {
                // ResultantSama takes the two mixed cases: natural friend with temporary enemy, or
                // natural enemy with temporary friend. Example: Saturn listed in NaturalEnemies
                // and placed in a temporary-friend rasi fails the first branch, passes the second
                // and is added here.
                currentVenusPlanet.ResultantSama.Add(PlanetNames.Moon);
            }
            if ((currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
                || (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Mercury)))
            {
                currentVenusPlanet.ResultantSama.Add(PlanetNames.Mercury);
            }
            if ((currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Sun) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
                || (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Sun) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Sun)))
            {
                currentVenusPlanet.ResultantSama.Add(PlanetNames.Sun);
            }
            if ((currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
                || (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Mars)))
            {
                currentVenusPlanet.ResultantSama.Add(PlanetNames.Mars);
            }
            if ((currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
                || (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
            {
                currentVenusPlanet.ResultantSama.Add(PlanetNames.Jupiter);
            }
            if ((currentVenusPlanet.NaturalFriends.Contains(PlanetNames.Saturn) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
                || (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
            {
                currentVenusPlanet.ResultantSama.Add(PlanetNames.Saturn);
            }
            // For Natural Resultant Nuetrals of VENUS (Shukra) end <-
            // -------------------------------------------- <<

            // -------------------------------------------- >>
            // For Natural Resultant Friends of VENUS (Shukra) start ->
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
            {
                // A natural neutral that is a temporary friend goes to ResultantMitra, whereas a
                // natural friend with the same placement went to ResultantAdhiMitra above.
                currentVenusPlanet.ResultantMitra.Add(PlanetNames.Moon);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
            {
                currentVenusPlanet.ResultantMitra.Add(PlanetNames.Mercury);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
            {
                currentVenusPlanet.ResultantMitra.Add(PlanetNames.Sun);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
            {
                currentVenusPlanet.ResultantMitra.Add(PlanetNames.Mars);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter))
            {
                currentVenusPlanet.ResultantMitra.Add(PlanetNames.Jupiter);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) && currentVenusPlanet.TemporaryFriends.Contains(PlanetNames.Saturn))
            {
                currentVenusPlanet.ResultantMitra.Add(PlanetNames.Saturn);
            }
            // For Natural Resultant Friends of VENUS (Shukra) end <-
            // -------------------------------------------- <<

            // -------------------------------------------- >>
            // For Natural Resultant Enemies of VENUS (Shukra) start ->

            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
            {
                // A natural neutral that is a temporary enemy goes to ResultantShatru. A planet
                // that is in neither temporary list gets no resultant entry from this method.
                currentVenusPlanet.ResultantShatru.Add(PlanetNames.Moon);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
            {
                currentVenusPlanet.ResultantShatru.Add(PlanetNames.Mercury);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
            {
                currentVenusPlanet.ResultantShatru.Add(PlanetNames.Sun);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
            {
                currentVenusPlanet.ResultantShatru.Add(PlanetNames.Mars);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
            {
                currentVenusPlanet.ResultantShatru.Add(PlanetNames.Jupiter);
            }
            if (currentVenusPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
            {
                currentVenusPlanet.ResultantShatru.Add(PlanetNames.Saturn);
            }
            // For Natural Resultant Enemies of VENUS (Shukra) end <-
            // -------------------------------------------- <<

            // -------------------------------------------- >>
            // For Natural Resultant Great Enemies of VENUS (Shukra) start ->

            if (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
            {
                // Only a natural enemy that is also a temporary enemy goes to ResultantAdhiShatru,
                // the mirror of the ResultantAdhiMitra rule. Across the five sections each pairing
                // maps to one list: friend with friend to AdhiMitra, friend with enemy or enemy
                // with friend to Sama, neutral with friend to Mitra, neutral with enemy to Shatru,
                // and enemy with enemy to AdhiShatru.
                currentVenusPlanet.ResultantAdhiShatru.Add(PlanetNames.Moon);
            }
            if (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
            {
                currentVenusPlanet.ResultantAdhiShatru.Add(PlanetNames.Mercury);
            }
            if (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Sun) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
            {
                currentVenusPlanet.ResultantAdhiShatru.Add(PlanetNames.Sun);
            }
            if (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
            {
                currentVenusPlanet.ResultantAdhiShatru.Add(PlanetNames.Mars);
            }
            if (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
            {
                currentVenusPlanet.ResultantAdhiShatru.Add(PlanetNames.Jupiter);
            }
            if (currentVenusPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) && currentVenusPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
            {
                // Venus itself is never checked against any of these lists, and only the six named
                // planets are considered, so the resultant entries added by one call name only
                // those six planets.
                currentVenusPlanet.ResultantAdhiShatru.Add(PlanetNames.Saturn);
            }
            // For Natural Resultant Great Enemies of VENUS (Shukra) end <-
            // -------------------------------------------- <<
        }
    }
}
