/*
 * Sorts the six planets from Sun to Saturn into temporary friends or temporary enemies of the
 * Moon, using the sign each planet occupies relative to the Moon's sign. It then crosses that
 * result with the Moon's natural friend, enemy and neutral lists to fill five resultant lists on
 * the Moon. The temporary step writes currentMoonPlanet.TemporaryFriends and TemporaryEnemies. The
 * combined step reads those two lists back, so the two outer regions must run in the order
 * written. Rahu, Ketu and the Moon itself are not classified here.
 */
using System;
using System.Linq;

using System.Windows.Forms;

namespace SelbeNia
{
    public partial class Chart
    {
        /// <summary>
        /// Needs the Chart's Sun through Saturn objects to exist with their D1 signs set. The
        /// Moon's NaturalFriends, NaturalEnemies and NaturalNeutrals must also be filled
        /// beforehand, because nothing here fills them. Every list this method touches is only
        /// appended to, and entries from an earlier call are kept. Running it twice on the same
        /// Moon therefore adds each matching planet a second time.
        /// </summary>
        public void SetTemporaryFriendsAndEnemiesOfMoon()
        {

            #region Temporary Friends & Enemies of the Moon

            #region Friends
            // Every sign offset below is counted from this one sign, so both six-sign sets move
            // together when the Moon changes sign.
            RasiSanskritNames TheMoonsRasiPosition = currentMoonPlanet.PlanetRasiD1.RasiSanskritName;
            // Six fixed slots, one for each of the counts 2, 3, 4, 10, 11 and 12. The tests below
            // read the slots by index, so any change to the counts must still fill all six slots.
            RasiSanskritNames[] FriendlyRasis = new RasiSanskritNames[6];
            // The locals such as SmallSecond exist only to be copied into FriendlyRasis; every
            // comparison below reads the array, not the locals.
            RasiSanskritNames SmallSecond = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 2);
            FriendlyRasis[0] = SmallSecond;
            RasiSanskritNames SmallThird = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 3);
            FriendlyRasis[1] = SmallThird;
            RasiSanskritNames SmallFourth = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 4);
            FriendlyRasis[2] = SmallFourth;
            RasiSanskritNames SmallTenth = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 10);
            FriendlyRasis[3] = SmallTenth;
            RasiSanskritNames SmallEleventh = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 11);
            FriendlyRasis[4] = SmallEleventh;
            RasiSanskritNames SmallTweleveth = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 12);
            FriendlyRasis[5] = SmallTweleveth;

            // A planet is a temporary friend when its sign equals any of the six friendly signs.
            // The same six-way test repeats for Mercury, Venus, Mars, Jupiter and Saturn. Each
            // match adds the planet's PlanetEnglishName, which the combined section later looks up
            // with Contains(PlanetNames...).
            if (this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[0] 
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[1]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[2]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[3]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[4]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[5])
            {
                // The entry goes into the Moon's list only; the Sun's own lists are not touched,
                // so the relation is recorded from the Moon's side alone.
                this.currentMoonPlanet.TemporaryFriends.Add(this.currentSunPlanet.PlanetEnglishName);
            }

            // The six planet checks are independent of one another, so anywhere from none to all
            // six planets can be added to TemporaryFriends.
            if (this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[0]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[1]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[2]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[3]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[4]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[5])
            {
                this.currentMoonPlanet.TemporaryFriends.Add(this.currentMercuryPlanet.PlanetEnglishName);
            }

            if (this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[0]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[1]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[2]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[3]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[4]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[5])
            {
                this.currentMoonPlanet.TemporaryFriends.Add(this.currentVenusPlanet.PlanetEnglishName);
            }

            if (this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[0]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[1]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[2]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[3]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[4]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[5])
            {
                this.currentMoonPlanet.TemporaryFriends.Add(this.currentMarsPlanet.PlanetEnglishName);
            }

            if (this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[0]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[1]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[2]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[3]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[4]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[5])
            {
                this.currentMoonPlanet.TemporaryFriends.Add(this.currentJupiterPlanet.PlanetEnglishName);
            }

            // Saturn is the last planet tested. Any further body would need its own block here,
            // another in the enemy region, and one in each combined region below.
            if (this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[0]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[1]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[2]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[3]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[4]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == FriendlyRasis[5])
            {
                this.currentMoonPlanet.TemporaryFriends.Add(this.currentSaturnPlanet.PlanetEnglishName);
            }

            #endregion

            #region Enemies
            // The enemy counts are 1, 5, 6, 7, 8 and 9. Together with the friendly counts 2, 3, 4,
            // 10, 11 and 12, they use each number from 1 to 12 exactly once, so the two sets share
            // no count.
            RasiSanskritNames[] EnemyRasis = new RasiSanskritNames[6];
            RasiSanskritNames SmallFifth = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 5);
            // The Moon's own sign fills slot 0 directly instead of coming from GetNumberRasi. As a
            // result, any planet sharing the Moon's sign becomes a temporary enemy.
            EnemyRasis[0] = TheMoonsRasiPosition;
            EnemyRasis[1] = SmallFifth;
            RasiSanskritNames SmallSixth = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 6);
            EnemyRasis[2] = SmallSixth;
            RasiSanskritNames SmallSeventh = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 7);
            EnemyRasis[3] = SmallSeventh;
            RasiSanskritNames SmallEighth = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 8);
            EnemyRasis[4] = SmallEighth;
            RasiSanskritNames SmallNineth = BasicCalculator.GetNumberRasi(TheMoonsRasiPosition, 9);
            EnemyRasis[5] = SmallNineth;


            // This is the same six-way test as in the friendly block, run against EnemyRasis, and
            // a match adds the planet to TemporaryEnemies. Example: with the Moon in Dhanus, a Sun
            // also in Dhanus matches slot 0 and is added here.
            if (this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[0]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[1]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[2]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[3]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[4]
                || this.currentSunPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[5])
            {
                this.currentMoonPlanet.TemporaryEnemies.Add(this.currentSunPlanet.PlanetEnglishName);
            }

            if (this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[0]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[1]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[2]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[3]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[4]
                || this.currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[5])
            {
                this.currentMoonPlanet.TemporaryEnemies.Add(this.currentMercuryPlanet.PlanetEnglishName);
            }

            if (this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[0]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[1]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[2]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[3]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[4]
                || this.currentVenusPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[5])
            {
                this.currentMoonPlanet.TemporaryEnemies.Add(this.currentVenusPlanet.PlanetEnglishName);
            }

            if (this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[0]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[1]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[2]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[3]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[4]
                || this.currentMarsPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[5])
            {
                this.currentMoonPlanet.TemporaryEnemies.Add(this.currentMarsPlanet.PlanetEnglishName);
            }

            if (this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[0]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[1]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[2]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[3]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[4]
                || this.currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[5])
            {
                this.currentMoonPlanet.TemporaryEnemies.Add(this.currentJupiterPlanet.PlanetEnglishName);
            }

            if (this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[0]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[1]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[2]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[3]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[4]
                || this.currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == EnemyRasis[5])
            {
                // Once this block has run, both temporary lists are complete, which every combined
                // region below relies on.
                this.currentMoonPlanet.TemporaryEnemies.Add(this.currentSaturnPlanet.PlanetEnglishName);
            }

            #endregion

            #endregion

            #region Combined Relationships for the Moon

            #region Adhi Mitra
            // Adhi Mitra needs both a natural and a temporary friendship. Example: suppose Jupiter
            // is in NaturalFriends and its sign equals FriendlyRasis[4], the 11th count. Jupiter
            // was then added to TemporaryFriends above and is added here as well.
            if (this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Sun) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Sun) == true)
            {
                this.currentMoonPlanet.ResultantAdhiMitra.Add(PlanetNames.Sun);
            }
            // Each check names one fixed planet. The order of the checks affects only the order of
            // entries in ResultantAdhiMitra, not which planets end up in it.
            if (this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Mercury) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Mercury) == true)
            {
                this.currentMoonPlanet.ResultantAdhiMitra.Add(PlanetNames.Mercury);
            }
            if (this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Venus) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Venus) == true)
            {
                this.currentMoonPlanet.ResultantAdhiMitra.Add(PlanetNames.Venus);
            }
            if (this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Mars) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Mars) == true)
            {
                this.currentMoonPlanet.ResultantAdhiMitra.Add(PlanetNames.Mars);
            }
            if (this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter) == true)
            {
                this.currentMoonPlanet.ResultantAdhiMitra.Add(PlanetNames.Jupiter);
            }
            if (this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Saturn) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Saturn) == true)
            {
                this.currentMoonPlanet.ResultantAdhiMitra.Add(PlanetNames.Saturn);
            }
            #endregion

            #region Sama
            // Sama takes the two mixed cases: a natural friend that is a temporary enemy, or a
            // natural enemy that is a temporary friend. A planet found only in NaturalNeutrals
            // never matches here; it is handled by Mitra or Shatru below.
            if ((this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Sun) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Sun) == true)
                || (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Sun) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Sun) == true))
            {
                this.currentMoonPlanet.ResultantSama.Add(PlanetNames.Sun);
            }

            if ((this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Mercury) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury) == true)
                || (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Mercury) == true))
            {
                this.currentMoonPlanet.ResultantSama.Add(PlanetNames.Mercury);
            }

            if ((this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Venus) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Venus) == true)
                || (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Venus) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Venus) == true))
            {
                this.currentMoonPlanet.ResultantSama.Add(PlanetNames.Venus);
            }

            if ((this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Mars) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Mars) == true)
                || (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Mars) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Mars) == true))
            {
                this.currentMoonPlanet.ResultantSama.Add(PlanetNames.Mars);
            }

            if ((this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter) == true)
                || (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter) == true))
            {
                this.currentMoonPlanet.ResultantSama.Add(PlanetNames.Jupiter);
            }

            if ((this.currentMoonPlanet.NaturalFriends.Contains(PlanetNames.Saturn) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn) == true)
                || (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Saturn) == true))
            {
                this.currentMoonPlanet.ResultantSama.Add(PlanetNames.Saturn);
            }
            #endregion

            #region Mitra
            // A natural neutral that is a temporary friend goes to Mitra. The five regions cover
            // all six pairings of a natural list (friend, neutral, enemy) with a temporary list
            // (friend, enemy), with Sama taking two of the pairings.
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Sun) == true)
            {
                this.currentMoonPlanet.ResultantMitra.Add(PlanetNames.Sun);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Mercury) == true)
            {
                this.currentMoonPlanet.ResultantMitra.Add(PlanetNames.Mercury);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Venus) == true)
            {
                this.currentMoonPlanet.ResultantMitra.Add(PlanetNames.Venus);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Mars) == true)
            {
                this.currentMoonPlanet.ResultantMitra.Add(PlanetNames.Mars);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter) == true)
            {
                this.currentMoonPlanet.ResultantMitra.Add(PlanetNames.Jupiter);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) == true && this.currentMoonPlanet.TemporaryFriends.Contains(PlanetNames.Saturn) == true)
            {
                this.currentMoonPlanet.ResultantMitra.Add(PlanetNames.Saturn);
            }
            #endregion
           
            #region Shatru
            // A natural neutral that is a temporary enemy goes to Shatru.
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Sun) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Sun) == true)
            {
                this.currentMoonPlanet.ResultantShatru.Add(PlanetNames.Sun);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury) == true)
            {
                this.currentMoonPlanet.ResultantShatru.Add(PlanetNames.Mercury);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Venus) == true)
            {
                this.currentMoonPlanet.ResultantShatru.Add(PlanetNames.Venus);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Mars) == true)
            {
                this.currentMoonPlanet.ResultantShatru.Add(PlanetNames.Mars);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter) == true)
            {
                this.currentMoonPlanet.ResultantShatru.Add(PlanetNames.Jupiter);
            }
            if (this.currentMoonPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn) == true)
            {
                this.currentMoonPlanet.ResultantShatru.Add(PlanetNames.Saturn);
            }
            #endregion

            #region Adhi Shatru
            // Adhi Shatru needs both a natural and a temporary enmity. Only the six planets tested
            // above are looked up in any of these regions, so Rahu and Ketu never receive a
            // resultant entry from this method.
            if (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Sun) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Sun) == true)
            {
                this.currentMoonPlanet.ResultantAdhiShatru.Add(PlanetNames.Sun);
            }
            if (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury) == true)
            {
                this.currentMoonPlanet.ResultantAdhiShatru.Add(PlanetNames.Mercury);
            }
            if (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Venus) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Venus) == true)
            {
                this.currentMoonPlanet.ResultantAdhiShatru.Add(PlanetNames.Venus);
            }
            if (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Mars) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Mars) == true)
            {
                this.currentMoonPlanet.ResultantAdhiShatru.Add(PlanetNames.Mars);
            }
            if (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter) == true)
            {
                this.currentMoonPlanet.ResultantAdhiShatru.Add(PlanetNames.Jupiter);
            }
            // Saturn's check closes the last region; nothing after it reads the resultant lists
            // within this method.
            if (this.currentMoonPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) == true && this.currentMoonPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn) == true)
            {
                this.currentMoonPlanet.ResultantAdhiShatru.Add(PlanetNames.Saturn);
            }
            #endregion

            #endregion

        }
    }
}
