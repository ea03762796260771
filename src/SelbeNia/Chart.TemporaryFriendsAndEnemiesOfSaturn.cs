/*
 * Works out how Saturn relates to the Sun, Moon, Mercury, Venus, Mars and Jupiter, using the sign
 * each of them holds in the D1 chart counted from Saturn's own sign. Those positions first fill
 * Saturn's TemporaryFriends and TemporaryEnemies lists. The method then reads those lists back
 * alongside Saturn's NaturalFriends, NaturalNeutrals and NaturalEnemies to fill five resultant
 * lists. The natural lists and the current planet fields of the Chart must be set before the call.
 * SetPanchadhaMaitriRelations runs the matching method for each of the seven planets, with Saturn
 * last.
 */
using System;
using System.Linq;

namespace SelbeNia
{
    public partial class Chart
    {
        /// <summary>
        /// Runs in two dependent phases on the same currentSaturnPlanet object. The first phase
        /// only writes the two temporary lists, and the second only reads them, so the regions must
        /// stay in this order. Every list is only appended to and never cleared here, so calling
        /// this twice on one chart adds every name again and leaves duplicates in the resultant
        /// lists. Only the six planets named below are examined; Saturn is never compared with
        /// itself.
        /// </summary>
        public void SetTemporaryFriendsAndEnemiesOfSaturn()
        {

            #region 2nd, 3rd, 4th, 10th, 11th and 12th from Saturn - Temporary Friends

            // Saturn's D1 sign is the fixed reference for all twelve counts below; every other
            // planet is judged only by its sign, not by its degree within it.
            RasiSanskritNames saturnRasi = currentSaturnPlanet.PlanetRasiD1.RasiSanskritName;
            // Holds the signs at counts 2, 3, 4, 10, 11 and 12 from Saturn. The array at 57 holds
            // counts 1, 5, 6, 7, 8 and 9. Each count from 1 to 12 appears in exactly one of the
            // two arrays, so the friend and enemy tests never both match the same sign, provided
            // the twelve counts give twelve different signs.
            RasiSanskritNames[] fifthEightNintHouses = new RasiSanskritNames[6];
            // With Saturn's sign taken as the 1st, as the enemy array's use of saturnRasi itself
            // for the 1st shows, counts 10, 11 and 12 are the three signs behind Saturn and counts
            // 2, 3 and 4 the three ahead. This group therefore brackets Saturn's sign on both
            // sides.
            fifthEightNintHouses[0] = BasicCalculator.GetNumberRasi(saturnRasi, 2);
            fifthEightNintHouses[1] = BasicCalculator.GetNumberRasi(saturnRasi, 3);
            fifthEightNintHouses[2] = BasicCalculator.GetNumberRasi(saturnRasi, 4);
            fifthEightNintHouses[3] = BasicCalculator.GetNumberRasi(saturnRasi, 10);
            fifthEightNintHouses[4] = BasicCalculator.GetNumberRasi(saturnRasi, 11);
            fifthEightNintHouses[5] = BasicCalculator.GetNumberRasi(saturnRasi, 12);

            // A match against any of the six slots makes the Moon a temporary friend. For example,
            // if the Moon is 11th from Saturn it equals slot [4] and is added. If it shares
            // Saturn's sign it matches nothing here and is caught by slot [0] of the enemy array
            // instead.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[0] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[1] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[2] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[3] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[4] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[5])
            {
                // The later checks look for PlanetNames.Moon in this list, so PlanetEnglishName
                // must be that same value for the Moon to be found there.
                currentSaturnPlanet.TemporaryFriends.Add(currentMoonPlanet.PlanetEnglishName);
            }

            // Each planet gets the same six-way test on its own, so any number of the six planets,
            // including none, can become temporary friends in one run.
            if (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[0] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[1] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[2] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[3] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[4] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryFriends.Add(currentMercuryPlanet.PlanetEnglishName);
            }

            if (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[0] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[1] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[2] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[3] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[4] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryFriends.Add(currentVenusPlanet.PlanetEnglishName);
            }

            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[0] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[1] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[2] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[3] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[4] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryFriends.Add(currentMarsPlanet.PlanetEnglishName);
            }

            if (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[0] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[1] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[2] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[3] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[4] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryFriends.Add(currentJupiterPlanet.PlanetEnglishName);
            }

            // The order of these blocks only decides the order of names in TemporaryFriends; the
            // Contains checks further down do not depend on that order.
            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[0] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[1] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[2] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[3] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[4] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == fifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryFriends.Add(currentSunPlanet.PlanetEnglishName);
            }

            #endregion

            #region 1st, 5th, 6th, 7th, 8th and 9th from Saturn - Temporary Enemies

            // Slot [0] is Saturn's own sign, so a planet sharing Saturn's sign counts as a
            // temporary enemy rather than a friend.
            RasiSanskritNames[] allExceptFirstFifthEightNintHouses = new RasiSanskritNames[6];
            allExceptFirstFifthEightNintHouses[0] = saturnRasi;
            // Counts 5 through 9 are the signs farther from Saturn on either side; count 7 is the
            // sign directly opposite Saturn's.
            allExceptFirstFifthEightNintHouses[1] = BasicCalculator.GetNumberRasi(saturnRasi, 5);
            allExceptFirstFifthEightNintHouses[2] = BasicCalculator.GetNumberRasi(saturnRasi, 6);
            allExceptFirstFifthEightNintHouses[3] = BasicCalculator.GetNumberRasi(saturnRasi, 7);
            allExceptFirstFifthEightNintHouses[4] = BasicCalculator.GetNumberRasi(saturnRasi, 8);
            allExceptFirstFifthEightNintHouses[5] = BasicCalculator.GetNumberRasi(saturnRasi, 9);

            // Mirrors the friend test above against the enemy counts. For example, a Moon 7th from
            // Saturn matches slot [3] and is added to TemporaryEnemies.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[0] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[1] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[2] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[3] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[4] || currentMoonPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryEnemies.Add(currentMoonPlanet.PlanetEnglishName);
            }

            if (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[0] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[1] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[2] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[3] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[4] || currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryEnemies.Add(currentMercuryPlanet.PlanetEnglishName);
            }

            if (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[0] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[1] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[2] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[3] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[4] || currentVenusPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryEnemies.Add(currentVenusPlanet.PlanetEnglishName);
            }

            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[0] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[1] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[2] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[3] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[4] || currentMarsPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryEnemies.Add(currentMarsPlanet.PlanetEnglishName);
            }

            if (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[0] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[1] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[2] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[3] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[4] || currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryEnemies.Add(currentJupiterPlanet.PlanetEnglishName);
            }

            // After this block every one of the six planets whose sign matches one of the twelve
            // counts sits in exactly one of TemporaryFriends or TemporaryEnemies.
            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[0] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[1] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[2] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[3] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[4] || currentSunPlanet.PlanetRasiD1.RasiSanskritName == allExceptFirstFifthEightNintHouses[5])
            {
                currentSaturnPlanet.TemporaryEnemies.Add(currentSunPlanet.PlanetEnglishName);
            }
            #endregion

            #region Saturn's Maitri and Shatru Relations - permanent and temporary - Set all in them accordingly.

            #region Permanent Friend and Temporary Friend of Saturn - Adhi Mitra

            // A planet is marked Adhi Mitra only when it is both a natural and a temporary friend.
            // This relies on the temporary lists filled above and on NaturalFriends being filled
            // before this method runs.
            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
            {
                currentSaturnPlanet.ResultantAdhiMitra.Add(PlanetNames.Moon);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
            {
                currentSaturnPlanet.ResultantAdhiMitra.Add(PlanetNames.Mercury);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Venus) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
            {
                currentSaturnPlanet.ResultantAdhiMitra.Add(PlanetNames.Venus);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
            {
                currentSaturnPlanet.ResultantAdhiMitra.Add(PlanetNames.Mars);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter))
            {
                currentSaturnPlanet.ResultantAdhiMitra.Add(PlanetNames.Jupiter);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Sun) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
            {
                currentSaturnPlanet.ResultantAdhiMitra.Add(PlanetNames.Sun);
            }

            #endregion

            #region Permanent Friend and Temporary Enemy, or Permanent Enemy and Temporary Friend of Saturn - Sama

            // Because && binds tighter than ||, each condition here reads as (natural friend and
            // temporary enemy) or (natural enemy and temporary friend). For example, a Moon listed
            // as a natural friend but placed 7th from Saturn takes the first branch and lands in
            // ResultantSama.
            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Moon) || currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
            {
                currentSaturnPlanet.ResultantSama.Add(PlanetNames.Moon);
            }

            // Same two-way test for Mercury. A planet listed as a natural neutral can never reach
            // ResultantSama; neutrals are handled by the Mitra and Shatru groups below.
            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury) || currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
            {
                currentSaturnPlanet.ResultantSama.Add(PlanetNames.Mercury);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Venus) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Venus) || currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Venus) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
            {
                currentSaturnPlanet.ResultantSama.Add(PlanetNames.Venus);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Mars) || currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
            {
                currentSaturnPlanet.ResultantSama.Add(PlanetNames.Mars);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter) || currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter))
            {
                currentSaturnPlanet.ResultantSama.Add(PlanetNames.Jupiter);
            }

            if (currentSaturnPlanet.NaturalFriends.Contains(PlanetNames.Sun) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Sun) || currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Sun) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
            {
                currentSaturnPlanet.ResultantSama.Add(PlanetNames.Sun);
            }

            #endregion

            #region Permanent Neutral and Temporary Friend of Saturn - Mitra

            // A natural neutral that is a temporary friend becomes Mitra. A natural friend that is
            // a temporary friend went to ResultantAdhiMitra instead, so these two groups never
            // share a planet through the same natural list.
            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
            {
                currentSaturnPlanet.ResultantMitra.Add(PlanetNames.Moon);
            }

            // Same neutral-plus-friend test for Mercury; the Venus, Mars, Jupiter and Sun blocks
            // below repeat it unchanged.
            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
            {
                currentSaturnPlanet.ResultantMitra.Add(PlanetNames.Mercury);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
            {
                currentSaturnPlanet.ResultantMitra.Add(PlanetNames.Venus);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
            {
                currentSaturnPlanet.ResultantMitra.Add(PlanetNames.Mars);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter))
            {
                currentSaturnPlanet.ResultantMitra.Add(PlanetNames.Jupiter);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) && currentSaturnPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
            {
                currentSaturnPlanet.ResultantMitra.Add(PlanetNames.Sun);
            }

            #endregion

            #region Permanent Neutral and Temporary Enemy of Saturn - Shatru

            // A natural neutral that is a temporary enemy becomes Shatru. Together with the Mitra
            // group, this places every neutral planet according to its temporary list alone.
            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
            {
                currentSaturnPlanet.ResultantShatru.Add(PlanetNames.Moon);
            }

            // Same neutral-plus-enemy test for Mercury, repeated below for the remaining planets.
            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
            {
                currentSaturnPlanet.ResultantShatru.Add(PlanetNames.Mercury);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
            {
                currentSaturnPlanet.ResultantShatru.Add(PlanetNames.Venus);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
            {
                currentSaturnPlanet.ResultantShatru.Add(PlanetNames.Mars);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
            {
                currentSaturnPlanet.ResultantShatru.Add(PlanetNames.Jupiter);
            }

            if (currentSaturnPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
            {
                currentSaturnPlanet.ResultantShatru.Add(PlanetNames.Sun);
            }

            #endregion

            #region Permanent Enemy and Temporary Enemy of Saturn - Adhi Shatru

            // A planet that is both a natural and a temporary enemy becomes Adhi Shatru. A natural
            // enemy that is a temporary friend went to ResultantSama above.
            if (currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
            {
                currentSaturnPlanet.ResultantAdhiShatru.Add(PlanetNames.Moon);
            }

            if (currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
            {
                currentSaturnPlanet.ResultantAdhiShatru.Add(PlanetNames.Mercury);
            }

            if (currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Venus) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
            {
                currentSaturnPlanet.ResultantAdhiShatru.Add(PlanetNames.Venus);
            }

            if (currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
            {
                currentSaturnPlanet.ResultantAdhiShatru.Add(PlanetNames.Mars);
            }

            if (currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
            {
                currentSaturnPlanet.ResultantAdhiShatru.Add(PlanetNames.Jupiter);
            }

            // Once all five groups have run, each of the six planets that sits in exactly one
            // natural list and one temporary list ends up in exactly one resultant list. A planet
            // missing from all three natural lists ends up in none.
            if (currentSaturnPlanet.NaturalEnemies.Contains(PlanetNames.Sun) && currentSaturnPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
            {
                currentSaturnPlanet.ResultantAdhiShatru.Add(PlanetNames.Sun);
            }

            #endregion

            #endregion

        }

        /// <summary>
        /// Runs the temporary and resultant relation step for all seven planets, ending with
        /// Saturn. Saturn's method reads only the other planets' D1 signs, not their lists, so its
        /// place in this order does not change its own result. Because every step appends, this
        /// should run once per chart; a second call repeats every entry.
        /// </summary>
        public void SetPanchadhaMaitriRelations()
        {
            SetTemporaryFriendsAndEnemiesOfSun();
            SetTemporaryFriendsAndEnemiesOfMoon();
            SetTemporaryFriendsAndEnemiesOfMercury();
            SetTemporaryFriendsAndEnemiesOfVenus();
            SetTemporaryFriendsAndEnemiesOfMars();
            SetTemporaryFriendsAndEnemiesOfJupiter();
            SetTemporaryFriendsAndEnemiesOfSaturn();
        }
    }

}
