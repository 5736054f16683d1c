/*
 * Menu screen for browsing five tournaments, showing the selected one's task, bet and prize,
 * opening its Google Play leaderboard, and paying the bet to start it. Start sizes every GUI
 * rectangle once from the screen, and OnGUI redraws each frame from the selected index TOURN. The
 * screen writes shared static state (MainMenu.menuState, Global.MONEY, Global.MODE) before it
 * either destroys itself or loads the "game" scene.
 */
using UnityEngine;
using GooglePlayGames;

public class Tournaments : MonoBehaviour {

	private float ratio;			// approx aspect ratio

	private Rect btnBackRect;
	private Rect btnLeadersRect;
	private Rect btnLeftRect;
	private Rect btnRightRect;
	private Rect btnParticipateRect;
	private Rect txtLeadersRect;
	private Rect txtTitleRect;
	private Rect txtBetLeftRect;
	private Rect txtBetRightRect;
	private Rect txtTaskLeftRect;
	private Rect txtTaskRightRect;
	private Rect txtPrizeLeftRect;
	private Rect txtPrizeRightRect;
	private Rect txtNotAvailRect;

	private AudioSource auClick;	// UI sound effect

	/// <summary>
	/// Indexed by TOURN, so its five entries must match the 0..4 range the arrow buttons allow.
	/// </summary>
	public static string[] leadId = new string[] {"LEADERBOARD_ID_1", "LEADERBOARD_ID_2",
			"LEADERBOARD_ID_3", "LEADERBOARD_ID_4", "LEADERBOARD_ID_5"};

	//===============================================================

	private int TOURN;
	/// <summary>
	/// Set once the bet is paid, which hides the participate button in the frames before the scene
	/// loads so the bet can't be charged twice.
	/// </summary>
	private bool isLoad;

	//===============================================================

	void Start () {
		auClick = GameObject.Find("click1").audio;
		// Button widths are multiplied by this so they scale with height. On 1280x720 the ratio is
		// 0.5625, so a 0.3 button is 216x72 px.
		ratio = (float)Screen.height / (float)Screen.width;

		btnBackRect = new Rect(Screen.width*0.75f, Screen.height*0.1f, Screen.width*0.3f*ratio, Screen.height*0.1f);
		btnLeadersRect = new Rect(Screen.width*0.075f, Screen.height*0.09f, Screen.width*0.1f*ratio, Screen.height*0.1f);
		btnLeftRect = new Rect(Screen.width*0.1f, Screen.height*0.25f, Screen.width*0.3f*ratio, Screen.height*0.1f);
		btnRightRect = new Rect(Screen.width*0.75f, Screen.height*0.25f, Screen.width*0.3f*ratio, Screen.height*0.1f);
		// Centred: half the screen width minus half the button width (0.15*ratio).
		btnParticipateRect = new Rect(Screen.width*0.5f - Screen.width*0.15f*ratio, Screen.height*0.62f, Screen.width*0.3f*ratio, Screen.height*0.1f);
		// Zero-size label rects act as anchor points, and each style's alignment decides which way
		// the text extends.
		txtLeadersRect = new Rect(Screen.width*0.16f, Screen.height*0.12f, 0, 0);
		txtTitleRect = new Rect(Screen.width*0.5f, Screen.height*0.30f, 0, 0);
		txtTaskLeftRect = new Rect(Screen.width*0.38f, Screen.height*0.4f, 0, 0);
		txtTaskRightRect = new Rect(Screen.width*0.42f, Screen.height*0.4f, 0, 0);
		txtBetLeftRect = new Rect(Screen.width*0.38f, Screen.height*0.48f, 0, 0);
		txtBetRightRect = new Rect(Screen.width*0.42f, Screen.height*0.48f, 0, 0);
		txtPrizeLeftRect = new Rect(Screen.width*0.38f, Screen.height*0.55f, 0, 0);
		txtPrizeRightRect = new Rect(Screen.width*0.42f, Screen.height*0.55f, 0, 0);
		txtNotAvailRect = new Rect(Screen.width*0.5f, Screen.height*0.65f, 0, 0);
	}

	void Update () {
		// android return button
		if (Input.GetKeyUp(KeyCode.Escape)) {
			MainMenu.menuState = MainMenu.State.Start;
			Destroy(gameObject);
			return;
		}
	}

	void OnGUI () {
		if (GUI.Button(btnBackRect, MenuTextes.BACK, Styles.BTN_COMMON_1)) {
			MainMenu.menuState = MainMenu.State.Start;
			Destroy(gameObject);
			// The click plays only when Global.SOUND is 0. Destroy takes effect at the end of the
			// frame, so the rest of OnGUI still runs.
			if (Global.SOUND == 0)
				auClick.Play();
		}

		// The cast assumes the active social platform is PlayGamesPlatform.
		if (GUI.Button(btnLeadersRect, "", Styles.BTN_LEADERS)) {
			// google authorization
			Social.localUser.Authenticate((bool success) => {});

			// leaders table request
			((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leadId[TOURN]);

			if (Global.SOUND == 0)
				auClick.Play();
		}
		GUI.Label(txtLeadersRect, MenuTextes.LEADERBOARD + TournInfo.GetName(TOURN), Styles.TXT_XL_LEFT_COLORED);

		if (GUI.Button(btnLeftRect, "", Styles.BTN_LEFT)) {
			// Stops at the first tournament.
			if (TOURN > 0)
				TOURN--;
			if (Global.SOUND == 0)
				auClick.Play();
		}

		if (GUI.Button(btnRightRect, "", Styles.BTN_RIGHT)) {
			// Stops at the last index, 4.
			if (TOURN < 4)
				TOURN++;
			if (Global.SOUND == 0)
				auClick.Play();
		}

		GUI.Label(txtTitleRect, TournInfo.GetName(TOURN), Styles.TXT_XL_MID_COLORED);
		GUI.Label(txtTaskLeftRect, MenuTextes.TASK, Styles.TXT_XL_RIGHT_COLORED);
		GUI.Label(txtTaskRightRect, TournInfo.GetTask(TOURN) + MenuTextes.WITHIN + 
				TournInfo.GetTime(TOURN) + MenuTextes.MIN, Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtBetLeftRect, MenuTextes.BET, Styles.TXT_XL_RIGHT_COLORED);
		GUI.Label(txtBetRightRect, Mesure.GetCost(TournInfo.GetBet(TOURN)), Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtPrizeLeftRect, MenuTextes.PRIZE, Styles.TXT_XL_RIGHT_COLORED);

		// first three tournaments have money prizes
		if (TOURN < 3)
			GUI.Label(txtPrizeRightRect, Mesure.GetCost(TournInfo.GetPrize(TOURN)), Styles.TXT_XL_LEFT_COLORED);
		// four tournament has silver cup
		if (TOURN == 3)
			GUI.Label(txtPrizeRightRect, MenuTextes.SILVER_CUP, Styles.TXT_XL_LEFT_COLORED);
		// five tournament has golden cup
		if (TOURN == 4)
			GUI.Label(txtPrizeRightRect, MenuTextes.GOLD_CUP, Styles.TXT_XL_LEFT_COLORED);

		// maximum coins and availability check
		if (!isLoad && Global.MONEY >= TournInfo.GetBet(TOURN)) {
			// Requires money at least equal to the bet, so equal money is allowed.
			if (GUI.Button(btnParticipateRect, MenuTextes.PARTICIPATE, Styles.BTN_COMMON_1)) {
				if (Global.SOUND == 0)
					auClick.Play();
				// The bet is deducted before the scene load starts.
				Global.MONEY -= TournInfo.GetBet(TOURN);
				// Example: TOURN 0 gives mode 1.
				Global.MODE = TOURN + 1;	// tournament (+1)->playMode
				isLoad = true;
				Application.LoadLevel("game");
			}
		} else if (!isLoad)
			GUI.Label(txtNotAvailRect, MenuTextes.NOT_AVAILABLE, Styles.TXT_XL_MID_COLORED);
		else
			GUI.Label(txtNotAvailRect, MenuTextes.LOADING, Styles.TXT_XL_MID_COLORED);
	}
}
