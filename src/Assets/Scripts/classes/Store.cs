/*
 * Runs the store screen, where the player picks one of five equipment categories, steps through
 * its items and selects or buys them. Start lays out the rectangles, then calls RESET_EQUIPMENT(0)
 * and SET_OPTIONS. Each category click repeats that pair, and each arrow, buy or select click
 * calls SET_OPTIONS, so the cached name, requirement text, status code and icon always match
 * EQUIP_SELECTED and ITEM_SELECTED. OnGUI reads that cached state to draw, and the Back button or
 * Escape returns to the start menu by setting MainMenu.menuState and destroying this object.
 */
using UnityEngine;

public class Store : MonoBehaviour
{
    //style for buttons
    float ratio;
    /// <summary>
    /// Sized like the start screen: width 0.3 and height 0.1 of screen height, a 3:1 shape.
    /// </summary>
    Rect btnBackRect, 
        btnRodsRect, btnReelsRect, btnLineRect, btnHooksRect, btnBaitRect, btnBuySelectRect, btnLeftRect, btnRightRect;
    //style for titles that aren't buttons
    Rect txtMoneyRect;
    Rect txtEquipmentRect, txtEquipNumRect, txtEquipNameRect, txtNeedMoneyRect, txtStatusRect, txtDescriptionRect;

    //current equipment
    int EQUIP_SELECTED, ITEM_SELECTED, ITEM_NUMBER;

    //status of item
    int status;
    /// <summary>
    /// Indexed by category 0..4 in the same order as the category buttons and texture arrays.
    /// </summary>
    private string[] equipments = new string[5];

    //image
    public GUITexture IMG_ICON;
    /// <summary>
    /// SET_OPTIONS indexes the array for the current category with ITEM_SELECTED, so each array
    /// needs at least Equipment.GetNumber entries for its category.
    /// </summary>
    public Texture[] TEX_RODS, TEX_REELS, TEX_LINES, TEX_HOOKS, TEX_BAIT;

    //item name and requirements
    string sName = string.Empty, sRequirements = string.Empty;

    public GUITexture Verevki;
    public AudioSource auClick;

    //start
    void Start()
    {
        // Requires a scene object named "click1", as on the start screen; a missing object makes
        // .audio throw.
        auClick = GameObject.Find("click1").audio;

        //ratio of screen
        ratio = Screen.height * 1.0f / Screen.width;

        //set position of main buttons
        btnBackRect = new Rect(Screen.width * 0.78f, Screen.height * 0.1f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnRodsRect = new Rect(Screen.width * 0.075f, Screen.height * 0.2f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnReelsRect = new Rect(Screen.width * 0.075f, Screen.height * 0.3f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnLineRect = new Rect(Screen.width * 0.075f, Screen.height * 0.4f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnHooksRect = new Rect(Screen.width * 0.075f, Screen.height * 0.5f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnBaitRect = new Rect(Screen.width * 0.075f, Screen.height * 0.6f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnLeftRect = new Rect(Screen.width * 0.35f, Screen.height * 0.2f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnRightRect = new Rect(Screen.width * 0.55f, Screen.height * 0.2f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        // Centred at 54% of screen width, the same x as the item labels above it.
        btnBuySelectRect = new Rect(Screen.width * 0.54f - Screen.width * 0.15f * ratio, Screen.height * 0.57f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);

        //set position of other titles
        txtMoneyRect = new Rect(Screen.width * 0.41f, Screen.height * 0.06f, 0, 0);
        // All item labels share x = 0.54 of screen width, forming one column under the arrows.
        txtEquipmentRect = new Rect(Screen.width * 0.54f, Screen.height * 0.17f, 0, 0);
        txtEquipNumRect = new Rect(Screen.width * 0.54f, Screen.height * 0.25f, 0, 0);
        txtEquipNameRect = new Rect(Screen.width * 0.54f, Screen.height * 0.33f, 0, 0);
        txtNeedMoneyRect = new Rect(Screen.width * 0.54f, Screen.height * 0.70f, 0, 0);
        txtStatusRect = new Rect(Screen.width * 0.54f, Screen.height * 0.62f, 0, 0);
        txtDescriptionRect = new Rect(Screen.width * 0.7f, Screen.height * 0.35f, Screen.width * 0.2f, Screen.height * 0.4f);

        Verevki.transform.localScale = new Vector3(0.82f * ratio, 1, 1);
        Verevki.transform.position = new Vector3((btnRodsRect.x + btnRodsRect.width/2) / Screen.width, Verevki.transform.position.y, Verevki.transform.position.z);

        equipments[0] = MenuTextes.RODS;
        equipments[1] = MenuTextes.REELS;
        equipments[2] = MenuTextes.FISHING_LINE;
        equipments[3] = MenuTextes.FISH_HOOK;
        equipments[4] = MenuTextes.BAIT;
        // RESET_EQUIPMENT must come first because SET_OPTIONS reads the category and item indexes
        // it sets.
        RESET_EQUIPMENT(0);
        SET_OPTIONS();
    }

    //update
    void Update()
    {
        //кнопка "back" андроида
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            MainMenu.menuState = MainMenu.State.Start;
            // Escape leaves the store at once, with no confirmation.
            Object.Destroy(gameObject);            
        }
    }

    //update gui
    void OnGUI()
    {
        //back button
        if (GUI.Button(btnBackRect, MenuTextes.BACK, Styles.BTN_COMMON_1))
        {
            MainMenu.menuState = MainMenu.State.Start;
            Object.Destroy(gameObject);
            if (Global.SOUND == 0)
                auClick.Play();
        }

        if (GUI.Button(btnRodsRect, MenuTextes.RODS, Styles.BTN_COMMON_1))
        {
            // Switching category starts from the item currently in use for that category instead
            // of the first one.
            RESET_EQUIPMENT(0);
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }
        if (GUI.Button(btnReelsRect, MenuTextes.REELS, Styles.BTN_COMMON_1))
        {
            RESET_EQUIPMENT(1);
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }
        if (GUI.Button(btnLineRect, MenuTextes.FISHING_LINE, Styles.BTN_COMMON_1))
        {
            RESET_EQUIPMENT(2);
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }
        if (GUI.Button(btnHooksRect, MenuTextes.FISH_HOOK, Styles.BTN_COMMON_1))
        {
            RESET_EQUIPMENT(3);
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }
        if (GUI.Button(btnBaitRect, MenuTextes.BAIT, Styles.BTN_COMMON_1))
        {
            RESET_EQUIPMENT(4);
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }

        if (GUI.Button(btnLeftRect, string.Empty, Styles.BTN_LEFT))
        {
            // The index is clamped to 0..ITEM_NUMBER-1 with no wraparound; SET_OPTIONS runs even
            // when the index did not change.
            if (ITEM_SELECTED > 0)
                ITEM_SELECTED--;
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }
        if (GUI.Button(btnRightRect, string.Empty, Styles.BTN_RIGHT))
        {
            if (ITEM_SELECTED < ITEM_NUMBER - 1)
                ITEM_SELECTED++;
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }

        GUI.Label(txtMoneyRect, Mesure.GetCost(Global.MONEY) + "  (" + Global.GetLevel(Global.EXPIRIENCE) + " " + MenuTextes.LEVEL +")", Styles.TXT_XL_WHITE);
        GUI.Label(txtEquipmentRect, equipments[EQUIP_SELECTED], Styles.TXT_MID_WHITE);
        // Shown 1-based: index 2 of 5 items reads "3/5".
        GUI.Label(txtEquipNumRect, (ITEM_SELECTED+1).ToString() + "/" + ITEM_NUMBER.ToString(), Styles.TXT_MID_WHITE);
        GUI.Label(txtEquipNameRect, sName, Styles.TXT_XL_MID_COLORED);
        GUI.Label(txtNeedMoneyRect, MenuTextes.REQUIREMENTS + ": " + sRequirements, Styles.TXT_XL_MID_COLORED);
        // Status codes come from SET_OPTIONS: 5 is in use, 10 owned but not in use, 15 affordable,
        // 20 out of reach. Codes 5 and 20 show a label, while 10 and 15 show a button in the same
        // rect.
        if (status == 5)
            GUI.Label(txtStatusRect, MenuTextes.SELECTED, Styles.TXT_XL_MID_COLORED);
        if (status == 20)
            GUI.Label(txtStatusRect, MenuTextes.NOT_AVAILABLE, Styles.TXT_XL_MID_COLORED);

        // The status test runs first, so the button is drawn only for its own status and the
        // Select and Buy buttons never overlap.
        if (status == 10 && GUI.Button(btnBuySelectRect, MenuTextes.SELECT, Styles.BTN_COMMON_1))
        {
            Global.USE_ITEM(EQUIP_SELECTED, ITEM_SELECTED);
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }
        if (status == 15 && GUI.Button(btnBuySelectRect, MenuTextes.BUY, Styles.BTN_COMMON_1))
        {
            // Status 15 was set only after money and level checks passed. Money is deducted, the
            // item is marked bought and then used, and SET_OPTIONS refreshes the status to match.
            Global.MONEY -= Equipment.GetNeedMoney(EQUIP_SELECTED, ITEM_SELECTED);
            Global.BUY_ITEM(EQUIP_SELECTED, ITEM_SELECTED);
            Global.USE_ITEM(EQUIP_SELECTED, ITEM_SELECTED);
            SET_OPTIONS();
            if (Global.SOUND == 0)
                auClick.Play();
        }

        GUI.Label(txtDescriptionRect, Equipment.GetDescription(EQUIP_SELECTED, ITEM_SELECTED), Styles.TXT_SMALL_LEFT_COLORED);
    }

    //reset options
    private void RESET_EQUIPMENT(int ID)
    {
        // Caches the category, its in-use item from Global and its item count; the count bounds
        // the right arrow.
        EQUIP_SELECTED = ID;
        ITEM_SELECTED = Global.GetSelectedItemID(ID);
        ITEM_NUMBER = Equipment.GetNumber(EQUIP_SELECTED);
    }

    //set new options
    private void SET_OPTIONS()
    {
        // Rebuilds every cached value that OnGUI shows for the current item.
        sName = Equipment.GetName(EQUIP_SELECTED, ITEM_SELECTED);
        sRequirements = Mesure.GetCost(Equipment.GetNeedMoney(EQUIP_SELECTED, ITEM_SELECTED)) + "   (" + Equipment.GetNeedLevel(EQUIP_SELECTED, ITEM_SELECTED) + " " + MenuTextes.LEVEL + ")";
        // Use is checked before ownership, and only unowned items are tested against money and
        // level: with a price of 500 and level 3 required, 600 money at level 2 gives 20.
        status = 0;
        if (Global.IS_ITEM_USED(EQUIP_SELECTED, ITEM_SELECTED))
            status = 5;
        else if (Global.IS_ITEM_BAUGHT(EQUIP_SELECTED, ITEM_SELECTED))
            status = 10;
        if (status == 0)
        {
            if (Global.MONEY >= Equipment.GetNeedMoney(EQUIP_SELECTED, ITEM_SELECTED) && Global.GetLevel(Global.EXPIRIENCE) >= Equipment.GetNeedLevel(EQUIP_SELECTED, ITEM_SELECTED))
                status = 15;
            else
                status = 20;
        }
        // The icon comes from the texture array of the current category; a category outside 0..4
        // leaves the previous texture.
        if (EQUIP_SELECTED == 0)
            IMG_ICON.texture = TEX_RODS[ITEM_SELECTED];
        if (EQUIP_SELECTED == 1)
            IMG_ICON.texture = TEX_REELS[ITEM_SELECTED];
        if (EQUIP_SELECTED == 2)
            IMG_ICON.texture = TEX_LINES[ITEM_SELECTED];
        if (EQUIP_SELECTED == 3)
            IMG_ICON.texture = TEX_HOOKS[ITEM_SELECTED];
        if (EQUIP_SELECTED == 4)
            IMG_ICON.texture = TEX_BAIT[ITEM_SELECTED];
    }
}
