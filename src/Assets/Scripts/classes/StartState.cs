/*
 * Drives the main menu's start screen with Unity's immediate-mode GUI. Start activates Google Play
 * Games, begins sign-in, sizes the experience bar and computes every button and label rectangle
 * from the screen size; OnGUI then draws them and reacts to clicks. Most buttons set
 * MainMenu.menuState and destroy this object, while fishing and learning load a scene directly.
 * The isQuit flag is toggled by Escape in Update and set by the exit button, and every handler
 * reads it: while it is set, clicks only play the sound and a yes/no exit dialog is drawn.
 */
using UnityEngine;
using GooglePlayGames;

public class StartState : MonoBehaviour
{
    //style for buttons
    float ratio;
    /// <summary>
    /// Button widths multiply by ratio, so each width is a share of screen height: on 1920x1080,
    /// ratio is 0.5625 and 0.3*1920*0.5625 = 324 = 0.3*1080, with height 108, keeping a 3:1 shape
    /// on any screen.
    /// </summary>
    Rect btnStoreRect, btnFishingRect, btnTournsRect, btnLearnRect, btnInfoRect, btnRecordsRect, btnOptionsRect, btnExitRect, btnNoRect, btnYesRect, btnGooglePlusRect;

    //style for titles that aren't buttons
    Rect txtGooglePlusRect, txtLevelTextRect, txtLevelText2Rect, txtLevelText3Rect, txtMoneyRect, txtExitRect, txtSilverRect, txtGoldRect;

    //line fill
    public GUITexture line_fill;
    /// <summary>
    /// Moved vertically in Start so it lines up with the money label.
    /// </summary>
    public GUITexture imgMonette;

    //quit message
    bool isQuit;

    //google plus status
    private string gpStatus = "Sign In with Google";
    /// <summary>
    /// Both are scaled in Start and centred horizontally on the left button column.
    /// </summary>
    public GUITexture Verevki, Podlozhka;

    /// <summary>
    /// Overwritten in Start by the AudioSource of the scene object named "click1".
    /// </summary>
    public AudioSource auClick;

    //start
    void Start()
    {
        // Activate must run before Authenticate so Social calls go to Play Games; OnGUI's cast of
        // Social.Active to PlayGamesPlatform also depends on it.
        GooglePlayGames.PlayGamesPlatform.Activate();
        // The callback only changes the status text on success; a failed sign-in leaves the
        // default label.
        Social.localUser.Authenticate((bool success) => { //success - если мы подключились, то возвращает TRUE
            if (success)
            {
                gpStatus = "Sign Out";
            }
        });

        // GameObject.Find returns null when no object is named "click1", and reading .audio then
        // throws, so the scene must contain it.
        auClick = GameObject.Find("click1").audio;

        //ratio of screen
        ratio = Screen.height * 1.0f / Screen.width;

        //set position of main buttons
        btnStoreRect = new Rect(Screen.width * 0.6f, Screen.height * 0.35f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        // The left column steps down by 0.1 of screen height, the same as each button's height, so
        // the buttons stack without gaps.
        btnFishingRect = new Rect(Screen.width * 0.075f, Screen.height * 0.1f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnTournsRect = new Rect(Screen.width * 0.075f, Screen.height * 0.2f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnLearnRect = new Rect(Screen.width * 0.075f, Screen.height * 0.3f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnInfoRect = new Rect(Screen.width * 0.075f, Screen.height * 0.4f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnRecordsRect = new Rect(Screen.width * 0.075f, Screen.height * 0.5f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnOptionsRect = new Rect(Screen.width * 0.075f, Screen.height * 0.6f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnExitRect = new Rect(Screen.width * 0.075f, Screen.height * 0.7f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        // Subtracting half the button width (0.15*ratio of screen width) centres No at 50% of the
        // width and Yes at 70%.
        btnNoRect = new Rect(Screen.width * (0.5f - 0.15f * ratio), Screen.height * 0.5f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        btnYesRect = new Rect(Screen.width * (0.7f - 0.15f * ratio), Screen.height * 0.5f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
        // Width 0.12*ratio of screen width equals 0.12 of screen height, so this button is square.
        btnGooglePlusRect = new Rect(Screen.width * 0.32f, Screen.height * 0.2f, Screen.width * 0.12f * ratio, Screen.height * 0.12f);

        //set position of other titles
        txtGooglePlusRect = new Rect(Screen.width * 0.32f + Screen.width * 0.06f * ratio, Screen.height * 0.35f, 0, 0);
        // These label rects have zero size; only their corner is set.
        txtLevelTextRect = new Rect(Screen.width * 0.56f, Screen.height * 0.015f, 0, 0);
        txtLevelText2Rect = new Rect(Screen.width * 0.58f, Screen.height * 0.1f, 0, 0);
        txtLevelText3Rect = new Rect(Screen.width * 0.73f, Screen.height * 0.1f, 0, 0);
        txtMoneyRect = new Rect(Screen.width * 0.57f, Screen.height * 0.3f, 0, 0);
        // The dialog is 0.9 of screen height wide and centred within the right 80% of the screen:
        // on 1920x1080 it is 972 wide at x = 384 + (1536 - 972) / 2 = 666.
        txtExitRect = new Rect(Screen.width * 0.2f + (Screen.width * 0.8f - Screen.width * 0.9f * ratio ) / 2, Screen.height * 0.2f, Screen.width * 0.9f * ratio, Screen.height * 0.6f);

        // GUITexture positions use 0..1 viewport units with y rising upward, while GUI rect y
        // counts pixels down from the top, so 1 - y/height converts; the money label at 0.3 of
        // height gives 0.7.
        imgMonette.transform.position = new Vector3(imgMonette.transform.position.x, 1 - txtMoneyRect.y / Screen.height, imgMonette.transform.position.z);

        //set line fill
        float q = Global.GetCurrentExp(Global.EXPIRIENCE) / (Global.GetLevel(Global.EXPIRIENCE) * 1000f);
        // q is the share of the current level already earned; for level 3 with 1500 current
        // experience it is 1500/3000 = 0.5. The centre moves left by half the old width and right
        // by half the new one, keeping the left edge fixed. It must run before the scale change
        // because it reads the old localScale.x.
        line_fill.transform.position = new Vector3(line_fill.transform.position.x - line_fill.transform.localScale.x / 2 + line_fill.transform.localScale.x * q / 2, line_fill.transform.position.y, line_fill.transform.position.z);
        line_fill.transform.localScale = new Vector3(line_fill.transform.localScale.x * q, line_fill.transform.localScale.y, line_fill.transform.localScale.z); 

        // Width is 0.82*ratio in viewport units, and the centre matches the fishing button's
        // centre converted to a 0..1 fraction.
        Verevki.transform.localScale = new Vector3(0.82f * ratio, 1, 1);
        Verevki.transform.position = new Vector3((btnFishingRect.x + btnFishingRect.width/2) / Screen.width, Verevki.transform.position.y, Verevki.transform.position.z);

        Podlozhka.transform.localScale = new Vector3(0.4f * ratio, 1, 1);
        Podlozhka.transform.position = new Vector3((btnFishingRect.x + btnFishingRect.width / 2) / Screen.width, Podlozhka.transform.position.y, Podlozhka.transform.position.z);

        //cups titles
        txtSilverRect = new Rect(Screen.width * 0.6f, Screen.height * 0.6f, 0, 0);
        txtGoldRect = new Rect(Screen.width * 0.7f, Screen.height * 0.6f, 0, 0);
    }

    //update
    void Update()
    {
        //кнопка "назад" андроида
        if (Input.GetKeyUp(KeyCode.Escape))
            isQuit = !isQuit;
    }

    /// <summary>
    /// Every button is drawn even while the exit dialog is open; each handler checks isQuit before
    /// acting, but the click sound plays regardless.
    /// </summary>
    void OnGUI()
    {
        //GOOGLE PLUS
        if (GUI.Button(btnGooglePlusRect, string.Empty, Styles.BTN_GOOGLEPLUS_1))
        {
            // While the exit dialog is open this click does nothing but play the sound.
            if (!isQuit)
            {
                // Acts as a toggle: signed-in users are signed out, others start a new
                // authentication whose result only updates the label.
                if (Social.localUser.authenticated)
                {
                    (Social.Active as PlayGamesPlatform).SignOut();
                    gpStatus = "Sign In With Google";
                }
                else
                {
                    Social.localUser.Authenticate((bool success) =>
                    {
                        if (success)
                        {
                            gpStatus = "Sign Out";
                        }
                    });
                }
            }
            // The click sound plays only when Global.SOUND is 0.
            if (Global.SOUND == 0)
                auClick.Play();
        }
        // Draws the status text with the signed-in user's name on the next line.
        GUI.Label(txtGooglePlusRect, gpStatus + "\n" + Social.localUser.userName, Styles.TXT_MID_WHITE);

        //store button
        if (GUI.Button(btnStoreRect, MenuTextes.STORE, Styles.BTN_LIST_1))
        {
            if (!isQuit)
            {
                MainMenu.menuState = MainMenu.State.Store;
                // Setting menuState and then destroying this object is how control moves to
                // another menu screen; Destroy is deferred to the end of the frame and auClick
                // belongs to another object, so the sound below still plays.
                Object.Destroy(gameObject);
            }
            if (Global.SOUND == 0)
                auClick.Play();
        }

        //level
        GUI.Label(txtLevelTextRect, Global.GetLevel(Global.EXPIRIENCE).ToString(), Styles.TXT_XXXL_WHITE);
        GUI.Label(txtLevelText2Rect, MenuTextes.LEVEL, Styles.TXT_XL_WHITE);
        // The denominator level*1000 matches the one used for the bar fill in Start.
        GUI.Label(txtLevelText3Rect, Global.GetCurrentExp(Global.EXPIRIENCE).ToString() + "/" + (Global.GetLevel(Global.EXPIRIENCE) * 1000).ToString(), Styles.TXT_XL_WHITE);
        GUI.Label(txtMoneyRect, Mesure.GetCost(Global.MONEY), Styles.TXT_XXL_WHITE);

        //lovlya button
        if (GUI.Button(btnFishingRect, MenuTextes.FISHING, Styles.BTN_COMMON_1))
        {
            if (!isQuit)
            {
                // MODE is set before the "game" scene loads.
                Global.MODE = 0;
                Application.LoadLevel("game");
            }
            if (Global.SOUND == 0)
                auClick.Play();
        }

        //turnirs button
        if (GUI.Button(btnTournsRect, MenuTextes.TOURNAMENTS, Styles.BTN_COMMON_1))
        {
            if (!isQuit)
            {
                MainMenu.menuState = MainMenu.State.Tournaments;
                Object.Destroy(gameObject);
            }
            if (Global.SOUND == 0)
                auClick.Play();
        }

        //learn button
        if (GUI.Button(btnLearnRect, MenuTextes.LEARNING, Styles.BTN_COMMON_1))
        {
            if (!isQuit)
                Application.LoadLevel("learning");
            if (Global.SOUND == 0)
                auClick.Play();
        }

        //information button
        if (GUI.Button(btnInfoRect, MenuTextes.INFORMATION, Styles.BTN_COMMON_1))
        {
            if (!isQuit)
            {
                MainMenu.menuState = MainMenu.State.Info;
                Object.Destroy(gameObject);
            }
            if (Global.SOUND == 0)
                auClick.Play();
        }

        //recordsa button
        if (GUI.Button(btnRecordsRect, MenuTextes.RECORDS, Styles.BTN_COMMON_1))
        {
            if (!isQuit)
            {
                MainMenu.menuState = MainMenu.State.Records;
                Object.Destroy(gameObject);
            }
            if (Global.SOUND == 0)
                auClick.Play();
        }

        //options button
        if (GUI.Button(btnOptionsRect, MenuTextes.OPTIONS, Styles.BTN_COMMON_1))
        {
            if (!isQuit)
            {
                MainMenu.menuState = MainMenu.State.Options;
                Object.Destroy(gameObject);
            }
            if (Global.SOUND == 0)
                auClick.Play();
        }

        //exit button
        if (GUI.Button(btnExitRect, MenuTextes.EXIT, Styles.BTN_COMMON_1))
        {
            // The exit button only opens the confirmation dialog; Application.Quit runs only from
            // Yes.
            if (!isQuit)
                isQuit = true;
            if (Global.SOUND == 0)
                auClick.Play();
        }

        // Drawn after the menu buttons, so the dialog appears over them.
        if (isQuit)
        {
            GUI.Box(txtExitRect, string.Empty, Styles.DESK);
            GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.4f, 0, 0), MenuTextes.REALLYEXIT, Styles.TXT_MID_WHITE);
            if (GUI.Button(btnNoRect, MenuTextes.NO, Styles.BTN_COMMON_1))
            {
                isQuit = false;
                if (Global.SOUND == 0)
                    auClick.Play();
            }
            if (GUI.Button(btnYesRect, MenuTextes.YES, Styles.BTN_COMMON_1))
            {
                Application.Quit();
                if (Global.SOUND == 0)
                    auClick.Play();
            }
        }

        // Cup counts are hidden while the exit dialog is shown.
        if (!isQuit)
        {
            GUI.Label(txtSilverRect, "x" + Global.SILVER_CUP.ToString(), Styles.TXT_XXL_WHITE);
            GUI.Label(txtGoldRect, "x" + Global.GOLD_CUP.ToString(), Styles.TXT_XXL_WHITE);
        }
    }
}
