// Does the Unity engine's part: creates the scripts and sends them Awake, Start and Update.
using System;

void Load (WeaponManager weapons)
{
	weapons.SendMessage ("Awake");
	Console.WriteLine ("weapon " + weapons.getCurrentWeapon () + ", damage " + weapons.GetCurrentWeaponDamage ());
}

WeaponManager weapons = new WeaponManager ();
Load (weapons);
weapons.setCurrentWeapon (3);
// A fresh manager sent Awake should report the weapon chosen on the previous one.
Load (new WeaponManager ());

camera_shake camera = new camera_shake ();
camera.SendMessage ("Start");
camera.DoShake ();
// Each Update stands for one frame, and the loop ends once Shaking turns false.
while (camera.Shaking) {
	camera.SendMessage ("Update");
	Console.WriteLine ("camera x " + camera.transform.position.x);
}
