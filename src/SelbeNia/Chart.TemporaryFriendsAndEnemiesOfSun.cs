/*
 * Sorts the six planets Moon, Mercury, Venus, Mars, Jupiter and Saturn into the Sun's temporary
 * friends or temporary enemies, based on where each sits in the D1 rasi relative to the Sun. It
 * then combines that result with the Sun's natural friend, neutral and enemy lists to fill five
 * resultant lists: AdhiMitra, Sama, Mitra, Shatru and AdhiShatru. All inputs and outputs are
 * fields shared across the partial Chart class: the current planet objects, their rasi names and
 * their relation lists. The position tests must run before the resultant tests, because the latter
 * read only the temporary lists that the former fill.
 */
using System;
using System.Windows.Forms;

namespace SelbeNia
{
public partial class Chart
{
	/// <summary>
	/// Needs every current planet field and its PlanetRasiD1 to be set, and the Sun's Natural lists
	/// to be filled, before it is called. It returns nothing and works only by appending names to
	/// the Sun's list fields. The Sun itself and any other bodies are never checked, so they cannot
	/// appear in any list written here.
	/// </summary>
	public void SetTemporaryFriendsAndEnemiesOfSun()
	{

		//TEMPORARY FRIENDS AND ENEMIES: PLANETS THEMSELVES
		
		if((currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,2))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,3))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,4))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,10))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,11))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,12)))
		{
			// The six OR'd tests compare the Moon's rasi name with the rasis that
			// BasicCalculator.GetNumberRasi gives for offsets 2, 3, 4, 10, 11 and 12 from the
			// Sun's rasi. Any match makes the Moon a temporary friend. If GetNumberRasi counts the
			// Sun's own sign as the first, offset 2 is the sign just after the Sun and offset 12
			// the sign just before it. The match is a plain string equality on rasi names.
			currentSunPlanet.TemporaryFriends.Add(currentMoonPlanet.PlanetEnglishName);
		}

		// Mercury goes through the same six-offset friend test on its own. Each planet block is
		// independent, so any number of the six planets, from none to all, can end up in
		// TemporaryFriends.
		if((currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,2))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,3))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,4))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,10))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,11))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,12)))
		{
			currentSunPlanet.TemporaryFriends.Add(currentMercuryPlanet.PlanetEnglishName);
		}

		// Venus gets the same friend test. Only the planet field changes from block to block, so
		// an edit to the offsets must be made in all six friend blocks to keep them consistent.
		if((currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,2))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,3))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,4))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,10))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,11))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,12)))
		{
			currentSunPlanet.TemporaryFriends.Add(currentVenusPlanet.PlanetEnglishName);
		}

		// Mars gets the same friend test against offsets 2, 3, 4, 10, 11 and 12 from the Sun's
		// rasi.
		if((currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,2))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,3))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,4))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,10))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,11))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,12)))
		{
			currentSunPlanet.TemporaryFriends.Add(currentMarsPlanet.PlanetEnglishName);
		}

		// Jupiter gets the same friend test. The name stored is PlanetEnglishName, which the
		// resultant tests below later look up by PlanetNames constants.
		if((currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,2))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,3))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,4))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,10))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,11))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,12)))
		{
			currentSunPlanet.TemporaryFriends.Add(currentJupiterPlanet.PlanetEnglishName);
		}

		// Saturn gets the last friend test. After this block TemporaryFriends holds every planet
		// that fell in one of the six friendly offsets.
		if((currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,2))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,3))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,4))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,10))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,11))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,12)))
		{
			currentSunPlanet.TemporaryFriends.Add(currentSaturnPlanet.PlanetEnglishName);
		}
		
		// The enemy test covers the Sun's own rasi, checked by direct equality rather than through
		// GetNumberRasi, plus offsets 5 through 9. Together with the friend offsets 2, 3, 4, 10,
		// 11 and 12, this covers all twelve positions. So if GetNumberRasi returns a distinct rasi
		// for each offset, every planet lands in exactly one of the two temporary lists. For
		// example, a Moon in the same rasi as the Sun fails every friend test and matches here.
		if((currentMoonPlanet.PlanetRasiD1.RasiSanskritName == currentSunPlanet.PlanetRasiD1.RasiSanskritName)
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,5))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,6))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,7))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,8))
		|| (currentMoonPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,9)))
		{
			currentSunPlanet.TemporaryEnemies.Add(currentMoonPlanet.PlanetEnglishName);
		}

		// Mercury goes through the same enemy test. A planet sharing the Sun's sign is counted as
		// an enemy, not a friend.
		if((currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == currentSunPlanet.PlanetRasiD1.RasiSanskritName)
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,5))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,6))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,7))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,8))
		|| (currentMercuryPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,9)))
		{
			currentSunPlanet.TemporaryEnemies.Add(currentMercuryPlanet.PlanetEnglishName);
		}

		// Venus gets the same enemy test against the Sun's own rasi and offsets 5 to 9.
		if((currentVenusPlanet.PlanetRasiD1.RasiSanskritName == currentSunPlanet.PlanetRasiD1.RasiSanskritName)
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,5))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,6))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,7))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,8))
		|| (currentVenusPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,9)))
		{
			currentSunPlanet.TemporaryEnemies.Add(currentVenusPlanet.PlanetEnglishName);
		}

		// Mars gets the same enemy test. Its outcome only feeds the Sama, Shatru and AdhiShatru
		// checks below.
		if((currentMarsPlanet.PlanetRasiD1.RasiSanskritName == currentSunPlanet.PlanetRasiD1.RasiSanskritName)
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,5))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,6))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,7))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,8))
		|| (currentMarsPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,9)))
		{
			currentSunPlanet.TemporaryEnemies.Add(currentMarsPlanet.PlanetEnglishName);
		}

		// Jupiter gets the same enemy test against the Sun's own rasi and offsets 5 to 9.
		if((currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == currentSunPlanet.PlanetRasiD1.RasiSanskritName)
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,5))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,6))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,7))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,8))
		|| (currentJupiterPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,9)))
		{
			currentSunPlanet.TemporaryEnemies.Add(currentJupiterPlanet.PlanetEnglishName);
		}

		// Saturn gets the last enemy test. After it, both temporary lists are complete for this
		// call.
		if((currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == currentSunPlanet.PlanetRasiD1.RasiSanskritName)
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,5))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,6))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,7))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,8))
		|| (currentSaturnPlanet.PlanetRasiD1.RasiSanskritName == BasicCalculator.GetNumberRasi(currentSunPlanet.PlanetRasiD1.RasiSanskritName,9)))
		{
			currentSunPlanet.TemporaryEnemies.Add(currentSaturnPlanet.PlanetEnglishName);
		}

		//DOING CALCULATIONS TO IDENTIFY THE RESULTANT FRIENDSHIP COLUMNS

		if(currentSunPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
		{
			// A planet that is both a natural friend and a temporary friend becomes AdhiMitra.
			// Natural lists are searched with PlanetNames constants while temporary lists hold
			// PlanetEnglishName values, so a match needs those two values to be equal for the same
			// planet. If they differ, the planet silently lands in no resultant list.
			currentSunPlanet.ResultantAdhiMitra.Add(PlanetNames.Moon);
		}
		// Mercury goes through the same friend-plus-friend test as the Moon.
		if(currentSunPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
		{
			currentSunPlanet.ResultantAdhiMitra.Add(PlanetNames.Mercury);
		}
		// Venus goes through the same AdhiMitra test.
		if(currentSunPlanet.NaturalFriends.Contains(PlanetNames.Venus) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
		{
			currentSunPlanet.ResultantAdhiMitra.Add(PlanetNames.Venus);
		}
		// Mars goes through the same AdhiMitra test.
		if(currentSunPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
		{
			currentSunPlanet.ResultantAdhiMitra.Add(PlanetNames.Mars);
		}
		// Jupiter goes through the same AdhiMitra test.
		if(currentSunPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter))
		{
			currentSunPlanet.ResultantAdhiMitra.Add(PlanetNames.Jupiter);
		}
		// Saturn goes through the last AdhiMitra test.
		if(currentSunPlanet.NaturalFriends.Contains(PlanetNames.Saturn) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Saturn))
		{
			currentSunPlanet.ResultantAdhiMitra.Add(PlanetNames.Saturn);
		}

		// Sama is reached by two opposite paths: a natural friend that is a temporary enemy, or a
		// natural enemy that is a temporary friend. For example, if the Moon is in NaturalFriends
		// but shares the Sun's rasi, the enemy block above put it in TemporaryEnemies, so the
		// first half is true and the Moon is added here.
		if((currentSunPlanet.NaturalFriends.Contains(PlanetNames.Moon) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
		|| (currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Moon)))
		{
			currentSunPlanet.ResultantSama.Add(PlanetNames.Moon);
		}
		// Mercury goes through the same two-way Sama test.
		if((currentSunPlanet.NaturalFriends.Contains(PlanetNames.Mercury) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
		|| (currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Mercury)))
		{
			currentSunPlanet.ResultantSama.Add(PlanetNames.Mercury);
		}
		// Venus goes through the same two-way Sama test.
		if((currentSunPlanet.NaturalFriends.Contains(PlanetNames.Venus) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
		|| (currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Venus) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Venus)))
		{
			currentSunPlanet.ResultantSama.Add(PlanetNames.Venus);
		}
		// Mars goes through the same two-way Sama test.
		if((currentSunPlanet.NaturalFriends.Contains(PlanetNames.Mars) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
		|| (currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Mars)))
		{
			currentSunPlanet.ResultantSama.Add(PlanetNames.Mars);
		}
		// Jupiter goes through the same two-way Sama test.
		if((currentSunPlanet.NaturalFriends.Contains(PlanetNames.Jupiter) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
		|| (currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter)))
		{
			currentSunPlanet.ResultantSama.Add(PlanetNames.Jupiter);
		}
		// Saturn goes through the last Sama test.
		if((currentSunPlanet.NaturalFriends.Contains(PlanetNames.Saturn) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
		|| (currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Saturn)))
		{
			currentSunPlanet.ResultantSama.Add(PlanetNames.Saturn);
		}

		// A natural neutral that is a temporary friend becomes Mitra. The temporary relation moves
		// a neutral one step toward friendship.
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Moon))
		{
			currentSunPlanet.ResultantMitra.Add(PlanetNames.Moon);
		}
		// Mercury goes through the same neutral-plus-friend test.
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Mercury))
		{
			currentSunPlanet.ResultantMitra.Add(PlanetNames.Mercury);
		}
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Venus))
		{
			currentSunPlanet.ResultantMitra.Add(PlanetNames.Venus);
		}
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Mars))
		{
			currentSunPlanet.ResultantMitra.Add(PlanetNames.Mars);
		}
		// Jupiter goes through the same Mitra test. The Venus, Mars and Saturn checks around it
		// follow the same pattern.
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Jupiter))
		{
			currentSunPlanet.ResultantMitra.Add(PlanetNames.Jupiter);
		}
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) && currentSunPlanet.TemporaryFriends.Contains(PlanetNames.Saturn))
		{
			currentSunPlanet.ResultantMitra.Add(PlanetNames.Saturn);
		}

		// A natural neutral that is a temporary enemy becomes Shatru. This mirrors the Mitra
		// blocks, with TemporaryEnemies in place of TemporaryFriends.
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Moon) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
		{
			currentSunPlanet.ResultantShatru.Add(PlanetNames.Moon);
		}
		// Mercury goes through the same neutral-plus-enemy test.
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Mercury) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
		{
			currentSunPlanet.ResultantShatru.Add(PlanetNames.Mercury);
		}
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Venus) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
		{
			currentSunPlanet.ResultantShatru.Add(PlanetNames.Venus);
		}
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Mars) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
		{
			currentSunPlanet.ResultantShatru.Add(PlanetNames.Mars);
		}
		// Jupiter goes through the same Shatru test. The neighbouring blocks cover Venus, Mars and
		// Saturn.
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Jupiter) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
		{
			currentSunPlanet.ResultantShatru.Add(PlanetNames.Jupiter);
		}
		if(currentSunPlanet.NaturalNeutrals.Contains(PlanetNames.Saturn) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
		{
			currentSunPlanet.ResultantShatru.Add(PlanetNames.Saturn);
		}

		// A natural enemy that is a temporary enemy becomes AdhiShatru. With the blocks above,
		// this covers all six pairings of natural friend, neutral or enemy with temporary friend
		// or enemy. A planet absent from every Natural list matches none of them.
		if(currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Moon) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Moon))
		{
			currentSunPlanet.ResultantAdhiShatru.Add(PlanetNames.Moon);
		}
		// Mercury goes through the same enemy-plus-enemy test.
		if(currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Mercury) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Mercury))
		{
			currentSunPlanet.ResultantAdhiShatru.Add(PlanetNames.Mercury);
		}
		if(currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Venus) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Venus))
		{
			currentSunPlanet.ResultantAdhiShatru.Add(PlanetNames.Venus);
		}
		if(currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Mars) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Mars))
		{
			currentSunPlanet.ResultantAdhiShatru.Add(PlanetNames.Mars);
		}
		// Jupiter goes through the same AdhiShatru test.
		if(currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Jupiter) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Jupiter))
		{
			currentSunPlanet.ResultantAdhiShatru.Add(PlanetNames.Jupiter);
		}
		// Saturn goes through the last test. Nothing in this method clears any of the Sun's lists
		// or checks whether a name is already present. A second call on the same chart therefore
		// appends every matching name again, in both the temporary and resultant lists.
		if(currentSunPlanet.NaturalEnemies.Contains(PlanetNames.Saturn) && currentSunPlanet.TemporaryEnemies.Contains(PlanetNames.Saturn))
		{
			currentSunPlanet.ResultantAdhiShatru.Add(PlanetNames.Saturn);
		}
	}
}

}
