/*
 * Shows the info screen: a column of tab buttons, each of which spawns its matching info prefab,
 * and a back button that returns the menu to its start state. The open tab is kept in static
 * TipID. Each frame it is copied into static oldTipID, so the next instance reopens the last tab.
 * Leaving sets TipID to -1, which stops that copy, and MainMenu then sees the state change and
 * spawns the start screen while this object destroys itself.
 */
using UnityEngine;

public class InfoState : MonoBehaviour {

   	public static int TipID = ID.fishing;

	//tab numbers
	public static class ID
	{
		public const int fishing = 0;
		public const int tournirs = 1;
		public const int fishes = 2;
		public const int store = 3;
	}
	private float ratio;
	
	//rectangles
	private Rect btnBackRect;
	private Rect btnFishingRect;
	private Rect btnTournsRect;
	private Rect btnFishesRect;
	private Rect btnStoreRect;

	//tips
	public GameObject infoFishing;
	public GameObject infoTournaments;
	public GameObject infoFishes;
	public GameObject infoStore;
	
	public GUITexture Verevki;
	public GUITexture Podlozhka;
	
	/// <summary>
	/// Holds the last valid tab across instances of this screen; it defaults to 0, so the first
	/// visit opens the fishing tab.
	/// </summary>
	public static int oldTipID;
	 
	public AudioSource auClick;

	// Use this for initialization
	void Start () {
		auClick = GameObject.Find("click1").audio;
		
		TipID = oldTipID;

		// Widths are multiplied by this height/width ratio, so each button is 30% of the screen
		// height wide: at 1920x1080, 1920*0.3*0.5625 = 324 pixels.
		ratio = (float)Screen.height/(float)Screen.width;
		
		//rects
		btnBackRect = new Rect(Screen.width*0.75f, Screen.height*0.1f, Screen.width*0.3f * ratio, Screen.height*0.1f);
		btnFishingRect = new Rect(Screen.width*0.075f, Screen.height*0.2f, Screen.width*0.3f * ratio, Screen.height*0.1f);
		btnTournsRect = new Rect(Screen.width*0.075f, Screen.height*0.3f, Screen.width*0.3f * ratio, Screen.height*0.1f);
		btnFishesRect = new Rect(Screen.width*0.075f, Screen.height*0.4f, Screen.width*0.3f * ratio, Screen.height*0.1f);
		btnStoreRect = new Rect(Screen.width*0.075f, Screen.height*0.5f, Screen.width*0.3f * ratio, Screen.height*0.1f);	
		
		Verevki.transform.localScale = new Vector3(0.82f*ratio, 1, 1);
   		// GUITexture positions are fractions of the screen, so the fishing button's pixel centre
   		// is divided by the width: at 1920x1080, (144+162)/1920 ≈ 0.16.
   		Verevki.transform.position = new Vector3((btnFishingRect.x + btnFishingRect.width/2f) / Screen.width, Verevki.transform.position.y, Verevki.transform.position.z);
		
		Podlozhka.transform.localScale = new Vector3(0.400f*ratio, 1, 1);
  		Podlozhka.transform.position = new Vector3((btnFishingRect.x + btnFishingRect.width/2f) / Screen.width, Podlozhka.transform.position.y, Podlozhka.transform.position.z);
		
		//update texts
		if(TipID == ID.fishing)
		{
			Instantiate(infoFishing);
		}
		if(TipID == ID.tournirs)
		{
			Instantiate(infoTournaments);
		}
		if(TipID == ID.fishes)
		{
			Instantiate(infoFishes);
		}
		if(TipID == ID.store)
		{
			Instantiate(infoStore);
		}
	}
	
	// Update is called once per frame
	void Update () {
    	// Skipped once a leave path has set -1, so oldTipID keeps the tab that was open.
    	if(TipID >= 0)
		{
	    	oldTipID = TipID;
	    }
		
		//Escape-key handler
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			MainMenu.menuState = MainMenu.State.Start;		
			// Escape leaves the same way as the back button, but without the click sound.
			TipID = -1;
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
			TipID = -1;
			Destroy(gameObject);
			// Destroy takes effect after this frame, and the click source sits on the separate
			// "click1" object, so the sound still plays.
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}		
		}
		
		//fishing btn
		if(GUI.Button(btnFishingRect, MenuTextes.FISHING, Styles.BTN_COMMON_1))
		{
			// Clicking the tab already shown creates no second copy of its prefab; only a switch
			// instantiates.
			if(TipID != ID.fishing)
			{
				TipID = ID.fishing;
				Instantiate(infoFishing);			
			}
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
						
		//tournaments btn
		if(GUI.Button(btnTournsRect, MenuTextes.TOURNAMENTS, Styles.BTN_COMMON_1))
		{
			if(TipID != ID.tournirs)
			{
				TipID = ID.tournirs;
				Instantiate(infoTournaments);			
			}
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
				
		//fish btn
		if(GUI.Button(btnFishesRect, MenuTextes.ABOUT_FISHES, Styles.BTN_COMMON_1))
		{
			if(TipID != ID.fishes)
			{
				TipID = ID.fishes;
				Instantiate(infoFishes);			
			}	
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
			
		//store btn
		if(GUI.Button(btnStoreRect, MenuTextes.STORE, Styles.BTN_COMMON_1))
		{
			if(TipID != ID.store)
			{
				TipID = ID.store;
				Instantiate(infoStore);
			}
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
	}
}
