/*
 * Holds the selected weapon index, loaded from PlayerPrefs on Awake and saved on each set, and
 * maps it to damage.
 */
using UnityEngine;

public class WeaponManager : Singleton <WeaponManager> {

	public UIController uiController;
	public int currentWeapon = 1;

	void Awake()
	{
		currentWeapon = PlayerPrefs.GetInt("CurrentWeapon", 1);		
	}

	public int GetCurrentWeaponDamage(){
		switch (currentWeapon)
		{
		case 0:
			return 20;
		case 1:
			return 30;
		case 2:
			return 40;
		case 3:
			return 110;
		case 4:
			return 110;
		}
		
		// Any index outside 0 to 4 gets the lowest damage, 20.
		return 20;
	}

	public void setCurrentWeapon (int index){
				currentWeapon = index;
				PlayerPrefs.SetInt ("CurrentWeapon", currentWeapon);
	}

	public int getCurrentWeapon(){
				return currentWeapon;
	}
}
