/*
 * Keeps the game's persistent settings, records, money and equipment ownership and selection in
 * Unity PlayerPrefs under fixed string keys, with each property reading or writing its key
 * straight away. Keys that were never set read back as 0. Item state is one key per equipment and
 * item pair, and the equipment size comes from Equipment.GetNumber.
 */
using UnityEngine;

public static class Global {

	/// <summary>
	/// A plain static field, so unlike the other values here it is not saved and starts at 0 on
	/// every run.
	/// </summary>
	public static int MODE = 0;

	public static int FIRST_START
	{
		get{return PlayerPrefs.GetInt("FIRST_START");}
		set{PlayerPrefs.SetInt("FIRST_START",value);}
	}

	public static int GOLD_CUP
	{
		get{return PlayerPrefs.GetInt("GOLD_CUP");}
		set{PlayerPrefs.SetInt("GOLD_CUP",value);}
	}

	public static int SILVER_CUP
	{
		get{return PlayerPrefs.GetInt("SILVER_CUP");}
		set{PlayerPrefs.SetInt("SILVER_CUP",value);}
	}

	public static int EXPIRIENCE
	{
		get{return PlayerPrefs.GetInt("EXPIRIENCE");}
		set{PlayerPrefs.SetInt("EXPIRIENCE",value);}
	}

	/// <summary>
	/// Level i covers experience below 1000*(1+2+…+i), so the thresholds are 1000, 3000, 6000, and
	/// so on; for example, 2500 stops at i=2 because it is below 3000.
	/// </summary>
	public static int GetLevel(int Exp)
	{
		int res = 1;
		int sum = 0;
		for (int i = 1; i<100;i++)
		{
			sum+=i*1000;
			if (Exp< sum)
			{
				res = i;
				break;
			}
		}
		return res;
	}

	/// <summary>
	/// Subtracts the total needed to reach the current level; for example, 2500 gives
	/// 2500-(3000-2000)=1500 into level 2.
	/// </summary>
	public static int GetCurrentExp(int Exp)
	{
		int res = 1;
		int sum = 0;
		for (int i = 1; i<100;i++)
		{
			sum+=i*1000;
			if (Exp< sum)
			{
				res = Exp - (sum-i*1000);
				break;
			}
		}
		return res;
	}




	public static int LANGUAGE
	{
		get{return PlayerPrefs.GetInt("LANGUAGE");}
		set{PlayerPrefs.SetInt("LANGUAGE",value);}
	}

	public static int CURRENCY
	{
		get{return PlayerPrefs.GetInt("CURRENCY");}
		set{PlayerPrefs.SetInt("CURRENCY",value);}
	}

	public static int MASSUNIT
	{
		get{return PlayerPrefs.GetInt("MASSUNIT");}
		set{PlayerPrefs.SetInt("MASSUNIT",value);}
	}

	public static int LENGTHUNIT
	{
		get{return PlayerPrefs.GetInt("LENGTHUNIT");}
		set{PlayerPrefs.SetInt("LENGTHUNIT",value);}
	}

	

	public static int SOUND
	{
		get{return PlayerPrefs.GetInt("SOUND");}
		set{PlayerPrefs.SetInt("SOUND",value);}
	}

	public static int MUSIC
	{
		get{return PlayerPrefs.GetInt("MUSIC");}
		set{PlayerPrefs.SetInt("MUSIC",value);}
	}

	//Statisics
	public static int COMMON_BITES
	{
		get{return PlayerPrefs.GetInt("COMMONBITES");}
		set{PlayerPrefs.SetInt("COMMONBITES",value);}
	}

	public static int FISH_CAUGHT
	{
		get{return PlayerPrefs.GetInt("FISHCAUGHT");}
		set{PlayerPrefs.SetInt("FISHCAUGHT",value);}
	}

	public static int FISH_MISSED
	{
		get{return PlayerPrefs.GetInt("FISHMISSED");}
		set{PlayerPrefs.SetInt("FISHMISSED",value);}
	}

	public static float FASTEST_FISHING
	{
		get{return PlayerPrefs.GetFloat("FASTESTFISHING");}
		set{PlayerPrefs.SetFloat("FASTESTFISHING",value);}
	}

	public static int BIGGEST_FISH
	{
		get{return PlayerPrefs.GetInt("BIGGESTFISH");}
		set{PlayerPrefs.SetInt("BIGGESTFISH",value);}
	}

	public static float BIGGEST_FISH_MASS
	{
		get{return PlayerPrefs.GetFloat("BIGGESTFISHMASS");}
		set{PlayerPrefs.SetFloat("BIGGESTFISHMASS",value);}
	}

	public static float FARTHEST_THROW
	{
		get{return PlayerPrefs.GetFloat("FARTHESTTHROW");}
		set{PlayerPrefs.SetFloat("FARTHESTTHROW",value);}
	}

	public static float MONEY {
		get{return PlayerPrefs.GetFloat("MONEY");}
		set{PlayerPrefs.SetFloat("MONEY",value);}
	}

	public static bool IS_ITEM_BAUGHT (int EquipID, int ItemID)
	{
		// Item 0 always counts as owned.
		if (ItemID ==0)
			return true;

		if (PlayerPrefs.GetInt("ITEM_BAUGHT_" +EquipID.ToString() +"_" + ItemID.ToString()) == 1) {
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// If no item from 1 up to the count minus one is marked in use, item 0 is saved as in use
	/// before the requested item is checked.
	/// </summary>
	public static bool IS_ITEM_USED (int EquipID, int ItemID) {

		bool selected = false;

		for (int i = 1; i< Equipment.GetNumber(EquipID); i++)
		{
			if (PlayerPrefs.GetInt("ITEM_USED" + EquipID.ToString() +"_" + i.ToString()) == 1)
			{
				selected = true;
			}

		}

		if (!selected)
			PlayerPrefs.SetInt("ITEM_USED" + EquipID.ToString() +"_" + "0", 1);
		
		if (PlayerPrefs.GetInt("ITEM_USED" + EquipID.ToString() +"_" + ItemID.ToString()) == 1) {
			return true;
		}
		return false;
	}

	public static void BUY_ITEM (int EquipID, int ItemID)
	{
		PlayerPrefs.SetInt("ITEM_BAUGHT_" +EquipID.ToString() +"_" + ItemID.ToString(), 1);
	}
	
	public static void USE_ITEM (int EquipID, int ItemID)
	{
		// Clears every marker first so that only ItemID stays marked in use.
		for (int i = 0; i<Equipment.GetNumber(EquipID); i++)
			PlayerPrefs.SetInt("ITEM_USED" + EquipID.ToString() +"_" + i.ToString(), 0);
		
		PlayerPrefs.SetInt("ITEM_USED" + EquipID.ToString() +"_" + ItemID.ToString(), 1);
	}

	/// <summary>
	/// Returns the lowest marked index, or 0 when none is marked.
	/// </summary>
	public static int GetSelectedItemID(int EquipID)
	{
		for (int i = 0; i<Equipment.GetNumber(EquipID); i++)
			if (PlayerPrefs.GetInt("ITEM_USED" + EquipID.ToString() +"_" + i.ToString()) == 1) {
				return i;
			}

		return 0;
	}

		
}
