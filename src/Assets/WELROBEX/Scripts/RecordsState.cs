/*
 * Shows the records screen as two columns of zero-size labels: names at 50% and values at 53% of
 * the screen width, in rows 7% of the screen height apart from 27% to 62%. Values come from Global
 * statistics, and the caught share is computed once in Start. Fish name, mass and distance text
 * come from FishInfo and Mesure. Back or Escape returns MainMenu to its start state and destroys
 * the screen.
 */
using UnityEngine;

public class RecordsState : MonoBehaviour {
	
	private float ratio;

	//rectangles
	private Rect btnBackRect;
	private Rect txtTotalRect;
	private Rect txtFishesInRect;
	private Rect txtFishesOutRect;
	private Rect txtAngSpeedRect;
	private Rect txtBiggestRect;
	private Rect txtLengestRect;
	
	//next rects
	private Rect txtTotalValRect;
	private Rect txtFishesInValRect;
	private Rect txtFishesOutValRect;
	private Rect txtAngSpeedValRect;
	private Rect txtBiggestValRect;
	private Rect txtLengestValRect;
	
	//other vars
	private float caught_percent;
	 
	public AudioSource auClick;

	// Use this for initialization
	void Start () {
		auClick = GameObject.Find("click1").audio;

		ratio = (float)Screen.height/(float)Screen.width;
		
		//rects
		btnBackRect = new Rect(Screen.width*0.75f, Screen.height*0.1f, Screen.width*0.3f * ratio, Screen.height*0.1f);
		txtTotalRect = new Rect(Screen.width*0.5f, Screen.height*0.27f, 0, 0);
		txtFishesInRect = new Rect(Screen.width*0.5f, Screen.height*0.34f, 0, 0);
		txtFishesOutRect = new Rect(Screen.width*0.5f, Screen.height*0.41f, 0, 0);
		txtAngSpeedRect = new Rect(Screen.width*0.5f, Screen.height*0.48f, 0, 0);
		txtBiggestRect = new Rect(Screen.width*0.5f, Screen.height*0.55f, 0, 0);
		txtLengestRect = new Rect(Screen.width*0.5f, Screen.height*0.62f, 0, 0);
		
		//rects with values
		txtTotalValRect = new Rect(Screen.width*0.53f, Screen.height*0.27f, 0, 0);
		txtFishesInValRect = new Rect(Screen.width*0.53f, Screen.height*0.34f, 0, 0);
		txtFishesOutValRect = new Rect(Screen.width*0.53f, Screen.height*0.41f, 0, 0);
		txtAngSpeedValRect = new Rect(Screen.width*0.53f, Screen.height*0.48f, 0, 0);
		txtBiggestValRect = new Rect(Screen.width*0.53f, Screen.height*0.55f, 0, 0);
		txtLengestValRect = new Rect(Screen.width*0.53f, Screen.height*0.62f, 0, 0);
		
		//other values
		if(Global.COMMON_BITES != 0)
		{
			// Float division, so 7 caught of 20 bites gives 35.
			caught_percent = (float)Global.FISH_CAUGHT / (float)Global.COMMON_BITES * 100 ;
		}
	}
	
	/// <summary>
	/// Update is called once per frame
	/// </summary>
	void Update () {
		//Escape-key handler
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			MainMenu.menuState = MainMenu.State.Start;		
			Destroy(gameObject);
		}
	}

	//buttons
	void OnGUI()
	{
		//back btn
		if(GUI.Button(btnBackRect, MenuTextes.BACK, Styles.BTN_COMMON_1))
		{
			MainMenu.menuState = MainMenu.State.Start;	
			Destroy(gameObject);
			//sound click			
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
		
		//labels
		GUI.Label(txtTotalRect, MenuTextes.ANGLING_COMMON + ": ", Styles.TXT_XL_RIGHT_COLORED);
		GUI.Label(txtFishesInRect, MenuTextes.FISHES_IN + ": ", Styles.TXT_XL_RIGHT_COLORED);
		GUI.Label(txtFishesOutRect, MenuTextes.FISHES_OUT + ": ", Styles.TXT_XL_RIGHT_COLORED);
		GUI.Label(txtAngSpeedRect, MenuTextes.ANGLING_SPEED + ": ", Styles.TXT_XL_RIGHT_COLORED);
		GUI.Label(txtBiggestRect, MenuTextes.BIGGEST_FISH + ": ", Styles.TXT_XL_RIGHT_COLORED);
		GUI.Label(txtLengestRect, MenuTextes.LENGEST_THROW + ": ", Styles.TXT_XL_RIGHT_COLORED);
		
		GUI.Label(txtTotalValRect, Global.COMMON_BITES.ToString(), Styles.TXT_XL_LEFT_COLORED);
		// The percentage is cut to an int, not rounded: 2 caught of 3 bites gives 66.67, shown as
		// 66.
		GUI.Label(txtFishesInValRect, Global.FISH_CAUGHT.ToString() + " (" + ((int)(caught_percent)).ToString() + "%)", Styles.TXT_XL_LEFT_COLORED);
		if(Global.COMMON_BITES != 0)
		{
			// The missed share is 100 minus the truncated caught share, not worked out from
			// FISH_MISSED, so the two figures always add to 100: 66 and 34 in the example above.
			GUI.Label(txtFishesOutValRect, Global.FISH_MISSED.ToString() + " (" + (100 - (int)(caught_percent)).ToString() + "%)", Styles.TXT_XL_LEFT_COLORED);
		}else{
			// Without bites, both shares show 0%.
			GUI.Label(txtFishesOutValRect, Global.FISH_MISSED.ToString() + " (0%)", Styles.TXT_XL_LEFT_COLORED);
		}
		// The "n" format adds group separators and the culture's default number of decimal digits.
		GUI.Label(txtAngSpeedValRect,  Global.FASTEST_FISHING.ToString("n") + " " + MenuTextes.SEC, Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtBiggestValRect, FishInfo.GetFishName(FishInfo.GetFishByID(Global.BIGGEST_FISH)) + " (" + Mesure.GetMassKiloString(Global.BIGGEST_FISH_MASS) + ")", Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtLengestValRect, Mesure.GetLenString(Global.FARTHEST_THROW), Styles.TXT_XL_LEFT_COLORED);
	}
}
