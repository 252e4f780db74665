/*
 * Drives the scripts by hand, checking that a weapon choice outlives its instance, damage tracks
 * the weapon, and a shake jitters only x, within 0.1, ending in five to seven frames.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void ChosenWeaponIsRemembered ()
	{
		new WeaponManager ().setCurrentWeapon (2);
		WeaponManager weapons = new WeaponManager ();
		weapons.SendMessage ("Awake");
		Assert.Equal (2, weapons.getCurrentWeapon ());
	}

	[Fact]
	public void DamageFollowsWeapon ()
	{
		WeaponManager weapons = new WeaponManager ();
		weapons.setCurrentWeapon (3);
		Assert.Equal (110, weapons.GetCurrentWeaponDamage ());
		weapons.setCurrentWeapon (9);
		Assert.Equal (20, weapons.GetCurrentWeaponDamage ());
	}

	[Fact]
	public void ShakeMovesXOnlyAndDiesOut ()
	{
		camera_shake camera = new camera_shake ();
		camera.transform.position = new Vector3 (5, 2, 1);
		camera.SendMessage ("Start");
		camera.DoShake ();
		int frames = 0;
		while (camera.Shaking) {
			camera.SendMessage ("Update");
			// A second DoShake mid-shake must still let the loop end within that range.
			if (++frames == 2)
				camera.DoShake ();
			Vector3 p = camera.transform.position;
			Assert.InRange (p.x, 4.9f, 5.1f);
			Assert.Equal (2, p.y);
			Assert.Equal (1, p.z);
		}
		Assert.InRange (frames, 5, 7);
	}
}
