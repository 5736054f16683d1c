/*
 * Holds the fixed data of tournaments 0 to 4: names and task texts in the language set by
 * Global.LANGUAGE, time limits, bets and prizes. Each text picks its language by an if-chain that
 * falls back to English for any other LANGUAGE; ids 3 and 4 are named by MenuTextes' cup texts,
 * and tasks 1 to 4 join the localized CATCH prefix to FishInfo's fish names.
 */
using UnityEngine;

public static class TournInfo {

	// tasks scored by GameInterface: 0 any 10 fish, 1 a peled, a bream and an ide, 2 five pikes, 3 three pikeperch, 4 one carp
	private static int[] TIME = { 5, 5, 10, 10, 15 };	// minutes
	/// <summary>
	/// In euros: with CURRENCY 0, tournament 4's bet shows as 100.00 € in the menu.
	/// </summary>
	private static float[] BET = { 5, 10, 25, 50, 100 };
	private static float[] PRIZE = { 20, 40, 90, 0, 0 };	// the last two win cups

	/// <summary>
	/// Any id other than 0 to 3, negatives included, gets the gold cup name.
	/// </summary>
	public static string GetName (int id) {
		if (id == 0) { if(Global.LANGUAGE==0) { return "MARATHON"; } if(Global.LANGUAGE==1) { return "МАРАФОН"; } if(Global.LANGUAGE==2) { return "МАРАФОН"; } if(Global.LANGUAGE==3) { return "МАРАФОН"; } if(Global.LANGUAGE==4) { return "MARATON"; } return "MARATHON"; }
		if (id == 1) { if(Global.LANGUAGE==0) { return "WHITE FISH"; } if(Global.LANGUAGE==1) { return "БЕЛАЯ РЫБА"; } if(Global.LANGUAGE==2) { return "БІЛА РИБА"; } if(Global.LANGUAGE==3) { return "БЕЛАЯ РЫБА"; } if(Global.LANGUAGE==4) { return "BIAŁA RYBA"; } return "WHITE FISH"; }
		if (id == 2) { if(Global.LANGUAGE==0) { return "PIKE HUNT"; } if(Global.LANGUAGE==1) { return "ОХОТА НА ЩУКУ"; } if(Global.LANGUAGE==2) { return "ПОЛЮВАННЯ НА ЩУКУ"; } if(Global.LANGUAGE==3) { return "ПАЛЯВАННЕ НА ШЧУПАКА"; } if(Global.LANGUAGE==4) { return "POLOWANIE NA SZCZUPAKA"; } return "PIKE HUNT"; }
		if (id == 3)
			return MenuTextes.SILVER_CUP;
		return MenuTextes.GOLD_CUP;
	}

	public static string GetTask (int id) {
		if (id == 0) { if(Global.LANGUAGE==0) { return "catch any 10 fish"; } if(Global.LANGUAGE==1) { return "поймать 10 любых рыб"; } if(Global.LANGUAGE==2) { return "зловити 10 будь-яких риб"; } if(Global.LANGUAGE==3) { return "злавіць 10 любых рыб"; } if(Global.LANGUAGE==4) { return "złowić 10 dowolnych ryb"; } return "catch any 10 fish"; }
		if (id == 1)
			return CATCH + FishInfo.GetFishName(FishInfo.FISH.Peled) + ", " + FishInfo.GetFishName(FishInfo.FISH.Bream) + ", " + FishInfo.GetFishName(FishInfo.FISH.Ide);
		if (id == 2)
			return CATCH + "5 x " + FishInfo.GetFishName(FishInfo.FISH.Pike);
		if (id == 3)
			return CATCH + "3 x " + FishInfo.GetFishName(FishInfo.FISH.Pikeperch);
		return CATCH + "1 x " + FishInfo.GetFishName(FishInfo.FISH.Carp);
	}

	/// <summary>
	/// Ends with a space so "catch " + "5 x " + the pike's name reads as one phrase.
	/// </summary>
	private static string CATCH { get { if(Global.LANGUAGE==0) { return "catch "; } if(Global.LANGUAGE==1) { return "поймать "; } if(Global.LANGUAGE==2) { return "зловити "; } if(Global.LANGUAGE==3) { return "злавіць "; } if(Global.LANGUAGE==4) { return "złowić "; } return "catch "; }}

	// plain fishing (id -1) has no time
	public static int GetTime (int id) {
		// Ids above 4 fall outside TIME and throw; only negatives get the untimed 0.
		return id < 0 ? 0 : TIME[id];
	}

	public static float GetBet (int id) {
		return BET[id];
	}

	public static float GetPrize (int id) {
		return PRIZE[id];
	}
}
