/*
 * Works out which of six other planets count as temporary friends or enemies of the current
 * chart's Mars, using where each sits in the D1 rasis relative to Mars. It then crosses those
 * results with Mars's natural friend, neutral and enemy lists to fill five resultant lists.
 * Everything flows through shared Chart fields: the current planet objects supply each planet's
 * PlanetRasiD1.RasiSanskritName, and only currentMarsPlanet's collections are written. All planet
 * rasis and Mars's natural lists must already be set before the call, because the resultant step
 * reads both the natural lists and the temporary lists filled moments earlier.
 */
using System;
using System.Linq;

namespace SelbeNia
{
    public partial class Chart
    {
        #region Functions

        /// <summary>
        /// Runs in three fixed stages: temporary friends, then temporary enemies, then resultants.
        /// The third stage must come last because it reads TemporaryFriends and TemporaryEnemies.
        /// Nothing here clears any of Mars's collections first, so each call appends to whatever an
        /// earlier call left there.
        /// </summary>
        public void SetTemporaryFriendsAndEnemiesOfMars()
        {
            #region Temporary Friends

            // Mars's D1 rasi is the anchor. Every friend and enemy position below is counted from
            // it, so a wrong Mars rasi shifts every classification that follows.
            RasiSanskritNames tmpRasiofMars = currentMarsPlanet.PlanetRasiD1.RasiSanskritName;

            // Positions 2, 3, 4, 10, 11 and 12 from Mars mark temporary-friend rasis. The enemy
            // array below holds Mars's own rasi plus positions 5 through 9, so no position number
            // appears in both arrays.
            RasiSanskritNames[] MarsTemporaryFriendsArray = new RasiSanskritNames[6];

            // GetNumberRasi takes Mars's rasi and a position number. Each result is stored in
            // array order, and the comparisons below refer to those indexes.
            MarsTemporaryFriendsArray[0] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 2);
            MarsTemporaryFriendsArray[1] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 3);
            MarsTemporaryFriendsArray[2] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 4);
            MarsTemporaryFriendsArray[3] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 10);
            MarsTemporaryFriendsArray[4] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 11);
            MarsTemporaryFriendsArray[5] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 12);

            // Each planet is tested against all six friend rasis, and any single match adds its
            // PlanetEnglishName once, since the Add sits behind one combined condition. Example:
            // if the Moon's rasi equals the value GetNumberRasi gave for position 11 (index 4),
            // the fifth comparison succeeds and the Moon is added. A planet matching none is
            // skipped here and may land in the enemy list instead.
            if ((currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[0])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[1])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[2])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[3])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[4])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[5]))
                currentMarsPlanet.TemporaryFriends.Add(currentMoonPlanet.PlanetEnglishName);

            // Same test for Mercury. Each block reads only its own planet's rasi, so the block
            // order changes only the order of entries in TemporaryFriends, not which names end up
            // there.
            if ((currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[0])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[1])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[2])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[3])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[4])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[5]))
                currentMarsPlanet.TemporaryFriends.Add(currentMercuryPlanet.PlanetEnglishName);

            if ((currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[0])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[1])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[2])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[3])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[4])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[5]))
                currentMarsPlanet.TemporaryFriends.Add(currentVenusPlanet.PlanetEnglishName);

            if ((currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[0])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[1])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[2])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[3])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[4])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[5]))
                currentMarsPlanet.TemporaryFriends.Add(currentSunPlanet.PlanetEnglishName);

            if ((currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[0])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[1])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[2])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[3])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[4])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[5]))
                currentMarsPlanet.TemporaryFriends.Add(currentJupiterPlanet.PlanetEnglishName);

            // Saturn is the last friend test. After it, this call has added between zero and six
            // names to TemporaryFriends.
            if ((currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[0])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[1])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[2])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[3])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[4])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryFriendsArray[5]))
                currentMarsPlanet.TemporaryFriends.Add(currentSaturnPlanet.PlanetEnglishName);


            #endregion

            #region Temporary Enemies

            // Built the same way as the friend array, but the comparisons below add matches to
            // TemporaryEnemies instead.
            RasiSanskritNames[] MarsTemporaryEnemiesArray = new RasiSanskritNames[6];

            // Index 0 is Mars's rasi itself, taken directly rather than through GetNumberRasi, so
            // any planet sharing Mars's sign counts as a temporary enemy.
            MarsTemporaryEnemiesArray[0] = tmpRasiofMars;
            MarsTemporaryEnemiesArray[1] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 5);
            MarsTemporaryEnemiesArray[2] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 6);
            MarsTemporaryEnemiesArray[3] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 7);
            MarsTemporaryEnemiesArray[4] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 8);
            MarsTemporaryEnemiesArray[5] = BasicCalculator.GetNumberRasi(tmpRasiofMars, 9);

            // The enemy blocks mirror the friend blocks against the enemy array. Example: if
            // Saturn shares Mars's rasi, its index-0 comparison succeeds and Saturn becomes a
            // temporary enemy.
            if ((currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[0])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[1])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[2])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[3])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[4])
                 || (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[5]))
                currentMarsPlanet.TemporaryEnemies.Add(currentMoonPlanet.PlanetEnglishName);

            if ((currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[0])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[1])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[2])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[3])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[4])
                || (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[5]))
                currentMarsPlanet.TemporaryEnemies.Add(currentMercuryPlanet.PlanetEnglishName);

            if ((currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[0])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[1])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[2])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[3])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[4])
                || (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[5]))
                currentMarsPlanet.TemporaryEnemies.Add(currentVenusPlanet.PlanetEnglishName);

            if ((currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[0])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[1])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[2])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[3])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[4])
                || (currentSunPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[5]))
                currentMarsPlanet.TemporaryEnemies.Add(currentSunPlanet.PlanetEnglishName);

            if ((currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[0])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[1])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[2])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[3])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[4])
                || (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[5]))
                currentMarsPlanet.TemporaryEnemies.Add(currentJupiterPlanet.PlanetEnglishName);

            // Saturn's enemy test closes the set. Rahu, Ketu and Mars itself get no friend or
            // enemy test in either section, so they never appear in Mars's temporary or resultant
            // lists.
            if ((currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[0])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[1])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[2])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[3])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[4])
                || (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == MarsTemporaryEnemiesArray[5]))
                currentMarsPlanet.TemporaryEnemies.Add(currentSaturnPlanet.PlanetEnglishName);
            #endregion

            #region Resultants

            // Resultants combine each planet's natural relation to Mars with its temporary one.
            // Adhi Mitra needs the planet to be both a natural friend and a temporary friend.
            // These checks compare against PlanetNames values, so they match only if the
            // PlanetEnglishName values added above hold those same values.
            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Moon)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
                currentMarsPlanet.ResultantAdhiMitra.Add(PlanetNames.Moon);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Mercury)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Mercury)))
                currentMarsPlanet.ResultantAdhiMitra.Add(PlanetNames.Mercury);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Venus)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Venus)))
                currentMarsPlanet.ResultantAdhiMitra.Add(PlanetNames.Venus);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Sun)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Sun)))
                currentMarsPlanet.ResultantAdhiMitra.Add(PlanetNames.Sun);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Jupiter)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
                currentMarsPlanet.ResultantAdhiMitra.Add(PlanetNames.Jupiter);

            // Saturn closes the Adhi Mitra checks. Every resultant group tests the same six
            // planets in the same order.
            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Saturn)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
                currentMarsPlanet.ResultantAdhiMitra.Add(PlanetNames.Saturn);

            // Sama covers the two mixed cases: a natural friend that is a temporary enemy, or a
            // natural enemy that is a temporary friend. Because && binds tighter than ||, each
            // condition groups as (friend and temporary enemy) or (enemy and temporary friend)
            // without extra parentheses around each pair. Example: Jupiter in NaturalFriends and
            // TemporaryEnemies satisfies the first pair and goes to ResultantSama.
            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Moon)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
                || (currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Moon)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
                currentMarsPlanet.ResultantSama.Add(PlanetNames.Moon);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Mercury)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
                || (currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Mercury)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Mercury)))
                currentMarsPlanet.ResultantSama.Add(PlanetNames.Mercury);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Venus)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
            || (currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Venus)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Venus)))
                currentMarsPlanet.ResultantSama.Add(PlanetNames.Venus);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Sun)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
            || (currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Sun)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Sun)))
                currentMarsPlanet.ResultantSama.Add(PlanetNames.Sun);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Jupiter)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
            || (currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
                currentMarsPlanet.ResultantSama.Add(PlanetNames.Jupiter);

            if ((currentMarsPlanet.NaturalFriends.Contains(PlanetNames.Saturn)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
            || (currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Saturn)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
                currentMarsPlanet.ResultantSama.Add(PlanetNames.Saturn);

            // A natural neutral is raised to Mitra when it is also a temporary friend. Example:
            // with the Moon in NaturalNeutrals and in TemporaryFriends, the Moon goes to
            // ResultantMitra. It reaches no other resultant list unless it also appears in another
            // natural or temporary list.
            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Moon)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
                currentMarsPlanet.ResultantMitra.Add(PlanetNames.Moon);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Mercury)))
                currentMarsPlanet.ResultantMitra.Add(PlanetNames.Mercury);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Venus)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Venus)))
                currentMarsPlanet.ResultantMitra.Add(PlanetNames.Venus);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Sun)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Sun)))
                currentMarsPlanet.ResultantMitra.Add(PlanetNames.Sun);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
                currentMarsPlanet.ResultantMitra.Add(PlanetNames.Jupiter);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn)) && (currentMarsPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
                currentMarsPlanet.ResultantMitra.Add(PlanetNames.Saturn);

            // A natural neutral that is a temporary enemy drops to Shatru. This is the neutral
            // counterpart of the Mitra checks above.
            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Moon)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Moon)))
                currentMarsPlanet.ResultantShatru.Add(PlanetNames.Moon);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury)))
                currentMarsPlanet.ResultantShatru.Add(PlanetNames.Mercury);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Venus)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Venus)))
                currentMarsPlanet.ResultantShatru.Add(PlanetNames.Venus);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Sun)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Sun)))
                currentMarsPlanet.ResultantShatru.Add(PlanetNames.Sun);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter)))
                currentMarsPlanet.ResultantShatru.Add(PlanetNames.Jupiter);

            if ((currentMarsPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn)))
                currentMarsPlanet.ResultantShatru.Add(PlanetNames.Saturn);

            // Adhi Shatru needs the planet to be both a natural enemy and a temporary enemy. A
            // planet found in none of the three natural lists, or in neither temporary list, lands
            // in no resultant list at all.
            if ((currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Moon)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Moon)))
                currentMarsPlanet.ResultantAdhiShatru.Add(PlanetNames.Moon);

            if ((currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Mercury)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury)))
                currentMarsPlanet.ResultantAdhiShatru.Add(PlanetNames.Mercury);

            if ((currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Venus)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Venus)))
                currentMarsPlanet.ResultantAdhiShatru.Add(PlanetNames.Venus);

            if ((currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Sun)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Sun)))
                currentMarsPlanet.ResultantAdhiShatru.Add(PlanetNames.Sun);

            if ((currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter)))
                currentMarsPlanet.ResultantAdhiShatru.Add(PlanetNames.Jupiter);

            // Saturn's Adhi Shatru check ends the method. Nothing is returned; the results live
            // only in currentMarsPlanet's collections, where later code reads them.
            if ((currentMarsPlanet.NaturalEnemies.Contains(PlanetNames.Saturn)) && (currentMarsPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn)))
                currentMarsPlanet.ResultantAdhiShatru.Add(PlanetNames.Saturn);

            #endregion
        }
        #endregion
    }
}
