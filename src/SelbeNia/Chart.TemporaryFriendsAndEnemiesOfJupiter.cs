/*
 * Classifies the six other planets of the chart relative to Jupiter, first by the D1 rasi each one
 * occupies and then by combining that result with Jupiter's natural relation lists. The single
 * method reads the Chart's shared current*Planet objects for Moon, Mercury, Venus, Mars, Sun and
 * Saturn. It builds two six-slot rasi arrays by passing Jupiter's rasi and a count to
 * BasicCalculator.GetNumberRasi, and uses them to fill Jupiter's TemporaryFriends and
 * TemporaryEnemies. It then crosses those temporary lists with NaturalFriends, NaturalNeutrals and
 * NaturalEnemies to fill the five Resultant lists. The temporary step must run before the
 * resultant step, and the natural lists must already be filled when the method is called.
 */
using System;
using SelbeNia;
namespace SelbeNia
{
    public partial class Chart
    {
        #region SetTemporary Friends And Enemies Of Jupiter
        /// <summary>
        /// Works only through the Chart's fields and writes only to collections held by
        /// currentJupiterPlanet; it returns nothing. Jupiter and the six planets it tests must all
        /// be set and non-null, each with a PlanetRasiD1, or the first member access throws
        /// NullReferenceException. Nothing here clears the temporary or resultant lists before
        /// adding, so the method adds to whatever they already hold when it is called.
        /// </summary>
        public void SetTemporaryFriendsAndEnemiesOfJupiter()
        {
            #region Rasi Selection        
            // Select rasis   2nd,3rd,4th,10th,11th,12  FRIENDS
            RasiSanskritNames jupR = currentJupiterPlanet.PlanetRasiD1.RasiSanskritName;
            // Holds the rasis returned for counts 2, 3, 4, 10, 11 and 12. Slot order does not
            // matter, because every test below compares against all six slots.
            RasiSanskritNames[] selectRasiNo2 = new RasiSanskritNames[6];
            // Each count is fetched into its own local and then copied into the array; only the
            // array is read afterwards.
            RasiSanskritNames no2Rasi = BasicCalculator.GetNumberRasi(jupR, 2);
            selectRasiNo2[0] = no2Rasi;
            RasiSanskritNames no3Rasi = BasicCalculator.GetNumberRasi(jupR, 3);
            selectRasiNo2[1] = no3Rasi;
            RasiSanskritNames no4Rasi = BasicCalculator.GetNumberRasi(jupR, 4);
            selectRasiNo2[2] = no4Rasi;
            RasiSanskritNames no10Rasi = BasicCalculator.GetNumberRasi(jupR, 10);
            selectRasiNo2[3] = no10Rasi;
            RasiSanskritNames no11Rasi = BasicCalculator.GetNumberRasi(jupR, 11);
            selectRasiNo2[4] = no11Rasi;
            RasiSanskritNames no12Rasi = BasicCalculator.GetNumberRasi(jupR, 12);
            selectRasiNo2[5] = no12Rasi;
            #endregion
            #region Temporary Friends verification

            // A planet is a temporary friend when its D1 rasi equals any of the six friend rasis.
            // One match is enough, and because the whole condition is a single if, a rasi that
            // appears in two slots still adds the planet only once.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[0] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[1] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[2] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[3] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[4] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[5]
                )
            {
                // Adds PlanetEnglishName, while the resultant checks later look planets up with
                // PlanetNames members, so the two must hold the same values for those Contains
                // calls to match.
                currentJupiterPlanet.TemporaryFriends.Add(currentMoonPlanet.PlanetEnglishName);
            }

            // Mercury gets the same test; each planet is checked on its own, so anywhere from none
            // to all six can end up as friends.
            if (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[0] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[1] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[2] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[3] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[4] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[5]
                )
            {
                currentJupiterPlanet.TemporaryFriends.Add(currentMercuryPlanet.PlanetEnglishName);
            }

            // Venus, like every planet here, is compared by rasi only; its position within the
            // rasi plays no part.
            if (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[0] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[1] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[2] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[3] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[4] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[5]
                )
            {
                currentJupiterPlanet.TemporaryFriends.Add(currentVenusPlanet.PlanetEnglishName);
            }

            // Mars gets the same six-way comparison; the order of these blocks decides only the
            // order in which names are added to TemporaryFriends.
            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[0] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[1] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[2] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[3] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[4] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[5]
                )
            {
                currentJupiterPlanet.TemporaryFriends.Add(currentMarsPlanet.PlanetEnglishName);
            }

            // The Sun is tested the same way. No planet besides these six is tested, Jupiter
            // included, so no other name can enter either temporary list through this method.
            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[0] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[1] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[2] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[3] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[4] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[5]
                )
            {
                currentJupiterPlanet.TemporaryFriends.Add(currentSunPlanet.PlanetEnglishName);
            }

            // Saturn is the last planet in the friend pass; after this block TemporaryFriends is
            // complete for this call.
            if (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[0] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[1] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[2] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[3] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[4] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectRasiNo2[5]
                )
            {
                currentJupiterPlanet.TemporaryFriends.Add(currentSaturnPlanet.PlanetEnglishName);
            }
            #endregion

            #region Select rasis   1st,5th,6th,7th,8th,9th  ENEMIES
            // Holds Jupiter's own rasi and the rasis returned for counts 5 to 9, so a planet in
            // the same rasi as Jupiter counts as a temporary enemy, not a friend.
            RasiSanskritNames[] selectingRasis = new RasiSanskritNames[6];
            // Slot 0 takes jupR directly instead of going through GetNumberRasi, and this is what
            // puts planets sharing Jupiter's rasi in the enemy group.
            selectingRasis[0] = jupR;
            RasiSanskritNames no5Rasi = BasicCalculator.GetNumberRasi(jupR, 5);
            selectingRasis[1] = no5Rasi;
            RasiSanskritNames no6Rasi = BasicCalculator.GetNumberRasi(jupR, 6);
            selectingRasis[2] = no6Rasi;
            RasiSanskritNames no7Rasi = BasicCalculator.GetNumberRasi(jupR, 7);
            selectingRasis[3] = no7Rasi;
            RasiSanskritNames no8Rasi = BasicCalculator.GetNumberRasi(jupR, 8);
            selectingRasis[4] = no8Rasi;
            RasiSanskritNames no9Rasi = BasicCalculator.GetNumberRasi(jupR, 9);
            selectingRasis[5] = no9Rasi;
            #endregion
            #region Temporary Enemies verification
            // The enemy test mirrors the friend test but uses the second array. A planet whose
            // rasi matches neither array is added to neither temporary list and so reaches none of
            // the resultant lists below.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[0] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[1] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[2] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[3] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[4] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[5]
                )
            {
                currentJupiterPlanet.TemporaryEnemies.Add(currentMoonPlanet.PlanetEnglishName);
            }

            // Mercury is checked against the enemy rasis independently of its friend result; both
            // checks read the same RasiSanskritName.
            if (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[0] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[1] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[2] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[3] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[4] ||
                currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[5]
                )
            {
                currentJupiterPlanet.TemporaryEnemies.Add(currentMercuryPlanet.PlanetEnglishName);
            }

            if (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[0] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[1] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[2] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[3] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[4] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[5]
                )
            {
                currentJupiterPlanet.TemporaryEnemies.Add(currentVenusPlanet.PlanetEnglishName);
            }

            // Mars follows the same rule; as in the friend pass, one matching slot is enough and
            // extra matches change nothing.
            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[0] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[1] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[2] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[3] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[4] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[5]
                )
            {
                currentJupiterPlanet.TemporaryEnemies.Add(currentMarsPlanet.PlanetEnglishName);
            }

            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[0] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[1] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[2] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[3] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[4] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[5]
                )
            {
                currentJupiterPlanet.TemporaryEnemies.Add(currentSunPlanet.PlanetEnglishName);
            }

            // Saturn closes the enemy pass. Both temporary lists must be final before the
            // resultant checks start, because every check below reads them.
            if (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[0] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[1] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[2] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[3] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[4] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == selectingRasis[5]
                )
            {
                currentJupiterPlanet.TemporaryEnemies.Add(currentSaturnPlanet.PlanetEnglishName);
            }
            #endregion

            #region Calculate Resultant Planets
            #region MITRARAS VERIFICATION
            // A natural friend that is also a temporary friend becomes AdhiMitra. Example: with
            // Moon in NaturalFriends and the Moon's rasi matching one of the six friend rasis,
            // Moon goes to ResultantAdhiMitra; had it matched an enemy rasi instead, it would go
            // to ResultantSama further down.
            if (currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
            {
                currentJupiterPlanet.ResultantAdhiMitra.Add(PlanetNames.Moon);
            }
            // Each of these checks is independent, so several planets can be AdhiMitra at once, or
            // none can.
            if (currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
            {
                currentJupiterPlanet.ResultantAdhiMitra.Add(PlanetNames.Mercury);
            }
            if (currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Venus) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
            {
                currentJupiterPlanet.ResultantAdhiMitra.Add(PlanetNames.Venus);
            }
            if (currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
            {
                currentJupiterPlanet.ResultantAdhiMitra.Add(PlanetNames.Mars);
            }
            if (currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Sun) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
            {
                currentJupiterPlanet.ResultantAdhiMitra.Add(PlanetNames.Sun);
            }
            if (currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Saturn) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Saturn))
            {
                currentJupiterPlanet.ResultantAdhiMitra.Add(PlanetNames.Saturn);
            }
            #endregion
            #region SAMARAS VERIFICATION
            // Sama takes both mixed cases: natural friend with temporary enemy, or natural enemy
            // with temporary friend. Example: with Mercury in NaturalEnemies and in
            // TemporaryFriends, the first pair is false and the second is true, so Mercury is
            // added here.
            if ((currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Moon)) ||
                (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
                )
            {
                currentJupiterPlanet.ResultantSama.Add(PlanetNames.Moon);
            }
            // The two halves are joined by ||, so either mixed case on its own is enough to reach
            // Sama.
            if ((currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury)) ||
                (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
                )
            {
                currentJupiterPlanet.ResultantSama.Add(PlanetNames.Mercury);
            }
            if ((currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Venus) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Venus)) ||
                (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Venus) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
                )
            {
                currentJupiterPlanet.ResultantSama.Add(PlanetNames.Venus);
            }
            if ((currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Mars)) ||
                (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
                )
            {
                currentJupiterPlanet.ResultantSama.Add(PlanetNames.Mars);
            }
            if ((currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Sun) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Sun)) ||
                (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Sun) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
                )
            {
                currentJupiterPlanet.ResultantSama.Add(PlanetNames.Sun);
            }
            if ((currentJupiterPlanet.NaturalFriends.Contains(PlanetNames.Saturn) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn)) ||
                (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Saturn))
                )
            {
                currentJupiterPlanet.ResultantSama.Add(PlanetNames.Saturn);
            }
            #endregion
            #region NEEUTRAL MITRA VERIFICATIONS
            // A natural neutral takes its resultant relation from the temporary step alone: a
            // temporary friend gives Mitra here, and a temporary enemy gives Shatru in the next
            // region.
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
            {
                currentJupiterPlanet.ResultantMitra.Add(PlanetNames.Moon);
            }
            // Mercury goes to ResultantMitra only if it is listed in NaturalNeutrals; if it is a
            // natural friend or enemy, the earlier regions already decided it.
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
            {
                currentJupiterPlanet.ResultantMitra.Add(PlanetNames.Mercury);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
            {
                currentJupiterPlanet.ResultantMitra.Add(PlanetNames.Venus);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
            {
                currentJupiterPlanet.ResultantMitra.Add(PlanetNames.Mars);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Sun))
            {
                currentJupiterPlanet.ResultantMitra.Add(PlanetNames.Sun);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) && currentJupiterPlanet.TemporaryFriends.Contains(PlanetNames.Saturn))
            {
                currentJupiterPlanet.ResultantMitra.Add(PlanetNames.Saturn);
            }
            #endregion
            #region NEUTRAL SHATRUS VERIFICATION
            // A natural neutral that is a temporary enemy becomes Shatru. Example: Saturn in
            // NaturalNeutrals with its rasi in the enemy array lands in ResultantShatru, and in no
            // other resultant list as long as it sits in no other natural or temporary list.
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
            {
                currentJupiterPlanet.ResultantShatru.Add(PlanetNames.Moon);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
            {
                currentJupiterPlanet.ResultantShatru.Add(PlanetNames.Mercury);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
            {
                currentJupiterPlanet.ResultantShatru.Add(PlanetNames.Venus);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
            {
                currentJupiterPlanet.ResultantShatru.Add(PlanetNames.Mars);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
            {
                currentJupiterPlanet.ResultantShatru.Add(PlanetNames.Sun);
            }
            if (currentJupiterPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
            {
                currentJupiterPlanet.ResultantShatru.Add(PlanetNames.Saturn);
            }
            #endregion
            #region ADHI SHATRU VERIFICATION
            // A natural enemy that is also a temporary enemy becomes AdhiShatru. Taken together,
            // the five regions put a planet in exactly one resultant list only when it sits in
            // exactly one natural list and exactly one temporary list; a planet in no natural list
            // gets no resultant entry.
            if (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
            {
                currentJupiterPlanet.ResultantAdhiShatru.Add(PlanetNames.Moon);
            }
            if (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
            {
                currentJupiterPlanet.ResultantAdhiShatru.Add(PlanetNames.Mercury);
            }
            if (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Venus) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
            {
                currentJupiterPlanet.ResultantAdhiShatru.Add(PlanetNames.Venus);
            }
            // Mars is checked last but for the Sun and Saturn; the region order affects only which
            // list is written first, not the outcome.
            if (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
            {
                currentJupiterPlanet.ResultantAdhiShatru.Add(PlanetNames.Mars);
            }
            if (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Sun) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Sun))
            {
                currentJupiterPlanet.ResultantAdhiShatru.Add(PlanetNames.Sun);
            }
            // Saturn is the final check, and nothing in the method reads the resultant lists
            // afterwards, so they are left as filled on currentJupiterPlanet.
            if (currentJupiterPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) && currentJupiterPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
            {
                currentJupiterPlanet.ResultantAdhiShatru.Add(PlanetNames.Saturn);
            }
            #endregion
        }
        #endregion
        #endregion
    }    
}
