/*
 * Holds a fixed catalog of fishing gear as hard-coded lookup tables, keyed by a category number
 * (the int value of Equipment.Type) and an item index inside that category. GetNumber gives how
 * many indices a category has. Each other lookup (name, price, required level, rod convenience,
 * line durability, casting, angling, localized description) answers for the same pair, so rod
 * index 3 means the same rod in every method. No state is kept; the only outside reads are
 * Global.LANGUAGE for description text and helpers in FishInfo and Mesure that supply bait names,
 * fish names and formatted mass. Pairs outside the tables get a per-method fallback value instead
 * of an error, so callers bound their loops with GetNumber.
 */
using UnityEngine;

public static class Equipment
{
	/// <summary>
	/// The members take the default values 0 to 4 in declaration order, and every lookup compares
	/// against (int)Type, so reordering or inserting members changes which table answers for an int
	/// ID a caller already holds.
	/// </summary>
	public enum Type // Типы оснащения
	{
		rods, 			 // Удилища
		reels, 			 // Катушки
		fish_line, 		 // Леска
		fish_hook, 		 // Крючки
		bait,			 // Приманки (не может быть оснащена, только продается оптом и в розницу
	};


	// Возвращает количество предметов
	public static int GetNumber(Equipment.Type type)
	{
		if (type == Type.rods)       return 7;
		if (type == Type.reels)      return 4;
		if (type == Type.fish_line)  return 5;
		if (type == Type.fish_hook)  return 6;
		if (type == Type.bait)       return 5;

		// Reached only for a value outside the declared members, such as a cast like
		// (Equipment.Type)9; a count of 0 makes a loop from 0 to GetNumber - 1 run no times.
		return 0;
	}

	// Возвращает количество предметов
	public static int GetNumber(int ID)
	{
		// Same table as the enum overload, for callers that hold the category as an int; the two
		// copies must be changed together or they will disagree.
		if (ID == (int)Type.rods)       return 7;
		if (ID == (int)Type.reels)      return 4;
		if (ID == (int)Type.fish_line)  return 5;
		if (ID == (int)Type.fish_hook)  return 6;
		if (ID == (int)Type.bait)       return 5;

		// Any int outside 0 to 4, including negatives, yields 0.
		return 0;
	}

	// Возвращает название предмета
	public static string GetName(int EquipID, int ItemID)
	{
		// Each category block returns only when ItemID matches. An out-of-range index falls
		// through the remaining category checks, none of which can match the same EquipID, and
		// ends at the "none" return.
		if (EquipID == (int)Type.rods)
		{
			// Gear names carry single quotes inside the string itself, so callers display them as
			// quoted titles without adding their own.
			if (ItemID == 0) return "'Beginner 37'";
			if (ItemID == 1) return "'Beginner 62'";
			if (ItemID == 2) return "'X-Fisher A'";
			if (ItemID == 3) return "'X-Fisher B'";
			if (ItemID == 4) return "'X-Fisher C'";
			if (ItemID == 5) return "'Master'";
			if (ItemID == 6) return "'Master PRO'";
		}
		// Reels have four indices, the fewest of any category, so reel index 4 and up falls
		// through to "none".
		if (EquipID == (int)Type.reels)
		{
			if (ItemID == 0) return "'Beginner Reel 23'";
			if (ItemID == 1) return "'Beginner Reel 27'";
			if (ItemID == 2) return "'X-Fisher Reel'";
			if (ItemID == 3) return "'Master Reel'";
		}
		if (EquipID == (int)Type.fish_line)
		{
			if (ItemID == 0) return "'Beginner d07'";
			if (ItemID == 1) return "'Beginner d12'";
			if (ItemID == 2) return "'X-Fisher D15'";
			if (ItemID == 3) return "'X-Fisher Fort'";
			if (ItemID == 4) return "'Master Line PRO'";
		}
		if (EquipID == (int)Type.fish_hook)
		{
			if (ItemID == 0) return "'Beginner Simple Hook'";
			if (ItemID == 1) return "'Beginner Middle Hook'";
			if (ItemID == 2) return "'X-Fisher Hook A'";
			if (ItemID == 3) return "'X-Fisher Hook B'";
			if (ItemID == 4) return "'X-Fisher Hook C'";
			if (ItemID == 5) return "'Master Hook'";
		}
		if (EquipID == (int)Type.bait)
		{
			// Bait names are not stored here but taken from FishInfo.GetBaitName; for example
			// GetName(4, 2) returns whatever FishInfo gives for BAIT.bloodwarm. The order of these
			// five lines must match the bait order that the price, level and description tables
			// below use for the same indices.
			if (ItemID == 0) return FishInfo.GetBaitName(FishInfo.BAIT.warm);
			if (ItemID == 1) return FishInfo.GetBaitName(FishInfo.BAIT.corn);
			if (ItemID == 2) return FishInfo.GetBaitName(FishInfo.BAIT.bloodwarm);
			if (ItemID == 3) return FishInfo.GetBaitName(FishInfo.BAIT.crayfish);
			if (ItemID == 4) return FishInfo.GetBaitName(FishInfo.BAIT.fish);
		}
		// Returned both for an unknown category and for an unknown index within a known one, so
		// callers cannot tell the two apart from the result.
		return "none";
	}

	// Возвращает цену для покупки предмета
	public static float GetNeedMoney(int EquipID, int ItemID)
	{
		// Prices are floats; whole numbers are written as int literals and widened implicitly, so
		// GetNeedMoney(0, 0) returns 20f.
		if (EquipID == (int)Type.rods)
		{
			if (ItemID == 0) return 20;
			if (ItemID == 1) return 25;
			if (ItemID == 2) return 34;
			if (ItemID == 3) return 54;
			// Example: GetNeedMoney(0, 4) enters the rods block, skips indices 0 to 3 and returns
			// 79.9f for 'X-Fisher C'.
			if (ItemID == 4) return 79.9f;
			if (ItemID == 5) return 125;
			if (ItemID == 6) return 199.9f;
		}
		// 'Master Reel' at 180 is the second highest price in the catalog, after 'Master PRO' at
		// 199.9.
		if (EquipID == (int)Type.reels)
		{
			if (ItemID == 0) return 40;
			if (ItemID == 1) return 58;
			if (ItemID == 2) return 126;
			if (ItemID == 3) return 180;
		}
		if (EquipID == (int)Type.fish_line)
		{
			if (ItemID == 0) return 3;
			if (ItemID == 1) return 5;
			if (ItemID == 2) return 12;
			if (ItemID == 3) return 26;
			if (ItemID == 4) return 45;
		}
		if (EquipID == (int)Type.fish_hook)
		{
			if (ItemID == 0) return 2;
			if (ItemID == 1) return 6;
			if (ItemID == 2) return 16;
			if (ItemID == 3) return 29;
			if (ItemID == 4) return 45;
			if (ItemID == 5) return 87;
		}
		// Bait is priced per index like the gear items, in the same index order as the BAIT lines
		// in GetName.
		if (EquipID == (int)Type.bait)
		{
			if (ItemID == 0) return 5;
			if (ItemID == 1) return 7;
			if (ItemID == 2) return 12;
			if (ItemID == 3) return 19;
			if (ItemID == 4) return 32;
		}
		// A price of 0 is also what any unknown pair returns; no real item costs 0, but checking
		// the index against GetNumber first is the only way to tell the two cases apart before
		// using the value.
		return 0;
	}

	// Возвращает требуемое игроку для покупки снаряжения
	public static int GetNeedLevel(int EquipID, int ItemID)
	{
		// Levels rise with index inside each category but not strictly: hooks 0 and 1 both need
		// level 1, baits 0 to 2 all need level 1, and baits 3 and 4 both need 3.
		if (EquipID == (int)Type.rods)
		{
			// Example: GetNeedLevel(0, 6) for 'Master PRO' returns 9, the highest requirement in
			// the catalog.
			if (ItemID == 0) return 1;
			if (ItemID == 1) return 2;
			if (ItemID == 2) return 4;
			if (ItemID == 3) return 5;
			if (ItemID == 4) return 6;
			if (ItemID == 5) return 7;
			if (ItemID == 6) return 9;
		}
		if (EquipID == (int)Type.reels)
		{
			if (ItemID == 0) return 1;
			if (ItemID == 1) return 3;
			if (ItemID == 2) return 5;
			if (ItemID == 3) return 7;
		}
		if (EquipID == (int)Type.fish_line)
		{
			if (ItemID == 0) return 1;
			if (ItemID == 1) return 2;
			if (ItemID == 2) return 4;
			if (ItemID == 3) return 6;
			if (ItemID == 4) return 8;
		}
		if (EquipID == (int)Type.fish_hook)
		{
			if (ItemID == 0) return 1;
			if (ItemID == 1) return 1;
			if (ItemID == 2) return 2;
			if (ItemID == 3) return 3;
			if (ItemID == 4) return 5;
			if (ItemID == 5) return 7;
		}
		if (EquipID == (int)Type.bait)
		{
			if (ItemID == 0) return 1;
			if (ItemID == 1) return 1;
			if (ItemID == 2) return 1;
			if (ItemID == 3) return 3;
			if (ItemID == 4) return 3;
		}
		// Level 0 for an unknown pair is below every real requirement, the lowest of which is 1,
		// so a level comparison alone passes it.
		return 0;
	}

	// Возвращает показатель "удобство" для удочки
	public static int GetConvience(int RodId)
	{
		// Takes only a rod index with no category argument, so any index passed here is read as a
		// rod index. Convenience mostly falls as rods get stronger, but 'X-Fisher C' (7) sits
		// above 'X-Fisher B' (6).
		switch (RodId)
		{
			// Beginner 37
			case 0: return 10;
			// Beginner 62
			case 1: return 10;
			// X-Fisher A
			case 2: return 8;
			// X-Fisher B
			case 3: return 6;
			// X-Fisher C
			case 4: return 7;
			// Master
			case 5: return 4;
			// Master PRO
			case 6: return 1;
		}

		// An unknown index gets 10, the same value as both beginner rods.
		return 10;
	}

	// Возвращает показатель "прочность" для лески
	public static int GetLine(int LineId)
	{
		// Durability values 1, 2, 4, 7, 10 match the Durability figures written into the fish_line
		// texts of GetDescription; changing one here leaves that text out of step in all five
		// languages unless it is edited too.
		switch (LineId)
		{
			// Beginner d07
			case 0: return 1;
			// Beginner d12
			case 1: return 2;
			// X-Fisher D15
			case 2: return 4;
			// X-Fisher Fort
			case 3: return 7;
			// Master Line PRO
			case 4: return 10;
		}
		// An unknown line index returns 1, the same as 'Beginner d07'.
		return 1;
	}

	// Возвращает показатель "заброс" по удочкам
	public static int GetCasting(int EquipId, int ItemId)
	{
		// Rods and reels are looked up separately with the same method, each on its own scale up
		// to 10, so GetCasting(0, 6) and GetCasting(1, 3) both give 10.
		if (EquipId == (int)Type.rods)
		{
			switch (ItemId)
			{
				// Beginner 37
				case 0: return 1;
				// Beginner 62
				case 1: return 2;
				// X-Fisher A
				case 2: return 3;
				// X-Fisher B
				case 3: return 5;
				// X-Fisher C
				case 4: return 6;
				// Master
				case 5: return 7;
				// Master PRO
				case 6: return 10;
			}
		}
		// Reel values 1, 3, 7, 10 are the Casting numbers shown in the reel descriptions.
		if (EquipId == (int)Type.reels)
		{
			switch (ItemId)
			{
				// Beginner Reel 23
				case 0: return 1;
				// Beginner Reel 27
				case 1: return 3;  
				// X-Fisher Reel
				case 2: return 7;
				// Master Reel
				case 3: return 10;
			}
		}

		// Lines, hooks, bait and any unknown rod or reel index all return 1, so a result of 1 does
		// not show whether the pair was valid; for example GetCasting(2, 0) skips both blocks and
		// returns 1.
		return 1;
	}

	// Возвращает показатель "вываживание" по удочкам
	public static int GetAngling(int EquipId, int ItemId)
	{
		// Same two-category layout as GetCasting. Rod angling moves in pairs (1, 1, 3, 3) before
		// climbing to 5, 8, 10, and these figures match the Angling lines of the rod descriptions.
		if (EquipId == (int)Type.rods)
		{
			switch (ItemId)
			{
				// Beginner 37
				case 0: return 1;
				// Beginner 62
				case 1: return 1;
				// X-Fisher A
				case 2: return 3;
				// X-Fisher B
				case 3: return 3;
				// X-Fisher C
				case 4: return 5;
				// Master
				case 5: return 8;
				// Master PRO
				case 6: return 10;
			}
		}
		// Reels start at 3 instead of 1, so even 'Beginner Reel 23' reads 3 here; the values match
		// the reel descriptions.
		if (EquipId == (int)Type.reels)
		{
			switch (ItemId)
			{
				// Beginner Reel 23
				case 0: return 3;
				// Beginner Reel 27
				case 1: return 3;  
				// X-Fisher Reel
				case 2: return 5;
				// Master Reel
				case 3: return 10;
			}
		}

		// Fallback 1 for any other category or index, as in GetCasting.
		return 1;
	}

	// Получить описание предмета
	public static string GetDescription(int EquipID, int ItemID)
	{
		// Each item branch tests Global.LANGUAGE against 0 to 4, holding English, Russian,
		// Ukrainian, Belarusian and Polish text in that order. If the language value is outside
		// that range, no return fires inside the item branch, control drops out of the category
		// block, the other category checks fail, and the method returns "none".
		if (EquipID == (int)Type.rods)
		{
			// Beginner 37
			if (ItemID == 0)
			{
				// The stat figures in this text are literals copied from GetCasting, GetAngling
				// and GetConvience, not read from them, so a stat change needs the matching edit
				// here in every language.
				if (Global.LANGUAGE == 0) return "Fishing rod for beginners. Easy to use but only for small fish.\n\nCasting: +1\nAngling: +1\nConvenience: +10";
				if (Global.LANGUAGE == 1) return "Удочка для начинающих. Проста в использовании, но крупную рыбу на нее поймать тяжело.\n\nЗаброс: +1\nВываживание: +1\nУдобство: +10";
				if (Global.LANGUAGE == 2) return "Вудка для початківців. Проста у використанні, але крупну рибу на неї зловити важко.\n\nЗаброс: +1\nВиважіваніе: +1\nУдобство: +10";
				if (Global.LANGUAGE == 3) return "Вуда для пачаткоўцаў. Простая ў выкарыстанні, але буйную рыбу на яе злавіць цяжка.\n\nЗакід: +1\nВываживание: +1\nВыгода: +10";
				if (Global.LANGUAGE == 4) return "Wędka dla początkujących. Łatwy w użyciu, ale duże ryby złapać jej ciężko.\n\nRzut: +1\nWędkarstwo: +1\nWygoda: +10";
			}
			// Beginner 62
			if (ItemID == 1)
			{
				if (Global.LANGUAGE == 0) return "Fishing rod for beginners. In contrast to the first allows you to make better long-distance casting.\n\nCasting: +2\nAngling: +1\nConvenience: +10";
				if (Global.LANGUAGE == 1) return "Удочка для начинающих. В отличие от первой позволяет совершить более дальний заброс.\n\nЗаброс: +2\nВываживание: +1\nУдобство: +10";
				if (Global.LANGUAGE == 2) return "Вудка для початківців. На відміну від першої дозволяє здійснити більш дальній кидок.\n\nЗаброс: +2\nВиважіваніе: +1\nУдобство: +10";
				if (Global.LANGUAGE == 3) return "Вуда для пачаткоўцаў. У адрозненне ад першай дазваляе здзейсніць больш далёкі закід.\n\nЗакід: +2\nВываживание: +1\nВыгода: +10";
				if (Global.LANGUAGE == 4) return "Wędka dla początkujących. W przeciwieństwie do pierwszego pozwala na pełne daleki rzut.\n\nRzut: +2\nWędkarstwo: +1\nWygoda: +10";
			}
			// X-Fisher A
			if (ItemID == 2)
			{
				if (Global.LANGUAGE == 0) return "Semiprofessional rod. Comfortable enough when casting and effective in angling.\n\nCasting: +3\nAngling: +3\nConvenience: +8"; 
				if (Global.LANGUAGE == 1) return "Полупрофессиональная удочка. Достаточно удобна при забросе и эффективна при вываживании. \n\nЗаброс: +3\nВываживание: +3\nУдобство: +8"; 
				if (Global.LANGUAGE == 2) return "Напівпрофесійна вудка. Досить зручна при закиданні і ефективна при виведенні.\n\nЗаброс: +3\nВиважіваніе: +3\nУдобство: +8"; 
				if (Global.LANGUAGE == 3) return "Паўпрафесійная вуда. Досыць зручная пры закідзе і эфектыўная пры вываживании.\n\nЗакід: +3\nВываживание: +3\nВыгода: +8";
				if (Global.LANGUAGE == 4) return "Semi-Profi wędka. Wystarczająco wygodne podczas rzucania i skuteczne podczas Wędkarstwo.\n\nRzut: +3\nWędkarstwo: +3\nWygoda: +8";	
			}
			// X-Fisher B
			if (ItemID == 3)
			{
				if (Global.LANGUAGE == 0) return "Semiprofessional rod. Distant throw, but the convenience is poor.\n\nCasting: +5\nAngling: +3\nConvenience: +6";
				if (Global.LANGUAGE == 1) return "Полупрофессиональная удочка. Дальний заброс, но удобство оставляет желать лучшего. \n\nЗаброс: +5\nВываживание: +3\nУдобство: +6"; 
				if (Global.LANGUAGE == 2) return "Напівпрофесійна вудка. Далекий заброс, але зручність залишає бажати кращого.\n\nЗаброс: +5\nВиважіваніе: +3\nУдобство: +6"; 
				if (Global.LANGUAGE == 3) return "Паўпрафесійная вуда. Далёкі закід, але зручнасць пакідае жадаць лепшага.\n\nЗакід: +5\nВываживание: +3\nВыгода: +6";
				if (Global.LANGUAGE == 4) return "Semi-Profi wędka. Odległy rzut, ale wygoda jest słaba.\n\nRzut: +5\nWędkarstwo: +3\nWygoda: +6";
			}
			// X-Fisher C
			if (ItemID == 4)
			{
				if (Global.LANGUAGE == 0) return "Semiprofessional rod. Perfectly balanced. And casting and angling on high-level.\n\nCasting: +6\nAngling: +5\nConvenience: +7";
				if (Global.LANGUAGE == 1) return "Полупрофессиональная удочка. Отлично Сбалансирована. И заброс, и вываживание на высоком уровне, но обращаться с ней довольно сложно. \n\nЗаброс: +6\nВываживание: +5\nУдобство: +7"; 
				if (Global.LANGUAGE == 2) return "Напівпрофесійна вудка. Відмінно збалансований. І занедбаність, і виважіваніе на високому рівні, але поводитися з нею досить складно.\n\nЗаброс: +6\nВиважіваніе: +5\nУдобство: +7"; 
				if (Global.LANGUAGE == 3) return "Паўпрафесійная вуда. Выдатна збалансаваны. І закід, і вываживание на высокім узроўні, але карыстацца ёй даволі складана.\n\nЗакід: +6\nВываживание: +5\nВыгода: +7";
				if (Global.LANGUAGE == 4) return "Semi-Profi wędka. Doskonale wyważone. I odlewania i wędkarstwo wysokim poziomie, ale traktuje to dość trudne.\n\nRzut: +6\nWędkarstwo: +5\nWygoda: +7";
			}
			// Master
			if (ItemID == 5)
			{
				if (Global.LANGUAGE == 0) return "Professional fishing rod. Quite difficult to use, but the experienced fisherman can catch  the biggest fish with it.\n\nCasting: +7\nAngling: +8\nConvenience: +4";
				if (Global.LANGUAGE == 1) return "Профессиональная удочка. Достаточно сложно использовать, но опытный рыбак сможет поймать на нее самую крупную рыбу. \n\nЗаброс: +7\nВываживание: +8\nУдобство: +4"; 
				if (Global.LANGUAGE == 2) return "Професійна вудка. Досить складно використовувати, але досвідчений рибалка зможе зловити на неї найбільшу рибу.\n\nЗаброс: +7\nВиважіваніе: +8\nУдобство: +4"; 
				if (Global.LANGUAGE == 3) return "Прафесійная вуда. Досыць складана выкарыстоўваць, але вопытны рыбак зможа злавіць на яе самую буйную рыбу.\n\nЗакід: +7\nВываживание: +8\nВыгода: +4";
				if (Global.LANGUAGE == 4) return "Profesjonalna wędka. Dość trudne w obsłudze, ale doświadczony rybak może największa ryba złapać.\n\nRzut: +7\nWędkarstwo: +8\nWygoda: +4";
			}
			// Master PRO
			if (ItemID == 6)
			{
				if (Global.LANGUAGE == 0) return "Professional fishing rod. Perhaps best of all, but it lends itself to a very experienced fishermen.\n\nCasting: +10\nAngling: +10\nConvenience: +1";
				if (Global.LANGUAGE == 1) return "Профессиональная удочка. Пожалуй, самая лучшая среди всех, но поддается лишь очень опытным рыбакам.\n\nЗаброс: +10\nВываживание: +10\nУдобство: +1."; 
				if (Global.LANGUAGE == 2) return "Професійна вудка. Мабуть, найкраща вудка серед усіх, але вона піддається лише дуже досвідченим рибакам.\n\nЗаброс: +10\nВиважіваніе: +10\nУдобство: +1";
				if (Global.LANGUAGE == 3) return "Прафесійная вуда. Мабыць, самая лепшая сярод усіх, але паддаецца толькі вельмі дасведчаным рыбакам.\n\nЗакід: +10\nВываживание: +10\nВыгода: +1";
				if (Global.LANGUAGE == 4) return "Profesjonalna wędka. Być może najlepsze, ale jest podatny na bardzo doświadczonych rybaków.\n\nRzut: +10\nWędkarstwo: +10\nWygoda: +1";
			}	
		}
		// Reel text lists only Casting and Angling, as convenience is a rod-only value in
		// GetConvience.
		if (EquipID == (int)Type.reels)
		{
			// Beginner Reel 23
			if (ItemID == 0)
			{
				if (Global.LANGUAGE == 0) return "The simplest reel. Throw is minimum.\n\nCasting: +1\nAngling: +3";
				if (Global.LANGUAGE == 1) return "Самая простая катушка. Заброс минимальный.\n\nЗаброс: +1\nВываживание: +3"; 
				if (Global.LANGUAGE == 2) return "Найпростіша котушка. Заброс мінімальний.\n\nЗаброс: +1\nВиважіваніе: +3";
				if (Global.LANGUAGE == 3) return "Самая простая шпулька. Закід мінімальны.\n\nЗакід: +1\nВываживание: +3";
				if (Global.LANGUAGE == 4) return "Najprostszym cewki. Rzucić minimum.\n\nRzut: +1\nWędkarstwo: +3";	
			}
			// Beginner Reel 27
			if (ItemID == 1)
			{
				if (Global.LANGUAGE == 0) return "Amateur reel. Throw increased.\n\nCasting: +3\nAngling: +3";
				if (Global.LANGUAGE == 1) return "Любительская катушка. Заброс увеличен.\n\nЗаброс: +3\nВываживание: +3"; 
				if (Global.LANGUAGE == 2) return "Любительська котушка. Заброс збільшений.\n\nЗаброс: +3\nВиважіваніе: +3"; 
				if (Global.LANGUAGE == 3) return "Аматарская шпулька. Закід павялічаны.\n\nЗакід: +3\nВываживание: +3";
				if (Global.LANGUAGE == 4) return "Amatorzy kołowrotek. Rzuć wzrosła.\n\nRzut: +3\nWędkarstwo: +3";
			}
			// X-Fisher Reel
			if (ItemID == 2)
			{
				if (Global.LANGUAGE == 0) return "Great reel. Has a very long cast.\n\nCasting: +7\nAngling: +5";
				if (Global.LANGUAGE == 1) return "Отличная катушка. Обладает очень дальним забросом.\n\nЗаброс: +7\nВываживание: +5"; 
				if (Global.LANGUAGE == 2) return "Відмінна котушка. Володіє дуже далеким закиданням.\n\nЗаброс: +7\nВиважіваніе: +5";
				if (Global.LANGUAGE == 3) return "Выдатная шпулька. Валодае вельмі далёкім закідам.\n\nЗакід: +7\nВываживание: +5";
				if (Global.LANGUAGE == 4) return "Wielki bęben.\n\nRzut: +7\nWędkarstwo: +5";
			}
			// Master Reel
			if (ItemID == 3)
			{
				if (Global.LANGUAGE == 0) return "Professional reel. Perfect in every way.\n\nCasting: +10\nAngling: +10";
				if (Global.LANGUAGE == 1) return "Профессиональная катушка. Прекрасна во всех отношениях.\n\nЗаброс: +10\nВываживание: +10"; 
				if (Global.LANGUAGE == 2) return "Професійна котушка. Прекрасна у всіх відносинах.\n\nЗаброс: +10\nВиважіваніе: +10"; 
				if (Global.LANGUAGE == 3) return "Прафесійная шпулька. Выдатная ва ўсіх адносінах.\n\nЗакід: +10\nВываживание: +10";
				if (Global.LANGUAGE == 4) return "Profesjonalny kołowrotek. Doskonały pod każdym względem.\n\nRzut: +10\nWędkarstwo: +10";
			}
		}
		// Line descriptions show Durability, the same numbers GetLine returns for each index.
		if (EquipID == (int)Type.fish_line)
		{
			// Beginner d07
			if (ItemID == 0)
			{
				if (Global.LANGUAGE == 0) return "Very thin fishing line. Only suitable for small fish.\n\nDurability: +1";
				if (Global.LANGUAGE == 1) return "Очень тонкая леска. Подходит только для маленькой рыбы.\n\nПрочность: +1"; 
				if (Global.LANGUAGE == 2) return "Дуже тонка волосінь. Підходить тільки для маленької риби.\n\nМіцність: +1"; 
				if (Global.LANGUAGE == 3) return "Вельмі тонкая лёска. Падыходзіць толькі для маленькай рыбы.\n\nТрываласць: +1";
				if (Global.LANGUAGE == 4) return "Bardzo cienka żyłka. Nadaje się tylko do małych ryb.\n\nTrwałość: +1";
			}
			// Beginner d12
			if (ItemID == 1)
			{
				if (Global.LANGUAGE == 0) return "Thin fishing line. Suitable for small and medium fish.\n\nDurability: +2";
				if (Global.LANGUAGE == 1) return "Тонкая леска. Подходит для маленькой и средней рыбы.\n\nПрочность: +2"; 
				if (Global.LANGUAGE == 2) return "Тонка волосінь. Підходить для маленької і середньої риби.\n\nМіцність: +2";
				if (Global.LANGUAGE == 3) return "Тонкая лёска. Падыходзіць для маленькай і сярэдняй рыбы.\n\nТрываласць: +2";
				if (Global.LANGUAGE == 4) return "Cienka żyłka. Nadaje się do małych i średnich ryb.\n\nTrwałość: +2";
			}
			// X-Fisher D15
			if (ItemID == 2)
			{
				if (Global.LANGUAGE == 0) return "Slim but sturdy enough fishing line. Great for the average fish.\n\nDurability: +4";
				if (Global.LANGUAGE == 1) return "Тонкая, но достаточно крепкая леска. Отлично подходит для средней рыбы.\n\nПрочность: +4"; 
				if (Global.LANGUAGE == 2) return "Тонка, але досить міцна волосінь. Відмінно підходить для середньої риби.\n\nМіцність: +4";
				if (Global.LANGUAGE == 3) return "Тонкая, але досыць моцная лёска. Выдатна падыходзіць для сярэдняй рыбы.\n\nТрываласць: +4";
				if (Global.LANGUAGE == 4) return "Wystarczająco szczupła, ale wytrzymała żyłka. Idealne dla średniej ryby.\n\nTrwałość: +4";
			}
			// X-Fisher Fort
			if (ItemID == 3)
			{
				if (Global.LANGUAGE == 0) return "Sturdy fishing line. Easily withstands medium and large fish.\n\nDurability: +7";
				if (Global.LANGUAGE == 1) return "Прочная леска. С легкостью выдерживает среднюю и крупную рыбу.\n\nПрочность: +7";
				if (Global.LANGUAGE == 2) return "Міцна волосінь. З легкістю витримує середню й велику рибу.\n\nМіцність: +7";
				if (Global.LANGUAGE == 3) return "Трывалая лёска. З лёгкасцю вытрымлівае сярэднюю і буйную рыбу.\n\nТрываласць: +7";
				if (Global.LANGUAGE == 4) return "Wytrzymała żyłka. Łatwo wytrzymuje średnich i dużych ryb.\n\nTrwałość: +7";
			}
			// Master Line PRO
			if (ItemID == 4)
			{
				if (Global.LANGUAGE == 0) return "Very strong fishing line. Chance of breakage is minimal even at very large catch.\n\nDurability: +10";
				if (Global.LANGUAGE == 1) return "Очень прочная леска. Шанс обрыва минимален даже при очень крупном улове.\n\nПрочность: +10"; 
				if (Global.LANGUAGE == 2) return "Дуже міцна волосінь. Шанс обриву мінімальний навіть при дуже великому улові.\n\nМіцність: +10";
				if (Global.LANGUAGE == 3) return "Вельмі трывалая лёска. Шанец абрыву мінімальны нават пры вельмі буйным улове.\n\nТрываласць: +10";
				if (Global.LANGUAGE == 4) return "Bardzo silna żyłka. Możliwe pęknięcie jest minimalne, nawet przy bardzo dużych połowów.\n\nTrwałość: +10";
			}
		}
		// Hooks have no stat method in this class; the weight each one holds appears only inside
		// these strings. The limit is passed as a number to Mesure.GetMassKiloString, so the shown
		// unit and format come from that helper.
		if (EquipID == (int)Type.fish_hook)
		{
			// Beginner Simple Hook
			if (ItemID == 0)
			{
				// Limits rise 500, 1000, 2000, 3500, 7000, 10000 across indices 0 to 5, and each
				// is repeated once per language, so a change must be made in five places per hook.
				if (Global.LANGUAGE == 0) return "Small hook. Intended only for small fish.\n\nBraves to " + Mesure.GetMassKiloString(500);
				if (Global.LANGUAGE == 1) return "Маленький крючок. Предназначен лишь для мелкой рыбы.\n\nВыдерживает до " + Mesure.GetMassKiloString(500); 
				if (Global.LANGUAGE == 2) return "Маленький гачок. Призначений лише для дрібної риби.\n\nВитримує до " + Mesure.GetMassKiloString(500);
				if (Global.LANGUAGE == 3) return "Маленькі кручок. Прызначаны толькі для дробнай рыбы.\n\nВытрымлівае да " + Mesure.GetMassKiloString(500);
				if (Global.LANGUAGE == 4) return "Mały haczyk. Przeznaczony tylko dla małych ryb.\n\nObsługuje do " + Mesure.GetMassKiloString(500);
			}
			// Beginner Middle Hook
			if (ItemID == 1)
			{
				if (Global.LANGUAGE == 0) return "A small hook. Suitable for both small and larger fish.\n\nBraves to " + Mesure.GetMassKiloString(1000);
				if (Global.LANGUAGE == 1) return "Небольшой крючок. Подходит как для мелкой, так и для рыбы покрупнее.\n\nВыдерживает до " + Mesure.GetMassKiloString(1000); 
				if (Global.LANGUAGE == 2) return "Невеликий гачок. Підходить як для дрібної, так і для риби побільше.\n\nВитримує до " + Mesure.GetMassKiloString(1000);
				if (Global.LANGUAGE == 3) return "Невялікі кручок. Падыходзіць як для дробнай, так і для рыбы буйней.\n\nВытрымлівае да " + Mesure.GetMassKiloString(1000);
				if (Global.LANGUAGE == 4) return "Mały haczyk. Nadaje się zarówno dla małych i większych ryb.\n\nObsługuje do " + Mesure.GetMassKiloString(1000);
			}
			// X-Fisher Hook A
			if (ItemID == 2)
			{
				if (Global.LANGUAGE == 0) return "Average hook. Ideal for medium fish. Small fish on this hook will not bite.\n\nBraves to " + Mesure.GetMassKiloString(2000);
				if (Global.LANGUAGE == 1) return "Средний крючок. Идеально подходит для средней рыбы. Мелкая рыба на этот крючок клевать не будет.\n\nВыдерживает до " + Mesure.GetMassKiloString(2000); 
				if (Global.LANGUAGE == 2) return "Середній гачок. Ідеально підходить для середньої риби. Дрібна риба на цей гачок клювати не буде.\n\nВитримує до " + Mesure.GetMassKiloString(2000);
				if (Global.LANGUAGE == 3) return "Сярэдні кручок. Ідэальна падыходзіць для сярэдняй рыбы. Дробная рыба на гэты кручок дзяўбці не будзе.\n\nВытрымлівае да " + Mesure.GetMassKiloString(2000);
				if (Global.LANGUAGE == 4) return "Średnia hak. Idealny dla średnich ryb. Małe ryby na tym haku nie ugryzie.\n\nObsługuje do " + Mesure.GetMassKiloString(2000);
			}
			// X-Fisher Hook B
			if (ItemID == 3)
			{
				if (Global.LANGUAGE == 0) return "Superior Average hook. The same hook as the previous one, but can withstand more weight.\n\nBraves to " + Mesure.GetMassKiloString(3500);
				if (Global.LANGUAGE == 1) return "Улучшенный средний крючок. Такой же крючок, как и предыдущий, но выдерживает больший вес.\n\nВыдерживает до " + Mesure.GetMassKiloString(3500); 
				if (Global.LANGUAGE == 2) return "Покращений середній гачок. Такий же гачок, як і попередній, але витримує більшу вагу.\n\nВитримує до " + Mesure.GetMassKiloString(3500);
				if (Global.LANGUAGE == 3) return "Палепшаны сярэдні кручок. Такі ж кручок, як і папярэдні, але вытрымлівае большую вагу.\n\nВытрымлівае да " + Mesure.GetMassKiloString(3500);
				if (Global.LANGUAGE == 4) return "Superior niski hak.Sam hak jak poprzedni, ale może wytrzymać większe znaczenie.\n\nObsługuje do " + Mesure.GetMassKiloString(3500);
			}
			// X-Fisher Hook C
			if (ItemID == 4)
			{
				if (Global.LANGUAGE == 0) return "Large hook. Small and medium sized fish will not bite. But ideal for large fish.\n\nBraves to " + Mesure.GetMassKiloString(7000);
				if (Global.LANGUAGE == 1) return "Большой крючок. Мелкая и Средняя рыба клевать не будет. Но идеально подходит для крупной рыбы.\n\nВыдерживает до " + Mesure.GetMassKiloString(7000); 
				if (Global.LANGUAGE == 2) return "Великий гачок. Дрібна і Середня риба клювати не буде. Але ідеально підходить для великої риби.\n\nВитримує до " + Mesure.GetMassKiloString(7000);
				if (Global.LANGUAGE == 3) return "Вялікі кручок. Дробная і Сярэдняя рыба дзяўбці не будзе. Але ідэальна падыходзіць для буйной рыбы.\n\nВытрымлівае да " + Mesure.GetMassKiloString(7000);
				if (Global.LANGUAGE == 4) return "Duży hak. Małe i średnie ryby nie gryzą. Ale idealne dla dużych ryb.\n\nObsługuje do " + Mesure.GetMassKiloString(7000);
			}
			// Master Hook
			if (ItemID == 5)
			{
				if (Global.LANGUAGE == 0) return "Superior large hook. Intended only for large and very large fish.\n\nBraves to " + Mesure.GetMassKiloString(10000);
				if (Global.LANGUAGE == 1) return "Улучшенный большой крючок. Предназначен только для крупной и очень крупной рыбы.\n\nВыдерживает до " + Mesure.GetMassKiloString(10000); 
				if (Global.LANGUAGE == 2) return "Покращений великий гачок. Призначений тільки для крупної і дуже великої риби.\n\nВитримує до " + Mesure.GetMassKiloString(10000);
				if (Global.LANGUAGE == 3) return "Палепшаны вялікі кручок. Прызначаны толькі для буйной і вельмі буйной рыбы.\n\nВытрымлівае да " + Mesure.GetMassKiloString(10000);
				if (Global.LANGUAGE == 4) return "Superior duży haczyk. Przeznaczony tylko dla dużych i bardzo dużych ryb.\n\nObsługuje do " + Mesure.GetMassKiloString(10000);
			}
		}
		// Bait entries list the fish each bait suits by calling FishInfo.GetFishName when the text
		// is built, so fish names come from FishInfo while only the heading is chosen here by
		// language.
		if (EquipID == (int)Type.bait)
		{
			// Червяк
			if (ItemID == 0)
			{
				// Each list item is a newline, a dash and a fish name. The same fish set is
				// repeated in all five language lines, so adding a fish means editing each of
				// them.
				if (Global.LANGUAGE == 0) return "Well suited for:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Perch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Roach);
				if (Global.LANGUAGE == 1) return "Хорошо подходит для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Perch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Roach); 
				if (Global.LANGUAGE == 2) return "Добре підходить для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Perch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Roach);
				if (Global.LANGUAGE == 3) return "Добра падыходзіць для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Perch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Roach);
				if (Global.LANGUAGE == 4) return "Dobrze nadaje się do:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Perch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Roach);
			}
			// Кукуруза
			if (ItemID == 1)
			{
				if (Global.LANGUAGE == 0) return "Well suited for:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Tench) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.SilverCarp) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Carp);
				if (Global.LANGUAGE == 1) return "Хорошо подходит для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Tench) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.SilverCarp) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Carp); 
				if (Global.LANGUAGE == 2) return "Добре підходить для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Tench) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.SilverCarp) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Carp);
				if (Global.LANGUAGE == 3) return "Добра падыходзіць для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Tench) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.SilverCarp) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Carp);
				if (Global.LANGUAGE == 4) return "Dobrze nadaje się do:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Tench) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.SilverCarp) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Carp);
			}
			// Мотыль
			if (ItemID == 2)
			{
				if (Global.LANGUAGE == 0) return "Well suited for:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Crucian) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Bream) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Ide);
				if (Global.LANGUAGE == 1) return "Хорошо подходит для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Crucian) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Bream) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Ide); 
				if (Global.LANGUAGE == 2) return "Добре підходить для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Crucian) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Bream) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Ide);
				if (Global.LANGUAGE == 3) return "Добра падыходзіць для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Crucian) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Bream) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Ide);
				if (Global.LANGUAGE == 4) return "Dobrze nadaje się do:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Crucian) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Bream) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Ide);
			}
			// Рачок
			if (ItemID == 3)
			{
				if (Global.LANGUAGE == 0) return "Well suited for:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Peled) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Pike);
				if (Global.LANGUAGE == 1) return "Хорошо подходит для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Peled) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Pike); 
				if (Global.LANGUAGE == 2) return "Добре підходить для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Peled) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Pike);
				if (Global.LANGUAGE == 3) return "Добра падыходзіць для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Peled) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Pike);
				if (Global.LANGUAGE == 4) return "Dobrze nadaje się do:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Peled) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Pike);
			}
			// Рыбка
			if (ItemID == 4)
			{
				if (Global.LANGUAGE == 0) return "Well suited for:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Pikeperch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Catfish);
				if (Global.LANGUAGE == 1) return "Хорошо подходит для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Pikeperch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Catfish); 
				if (Global.LANGUAGE == 2) return "Добре підходить для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Pikeperch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Catfish);
				if (Global.LANGUAGE == 3) return "Добра падыходзіць для:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Pikeperch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Catfish);
				if (Global.LANGUAGE == 4) return "Dobrze nadaje się do:\n\n-" + FishInfo.GetFishName(FishInfo.FISH.Pikeperch) + "\n-" + FishInfo.GetFishName(FishInfo.FISH.Catfish);
			}
		}

		// Reached for an unknown category, an unknown index, or a Global.LANGUAGE value outside 0
		// to 4; it is the same "none" that GetName returns for an unknown pair.
		return "none";
	}



}
