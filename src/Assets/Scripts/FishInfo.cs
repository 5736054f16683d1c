/*
 * Static lookup tables keyed by a fish species give each species a display name in one of five
 * languages, a mass, a cost, a chance value, a preferred bait and a minimum distance. Callers can
 * pass either the FISH enum or its integer value. The integer lookups compare against (int)FISH
 * members, so the enum's declaration order defines the ID numbering. Bait has its own enum, with a
 * name lookup and integer conversions in both directions. Every lookup falls back to a default
 * (zero, None, warm, "NONE" or "NO") for unknown values, and the name lookups read the shared
 * Global.LANGUAGE index on each call.
 */
using UnityEngine;

public static class  FishInfo
{
	/// <summary>
	/// Exposes the integer value of Equipment.Type.bait as a compile-time constant, so callers can
	/// compare against it as a plain int.
	/// </summary>
	public static class OBJECT {public const int bait = (int)Equipment.Type.bait;}
	/// <summary>
	/// Each species block picks a string by Global.LANGUAGE, from 0 to 4. If the language index is
	/// outside that range, no branch in the matching block returns. The later blocks cannot match
	/// the same fish, so control reaches the final "NONE". For example, Pike with LANGUAGE 5 yields
	/// "NONE", not "PIKE".
	/// </summary>
	public static string GetFishName(FISH fish)
	{
		// None gets its own translated label. With an unknown language it also ends at the
		// fallback below, which is the language 0 text.
		if (fish == FISH.None) {
			if(Global.LANGUAGE==0){return "NONE";}
			else if(Global.LANGUAGE==1){return "НЕТ";}
			else if(Global.LANGUAGE==2){return "НЕМАЄ";}
			else if(Global.LANGUAGE==3){return "АДСУТНIЧАЕ";}
			else if(Global.LANGUAGE==4){return "BRAK";}
		}
		if (fish==FISH.Perch) {
			if(Global.LANGUAGE==0){return "PERCH";}
			else if(Global.LANGUAGE==1){return "ОКУНЬ";}
			else if(Global.LANGUAGE==2){return "ОКУНЬ";}
			else if(Global.LANGUAGE==3){return "АКУНЬ";}
			else if(Global.LANGUAGE==4){return "OKOŃ";}
		}
		if (fish==FISH.Roach) {
			if(Global.LANGUAGE==0){return "ROACH";}
			else if(Global.LANGUAGE==1){return "ПЛОТВА";}
			else if(Global.LANGUAGE==2){return "ПЛОТВА";}
			else if(Global.LANGUAGE==3){return "ПЛОТКА";}
			else if(Global.LANGUAGE==4){return "ROACH";}
		}
		if (fish==FISH.Crucian) {
			if(Global.LANGUAGE==0){return "CRUCIAN";}
			else if(Global.LANGUAGE==1){return "КАРАСЬ";}
			else if(Global.LANGUAGE==2){return "КАРАСЬ";}
			else if(Global.LANGUAGE==3){return "КАРАСЬ";}
			else if(Global.LANGUAGE==4){return "KARAS";}
		}
		if (fish==FISH.Peled) {
			if(Global.LANGUAGE==0){return "PELED";}
			else if(Global.LANGUAGE==1){return "ПЕЛЯДЬ";}
			else if(Global.LANGUAGE==2){return "ПЕЛЯДЬ";}
			else if(Global.LANGUAGE==3){return "ПЕЛЯДЬ";}
			else if(Global.LANGUAGE==4){return "PELED";}
		}
		if (fish==FISH.Bream) {
			if(Global.LANGUAGE==0){return "BREAM";}
			else if(Global.LANGUAGE==1){return "ЛЕЩ";}
			else if(Global.LANGUAGE==2){return "ЛЕЩ";}
			else if(Global.LANGUAGE==3){return "ЛЕШЧ";}
			else if(Global.LANGUAGE==4){return "BREAM";}
		}
		if (fish==FISH.Ide) {
			if(Global.LANGUAGE==0){return "IDE";}
			else if(Global.LANGUAGE==1){return "ЯЗЬ";}
			else if(Global.LANGUAGE==2){return "ЯЗЬ";}
			else if(Global.LANGUAGE==3){return "ЯЗЬ";}
			else if(Global.LANGUAGE==4){return "IDE";}
		}
		if (fish==FISH.Pike) {
			if(Global.LANGUAGE==0){return "PIKE";}
			else if(Global.LANGUAGE==1){return "ЩУКА";}
			else if(Global.LANGUAGE==2){return "ЩУКА";}
			else if(Global.LANGUAGE==3){return "ШЧУПАК";}
			else if(Global.LANGUAGE==4){return "PIKE";}
		}
		if (fish==FISH.Tench) {
			if(Global.LANGUAGE==0){return "TENCH";}
			else if(Global.LANGUAGE==1){return "ЛИНЬ";}
			else if(Global.LANGUAGE==2){return "ЛІНЬ";}
			else if(Global.LANGUAGE==3){return "ЛІНЬ";}
			else if(Global.LANGUAGE==4){return "LIN";}
		}
		if (fish==FISH.Pikeperch) {
			if(Global.LANGUAGE==0){return "PIKEPERCH";}
			else if(Global.LANGUAGE==1){return "СУДАК";}
			else if(Global.LANGUAGE==2){return "СУДАК";}
			else if(Global.LANGUAGE==3){return "СУДАК";}
			else if(Global.LANGUAGE==4){return "SANDACZ";}
		}
		if (fish==FISH.SilverCarp) {
			if(Global.LANGUAGE==0){return "SILVER CARP";}
			else if(Global.LANGUAGE==1){return "ТОЛСТОЛОБИК";}
			else if(Global.LANGUAGE==2){return "ТОВСТОЛОБИК";}
			else if(Global.LANGUAGE==3){return "ТАЎСТАЛОБIК";}
			else if(Global.LANGUAGE==4){return "TOŁPYGA";}
		}
		if (fish==FISH.Catfish) {
			if(Global.LANGUAGE==0){return "CATFISH";}
			else if(Global.LANGUAGE==1){return "СОМ";}
			else if(Global.LANGUAGE==2){return "СОМ";}
			else if(Global.LANGUAGE==3){return "СОМ";}
			else if(Global.LANGUAGE==4){return "SOM";}
		}
		if (fish==FISH.Carp) {
			if(Global.LANGUAGE==0){return "CARP";}
			else if(Global.LANGUAGE==1){return "КАРП";}
			else if(Global.LANGUAGE==2){return "КАРП";}
			else if(Global.LANGUAGE==3){return "КАРП";}
			else if(Global.LANGUAGE==4){return "CARP";}
		}
		// Reached for an enum value with no block, such as an integer cast outside 0–12, or for
		// any language index above 4 or below 0.
		return "NONE";
	}
	/// <summary>
	/// Declaration order sets the numbers: None=0, Perch=1 through Carp=12. Every int-keyed lookup
	/// in this class, and GetID, depends on this order, so inserting or reordering members changes
	/// which data each saved ID maps to.
	/// </summary>
	public enum FISH{None,Perch,Roach,Crucian,Peled,Bream,Ide,Pike,Tench,Pikeperch,SilverCarp,Catfish,Carp};
	/// <summary>
	/// Turns an integer back into a species by testing each member in turn. Any id outside 0–12,
	/// including negatives, becomes None rather than an undefined enum value. For example, 7 gives
	/// Pike and 13 gives None.
	/// </summary>
	public static FISH GetFishByID(int id)
	{
		if (id==(int)FISH.None) {return FISH.None;}
		else if (id==(int)FISH.Perch) {return FISH.Perch;}
		else if (id==(int)FISH.Roach) {return FISH.Roach;}
		else if (id==(int)FISH.Crucian) {return FISH.Crucian;}
		else if (id==(int)FISH.Peled) {return FISH.Peled;}
		else if (id==(int)FISH.Bream) {return FISH.Bream;}
		else if (id==(int)FISH.Ide) {return FISH.Ide;}
		else if (id==(int)FISH.Pike) {return FISH.Pike;}
		else if (id==(int)FISH.Tench) {return FISH.Tench;}
		else if (id==(int)FISH.Pikeperch) {return FISH.Pikeperch;}
		else if (id==(int)FISH.SilverCarp) {return FISH.SilverCarp;}
		else if (id==(int)FISH.Catfish) {return FISH.Catfish;}
		else if (id==(int)FISH.Carp) {return FISH.Carp;}
		else {return FISH.None;}
	}
	/// <summary>
	/// Mass per species ID, increasing along the enum order from Perch (130) to Carp (9000). None
	/// and unknown IDs give 0. This table is duplicated in the FISH overload below, so a change
	/// must be made in both to keep them in agreement.
	/// </summary>
	public static int GetMass(int ID)
	{
		if (ID==(int)FISH.None) {return 0;}
		else if (ID==(int)FISH.Perch) {return 130;}
		else if (ID==(int)FISH.Roach) {return 140;}
		else if (ID==(int)FISH.Crucian) {return 150;}
		else if (ID==(int)FISH.Peled) {return 600;}
		else if (ID==(int)FISH.Bream) {return 900;}
		else if (ID==(int)FISH.Ide) {return 1100;}
		else if (ID==(int)FISH.Pike) {return 1300;}
		else if (ID==(int)FISH.Tench) {return 1400;}
		else if (ID==(int)FISH.Pikeperch) {return 3000;}
		else if (ID==(int)FISH.SilverCarp) {return 3500;}
		else if (ID==(int)FISH.Catfish) {return 5500;}
		else if (ID==(int)FISH.Carp) {return 9000;}
		else {return 0;}
	}
	/// <summary>
	/// Same values as the int overload, keyed by the enum directly. Values outside the declared
	/// members give 0.
	/// </summary>
	public static int  GetMass(FISH ID)
	{
		if (ID==FISH.None) {return 0;}
		else if (ID==FISH.Perch) {return 130;}
		else if (ID==FISH.Roach) {return 140;}
		else if (ID==FISH.Crucian) {return 150;}
		else if (ID==FISH.Peled) {return 600;}
		else if (ID==FISH.Bream) {return 900;}
		else if (ID==FISH.Ide) {return 1100;}
		else if (ID==FISH.Pike) {return 1300;}
		else if (ID==FISH.Tench) {return 1400;}
		else if (ID==FISH.Pikeperch) {return 3000;}
		else if (ID==FISH.SilverCarp) {return 3500;}
		else if (ID==FISH.Catfish) {return 5500;}
		else if (ID==FISH.Carp) {return 9000;}
		else {return 0;}
	}
	/// <summary>
	/// Returns the same number as casting the enum to int for every declared member, for example
	/// Tench gives 8. An undeclared value gives 0 instead of its raw integer.
	/// </summary>
	public static int GetID(FISH ID)
	{
		if (ID==FISH.None) {return 0;}
		else if (ID==FISH.Perch) {return 1;}
		else if (ID==FISH.Roach) {return 2;}
		else if (ID==FISH.Crucian) {return 3;}
		else if (ID==FISH.Peled) {return 4;}
		else if (ID==FISH.Bream) {return 5;}
		else if (ID==FISH.Ide) {return 6;}
		else if (ID==FISH.Pike) {return 7;}
		else if (ID==FISH.Tench) {return 8;}
		else if (ID==FISH.Pikeperch) {return 9;}
		else if (ID==FISH.SilverCarp) {return 10;}
		else if (ID==FISH.Catfish) {return 11;}
		else if (ID==FISH.Carp) {return 12;}
		else {return 0;}
	}
	/// <summary>
	/// Cost per species ID. Unlike mass, it does not rise with the enum order: Pikeperch (8.25) is
	/// the highest, Carp (5.3) is below SilverCarp and Catfish, and Crucian (2.4) is below Perch.
	/// None and unknown IDs give 0.
	/// </summary>
	public static float GetCost(int ID)
	{
		if (ID==(int)FISH.None) {return 0f;}
		else if (ID==(int)FISH.Perch) {return 2.65f;}
		else if (ID==(int)FISH.Roach) {return 2.75f;}
		else if (ID==(int)FISH.Crucian) {return 2.4f;}
		else if (ID==(int)FISH.Peled) {return 3.25f;}
		else if (ID==(int)FISH.Bream) {return 3.15f;}
		else if (ID==(int)FISH.Ide) {return 4.05f;}
		else if (ID==(int)FISH.Pike) {return 4.45f;}
		else if (ID==(int)FISH.Tench) {return 3.9f;}
		else if (ID==(int)FISH.Pikeperch) {return 8.25f;}
		else if (ID==(int)FISH.SilverCarp) {return 7.6f;}
		else if (ID==(int)FISH.Catfish) {return 7.7f;}
		else if (ID==(int)FISH.Carp) {return 5.3f;}
		else {return 0f;}
	}
	/// <summary>
	/// Enum-keyed copy of the cost table above. The two must hold identical values.
	/// </summary>
	public static float GetCost(FISH ID)
	{
		if (ID==FISH.None) {return 0f;}
		else if (ID==FISH.Perch) {return 2.65f;}
		else if (ID==FISH.Roach) {return 2.75f;}
		else if (ID==FISH.Crucian) {return 2.4f;}
		else if (ID==FISH.Peled) {return 3.25f;}
		else if (ID==FISH.Bream) {return 3.15f;}
		else if (ID==FISH.Ide) {return 4.05f;}
		else if (ID==FISH.Pike) {return 4.45f;}
		else if (ID==FISH.Tench) {return 3.9f;}
		else if (ID==FISH.Pikeperch) {return 8.25f;}
		else if (ID==FISH.SilverCarp) {return 7.6f;}
		else if (ID==FISH.Catfish) {return 7.7f;}
		else if (ID==FISH.Carp) {return 5.3f;}
		else {return 0f;}
	}
	/// <summary>
	/// Only an int overload exists for this table. Values fall between 0.11 and 0.58 and mostly
	/// shrink toward the heavier species. The values are independent and are not normalised to sum
	/// to 1. None and unknown IDs give 0.
	/// </summary>
	public static float GetChance(int ID)
	{
		if (ID==(int)FISH.None) {return 0f;}
		else if (ID==(int)FISH.Perch) {return 0.5f;}
		else if (ID==(int)FISH.Roach) {return 0.58f;}
		else if (ID==(int)FISH.Crucian) {return 0.56f;}
		else if (ID==(int)FISH.Peled) {return 0.52f;}
		else if (ID==(int)FISH.Bream) {return 0.47f;}
		else if (ID==(int)FISH.Ide) {return 0.4f;}
		else if (ID==(int)FISH.Pike) {return 0.35f;}
		else if (ID==(int)FISH.Tench) {return 0.22f;}
		else if (ID==(int)FISH.Pikeperch) {return 0.2f;}
		else if (ID==(int)FISH.SilverCarp) {return 0.12f;}
		else if (ID==(int)FISH.Catfish) {return 0.11f;}
		else if (ID==(int)FISH.Carp) {return 0.11f;}
		else {return 0f;}
	}
	/// <summary>
	/// Declaration order gives warm=0, corn=1, bloodwarm=2, crayfish=3, fish=4. GetBaitID and
	/// GetBaitItem hard-code these same numbers.
	/// </summary>
	public enum BAIT{warm,corn,bloodwarm,crayfish,fish};
	/// <summary>
	/// Maps a species ID to its bait. None and any unknown ID return warm, the enum's first member,
	/// so the result is never undefined. For example, ID 9 (Pikeperch) gives fish.
	/// </summary>
	public static BAIT GetBait(int ID)
	{
		if (ID==(int)FISH.None) {return BAIT.warm;}
		else if (ID==(int)FISH.Perch) {return BAIT.warm;}
		else if (ID==(int)FISH.Roach) {return BAIT.warm;}
		else if (ID==(int)FISH.Crucian) {return BAIT.bloodwarm;}
		else if (ID==(int)FISH.Peled) {return BAIT.crayfish;}
		else if (ID==(int)FISH.Bream) {return BAIT.bloodwarm;}
		else if (ID==(int)FISH.Ide) {return BAIT.bloodwarm;}
		else if (ID==(int)FISH.Pike) {return BAIT.crayfish;}
		else if (ID==(int)FISH.Tench) {return BAIT.corn;}
		else if (ID==(int)FISH.Pikeperch) {return BAIT.fish;}
		else if (ID==(int)FISH.SilverCarp) {return BAIT.corn;}
		else if (ID==(int)FISH.Catfish) {return BAIT.fish;}
		else if (ID==(int)FISH.Carp) {return BAIT.corn;}
		else {return BAIT.warm;}
	}
	/// <summary>
	/// Minimum distance per species ID, rising mostly with the enum order, from 2 for Perch to 35
	/// for Carp. Crucian (3) and Bream (3) sit below Roach (4), and SilverCarp (23) sits below
	/// Pikeperch (25). None and unknown IDs give 0.
	/// </summary>
	public static int GET_MIN_DISTANCE(int ID)
	{
		if (ID==(int)FISH.None) {return 0;}
		else if (ID==(int)FISH.Perch) {return 2;}
		else if (ID==(int)FISH.Roach) {return 4;}
		else if (ID==(int)FISH.Crucian) {return 3;}
		else if (ID==(int)FISH.Peled) {return 5;}
		else if (ID==(int)FISH.Bream) {return 3;}
		else if (ID==(int)FISH.Ide) {return 10;}
		else if (ID==(int)FISH.Pike) {return 13;}
		else if (ID==(int)FISH.Tench) {return 18;}
		else if (ID==(int)FISH.Pikeperch) {return 25;}
		else if (ID==(int)FISH.SilverCarp) {return 23;}
		else if (ID==(int)FISH.Catfish) {return 30;}
		else if (ID==(int)FISH.Carp) {return 35;}
		else {return 0;}
	}

	/// <summary>
	/// Follows the same language selection as GetFishName. A bait value with a language index
	/// outside 0–4 falls through every block.
	/// </summary>
	public static string GetBaitName(BAIT name)
	{
		if (name==BAIT.warm) {
			if(Global.LANGUAGE==0){return "WARM";}
			else if(Global.LANGUAGE==1){return "ЧЕРВЯК";}
			else if(Global.LANGUAGE==2){return "ЧЕРВЯК";}
			else if(Global.LANGUAGE==3){return "ЧАРВЯКОЎ";}
			else if(Global.LANGUAGE==4){return "WORM";}
		}
		if (name==BAIT.corn) {
			if(Global.LANGUAGE==0){return "CORN";}
			else if(Global.LANGUAGE==1){return "КУКУРУЗА";}
			else if(Global.LANGUAGE==2){return "КУКУРУДЗА";}
			else if(Global.LANGUAGE==3){return "КУКУРУЗА";}
			else if(Global.LANGUAGE==4){return "KUKURYDZA";}
		}
		if (name==BAIT.bloodwarm) {
			if(Global.LANGUAGE==0){return "BLOODWARM";}
			else if(Global.LANGUAGE==1){return "МОТЫЛЬ";}
			else if(Global.LANGUAGE==2){return "МОТИЛЬ";}
			else if(Global.LANGUAGE==3){return "МАТЫЛЬ";}
			else if(Global.LANGUAGE==4){return "MOTYL";}
		}
		if (name==BAIT.crayfish) {
			if(Global.LANGUAGE==0){return "CRAYFISH";}
			else if(Global.LANGUAGE==1){return "МЯСО РАКА";}
			else if(Global.LANGUAGE==2){return "М'ЯСО РАКУ";}
			else if(Global.LANGUAGE==3){return "МЯСО РАКА";}
			else if(Global.LANGUAGE==4){return "RAK";}
		}
		if (name==BAIT.fish) {
			if(Global.LANGUAGE==0){return "LITTLE FISH";}
			else if(Global.LANGUAGE==1){return "РЫБКА";}
			else if(Global.LANGUAGE==2){return "РИБКА";}
			else if(Global.LANGUAGE==3){return "РЫБКА";}
			else if(Global.LANGUAGE==4){return "RYBKA";}
		}
		// This fallback differs from GetFishName's "NONE", so a caller that compares results
		// against a fixed sentinel must check for each function's own string.
		return "NO";
	}
	/// <summary>
	/// Returns the same number as the enum's declaration order, for example crayfish gives 3.
	/// </summary>
	public static int GetBaitID(BAIT bait)
	{
		if (bait==BAIT.warm) {return 0;}
		else if (bait==BAIT.corn) {return 1;}
		else if (bait==BAIT.bloodwarm) {return 2;}
		else if (bait==BAIT.crayfish) {return 3;}
		else if (bait==BAIT.fish) {return 4;}
		// Reached only for an undeclared BAIT value. It returns 0, the same as warm, so such
		// values cannot be told apart from warm by ID.
		return 0;
	}
	/// <summary>
	/// Inverse of GetBaitID for 0–4. A round trip through both functions returns the original bait.
	/// </summary>
	public static BAIT GetBaitItem(int bait)
	{
		if (bait==0) {return BAIT.warm;}
		else if (bait==1) {return BAIT.corn;}
		else if (bait==2) {return BAIT.bloodwarm;}
		else if (bait==3) {return BAIT.crayfish;}
		else if (bait==4) {return BAIT.fish;}
		// Any integer outside 0–4 maps to warm, the same default used by GetBait.
		return BAIT.warm;
	}
}
