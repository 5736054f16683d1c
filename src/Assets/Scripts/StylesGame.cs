using UnityEngine;

//styles of the game and learning screens; there is no skin, so each style is known by its name
public static class StylesGame
{
	/// <summary>
	/// The tests find these names in the screen dump, as in "Button \"CORN\" BTN_LIST", so renaming
	/// a style breaks them.
	/// </summary>
	public static GUIStyle BTN_COMMON = new GUIStyle { name = "BTN_COMMON" };
	public static GUIStyle BTN_LIST = new GUIStyle { name = "BTN_LIST" };
	public static GUIStyle BTN_NEXT = new GUIStyle { name = "BTN_NEXT" };
	public static GUIStyle DESK = new GUIStyle { name = "DESK" };
	public static GUIStyle TXT_XL_MID_WHITE = new GUIStyle { name = "TXT_XL_MID_WHITE" };
	public static GUIStyle TXT_XXL_MID_WHITE = new GUIStyle { name = "TXT_XXL_MID_WHITE" };
	public static GUIStyle TXT_XXXL_MID_COLOR = new GUIStyle { name = "TXT_XXXL_MID_COLOR" };
}
