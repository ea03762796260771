/*
 * Classifies six other planets by their relation to Mercury. It first uses where each planet sits
 * in the chart, then combines that with Mercury's natural relations. The method reads the D1 sign
 * of Mercury and of the Moon, Sun, Venus, Mars, Jupiter and Saturn from the Chart's current planet
 * objects. It fills Mercury's TemporaryFriends and TemporaryEnemies from sign offsets that
 * BasicCalculator.GetNumberRasi computes, then checks those lists against NaturalFriends,
 * NaturalNeutrals and NaturalEnemies to fill five Resultant collections. All output goes onto the
 * shared currentMercuryPlanet object, so its natural lists must be filled before this method runs.
 */
using System;

using SelbeNia;

namespace SelbeNia
{
    public partial class Chart
    {
        /// <summary>
        /// The order of steps is fixed. Both temporary lists are filled first because every
        /// Resultant check after them calls Contains on those lists; a Resultant block moved above
        /// them would read lists that do not yet hold this chart's placements. Nothing here clears
        /// any collection, so the lists are expected to start empty for the current chart, and a
        /// second call repeats every Add. The method returns nothing, and callers read the results
        /// from currentMercuryPlanet.
        /// </summary>
        public void SetTemporaryFriendsAndEnemiesOfMercury()
        {
            #region TemporaryFriendsOfMercury

            // Every offset below is counted from this one sign, Mercury's placement in the D1
            // chart. The other planets are compared only by their own D1 sign, so their position
            // within a sign plays no part.
            RasiSanskritNames RasiOfMercury = currentMercuryPlanet.PlanetRasiD1.RasiSanskritName;

            // Holds the six signs that GetNumberRasi returns for counts 2, 3, 4, 10, 11 and 12
            // from Mercury's sign; a planet in any of them becomes a temporary friend. Index order
            // does not matter because each test below ORs all six slots.
            RasiSanskritNames[] SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi = new RasiSanskritNames[6];
            SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[0] = BasicCalculator.GetNumberRasi(RasiOfMercury, 2);
            SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[1] = BasicCalculator.GetNumberRasi(RasiOfMercury, 3);
            SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[2] = BasicCalculator.GetNumberRasi(RasiOfMercury, 4);
            SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[3] = BasicCalculator.GetNumberRasi(RasiOfMercury, 10);
            SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[4] = BasicCalculator.GetNumberRasi(RasiOfMercury, 11);
            // Count 12 is the last friend offset, and counts 5 to 9 are left for the enemy array
            // further down.
            SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[5] = BasicCalculator.GetNumberRasi(RasiOfMercury, 12);

            // The six equality checks together ask whether the Moon's sign appears anywhere in the
            // friend array. For example, if GetNumberRasi returns the Moon's sign for Mercury's
            // sign and count 11, slot [4] matches and the Moon is added.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[0] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[1] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[2] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[3] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[4] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[5])
            {
                // The value stored is PlanetEnglishName, but the Resultant checks below search for
                // PlanetNames members, so the two must hold matching values for any Resultant
                // entry to be found.
                currentMercuryPlanet.TemporaryFriends.Add(currentMoonPlanet.PlanetEnglishName);
            }
            // Each planet is tested on its own, so anywhere from none to all six planets may
            // become temporary friends.
            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[0] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[1] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[2] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[3] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[4] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryFriends.Add(currentSunPlanet.PlanetEnglishName);
            }
            // Venus is checked against the same six friend signs, with the same outcome rule as
            // the Moon and Sun.
            if (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[0] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[1] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[2] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[3] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[4] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryFriends.Add(currentVenusPlanet.PlanetEnglishName);
            }
            // Mars follows the same pattern; the friend array is not changed between tests, so the
            // test order has no effect on the result.
            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[0] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[1] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[2] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[3] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[4] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryFriends.Add(currentMarsPlanet.PlanetEnglishName);
            }
            if (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[0] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[1] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[2] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[3] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[4] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryFriends.Add(currentJupiterPlanet.PlanetEnglishName);
            }
            // Saturn is the last planet tested for friendship. Mercury itself is never tested, and
            // its own sign is not among the friend offsets.
            if (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[0] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[1] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[2] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[3] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[4] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == SecondThirdfourthTenthElevethTwelthTemporatyFriendsofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryFriends.Add(currentSaturnPlanet.PlanetEnglishName);
            }

            #endregion

            #region TemporaryEnemiesOfMercury

            // The enemy signs are Mercury's own sign plus counts 5 to 9. These make up the six
            // positions that the friend counts leave out, so when the twelve offsets name twelve
            // different signs, each tested planet lands in exactly one of the two temporary lists.
            RasiSanskritNames[] HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi = new RasiSanskritNames[6];
            // Slot [0] is set directly rather than through GetNumberRasi, so a planet in the same
            // sign as Mercury counts as a temporary enemy.
            HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[0] = RasiOfMercury;
            HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[1] = BasicCalculator.GetNumberRasi(RasiOfMercury, 5);
            HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[2] = BasicCalculator.GetNumberRasi(RasiOfMercury, 6);
            HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[3] = BasicCalculator.GetNumberRasi(RasiOfMercury, 7);
            HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[4] = BasicCalculator.GetNumberRasi(RasiOfMercury, 8);
            HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[5] = BasicCalculator.GetNumberRasi(RasiOfMercury, 9);

            // The enemy checks mirror the friend checks: one if per planet, in the same order of
            // Moon, Sun, Venus, Mars, Jupiter and Saturn, adding to TemporaryEnemies instead.
            if (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[0] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[1] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[2] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[3] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[4] ||
                currentMoonPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryEnemies.Add(currentMoonPlanet.PlanetEnglishName);
            }
            // The Sun matches here when it shares Mercury's sign or sits at any of counts 5 to 9
            // from it.
            if (currentSunPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[0] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[1] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[2] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[3] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[4] ||
                currentSunPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryEnemies.Add(currentSunPlanet.PlanetEnglishName);
            }
            if (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[0] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[1] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[2] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[3] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[4] ||
                currentVenusPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryEnemies.Add(currentVenusPlanet.PlanetEnglishName);
            }
            if (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[0] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[1] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[2] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[3] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[4] ||
                currentMarsPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryEnemies.Add(currentMarsPlanet.PlanetEnglishName);
            }
            if (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[0] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[1] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[2] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[3] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[4] ||
                currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryEnemies.Add(currentJupiterPlanet.PlanetEnglishName);
            }
            // After this Saturn check both temporary lists are complete, and from here on they are
            // only read.
            if (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[0] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[1] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[2] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[3] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[4] ||
                currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == HimselfFifthSixthSeventhEightthNineththTemporatyEnemiesofMercuryRasi[5])
            {
                currentMercuryPlanet.TemporaryEnemies.Add(currentSaturnPlanet.PlanetEnglishName);
            }

            #endregion

            #region Calculation of Adhi Mitra

            // Adhi Mitra needs both a natural and a temporary friendship. For example, with the
            // Moon in NaturalFriends and placed at count 3 from Mercury, both Contains calls
            // succeed and the Moon is added. Placed at count 7 instead, it would go to
            // TemporaryEnemies and then to Sama.
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Moon)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
            {
                currentMercuryPlanet.ResultantAdhiMitra.Add(PlanetNames.Moon);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Sun)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Sun)))
            {
                currentMercuryPlanet.ResultantAdhiMitra.Add(PlanetNames.Sun);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Venus)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Venus)))
            {
                currentMercuryPlanet.ResultantAdhiMitra.Add(PlanetNames.Venus);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Mars)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Mars)))
            {
                currentMercuryPlanet.ResultantAdhiMitra.Add(PlanetNames.Mars);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Jupiter)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
            {
                currentMercuryPlanet.ResultantAdhiMitra.Add(PlanetNames.Jupiter);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Saturn)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
            {
                currentMercuryPlanet.ResultantAdhiMitra.Add(PlanetNames.Saturn);
            }

            #endregion

            #region Calculation of Sama

            // Sama covers the two mixed cases: a natural friend that is a temporary enemy, or a
            // natural enemy that is a temporary friend. A natural neutral never lands here; it
            // goes to Mitra or Shatru depending on its temporary list.
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Moon)) || (currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
            {
                currentMercuryPlanet.ResultantSama.Add(PlanetNames.Moon);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Sun) && currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Sun)) || (currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Sun) && currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Sun)))
            {
                currentMercuryPlanet.ResultantSama.Add(PlanetNames.Sun);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Venus) && currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Venus)) || (currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Venus) && currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Venus)))
            {
                currentMercuryPlanet.ResultantSama.Add(PlanetNames.Venus);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Mars)) || (currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Mars)))
            {
                currentMercuryPlanet.ResultantSama.Add(PlanetNames.Mars);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) && currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter)) || (currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) && currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
            {
                currentMercuryPlanet.ResultantSama.Add(PlanetNames.Jupiter);
            }
            if ((currentMercuryPlanet.NaturalFriends.Contains(PlanetNames.Saturn) && currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn)) || (currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) && currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
            {
                currentMercuryPlanet.ResultantSama.Add(PlanetNames.Saturn);
            }

            #endregion

            #region Calculation of Mitra

            // Mitra pairs a natural neutral with a temporary friend. The five blocks together
            // cover all six pairings of the three natural lists with the two temporary lists. A
            // planet found in exactly one of each therefore gets exactly one Resultant entry, and
            // one missing from every natural list or from both temporary lists gets none.
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Moon)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
            {
                currentMercuryPlanet.ResultantMitra.Add(PlanetNames.Moon);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Sun)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Sun)))
            {
                currentMercuryPlanet.ResultantMitra.Add(PlanetNames.Sun);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Venus)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Venus)))
            {
                currentMercuryPlanet.ResultantMitra.Add(PlanetNames.Venus);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Mars)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Mars)))
            {
                currentMercuryPlanet.ResultantMitra.Add(PlanetNames.Mars);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
            {
                currentMercuryPlanet.ResultantMitra.Add(PlanetNames.Jupiter);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn)) && (currentMercuryPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
            {
                currentMercuryPlanet.ResultantMitra.Add(PlanetNames.Saturn);
            }

            #endregion

            #region Calculation of Shatru

            // Shatru pairs a natural neutral with a temporary enemy. One example is a neutral
            // planet sitting in Mercury's own sign, which matches slot [0] of the enemy array.
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Moon)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Moon)))
            {
                currentMercuryPlanet.ResultantShatru.Add(PlanetNames.Moon);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Sun)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Sun)))
            {
                currentMercuryPlanet.ResultantShatru.Add(PlanetNames.Sun);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Venus)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Venus)))
            {
                currentMercuryPlanet.ResultantShatru.Add(PlanetNames.Venus);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Mars)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Mars)))
            {
                currentMercuryPlanet.ResultantShatru.Add(PlanetNames.Mars);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter)))
            {
                currentMercuryPlanet.ResultantShatru.Add(PlanetNames.Jupiter);
            }
            if ((currentMercuryPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn)))
            {
                currentMercuryPlanet.ResultantShatru.Add(PlanetNames.Saturn);
            }

            #endregion

            #region Calculation of Adhi Shatru

            // Adhi Shatru is the last block and needs enmity on both counts. It reads
            // NaturalEnemies, which this method, like the other natural lists, only reads and
            // never fills.
            if ((currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Moon)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Moon)))
            {
                currentMercuryPlanet.ResultantAdhiShatru.Add(PlanetNames.Moon);
            }
            if ((currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Sun)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Sun)))
            {
                currentMercuryPlanet.ResultantAdhiShatru.Add(PlanetNames.Sun);
            }
            if ((currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Venus)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Venus)))
            {
                currentMercuryPlanet.ResultantAdhiShatru.Add(PlanetNames.Venus);
            }
            if ((currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Mars)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Mars)))
            {
                currentMercuryPlanet.ResultantAdhiShatru.Add(PlanetNames.Mars);
            }
            if ((currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter)))
            {
                currentMercuryPlanet.ResultantAdhiShatru.Add(PlanetNames.Jupiter);
            }
            if ((currentMercuryPlanet.NaturalEnemies.Contains(PlanetNames.Saturn)) && (currentMercuryPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn)))
            {
                currentMercuryPlanet.ResultantAdhiShatru.Add(PlanetNames.Saturn);
            }

            #endregion
        }


    }
}
