/*
 * Holds the styles the menu screens draw with, as static GUIStyle objects that carry nothing but a
 * name equal to their field's name; the GUI records that name with each control it draws, so a
 * drawn control can be matched to the style passed in.
 */
using UnityEngine;

//styles of the menu screens; there is no skin, so each style is known by its name
public static class Styles
{
    /// <summary>
    /// These static fields are created once, when the class is first used, and every screen shares
    /// the same instances, so a change made to one style shows on every screen that uses it.
    /// </summary>
    public static GUIStyle BTN_COMMON_1 = new GUIStyle { name = "BTN_COMMON_1" };
    public static GUIStyle BTN_LIST_1 = new GUIStyle { name = "BTN_LIST_1" };
    public static GUIStyle BTN_TOGGLE_1 = new GUIStyle { name = "BTN_TOGGLE_1" };
    public static GUIStyle BTN_LEFT = new GUIStyle { name = "BTN_LEFT" };
    public static GUIStyle BTN_RIGHT = new GUIStyle { name = "BTN_RIGHT" };
    public static GUIStyle BTN_LEADERS = new GUIStyle { name = "BTN_LEADERS" };
    public static GUIStyle BTN_GOOGLEPLUS_1 = new GUIStyle { name = "BTN_GOOGLEPLUS_1" };
    public static GUIStyle DESK = new GUIStyle { name = "DESK" };
    public static GUIStyle TXT_MID_WHITE = new GUIStyle { name = "TXT_MID_WHITE" };
    public static GUIStyle TXT_XL_WHITE = new GUIStyle { name = "TXT_XL_WHITE" };
    public static GUIStyle TXT_XXL_WHITE = new GUIStyle { name = "TXT_XXL_WHITE" };
    public static GUIStyle TXT_XXXL_WHITE = new GUIStyle { name = "TXT_XXXL_WHITE" };
    public static GUIStyle TXT_XL_MID_COLORED = new GUIStyle { name = "TXT_XL_MID_COLORED" };
    public static GUIStyle TXT_XL_LEFT_COLORED = new GUIStyle { name = "TXT_XL_LEFT_COLORED" };
    public static GUIStyle TXT_XL_RIGHT_COLORED = new GUIStyle { name = "TXT_XL_RIGHT_COLORED" };
    public static GUIStyle TXT_SMALL_LEFT_COLORED = new GUIStyle { name = "TXT_SMALL_LEFT_COLORED" };
}
