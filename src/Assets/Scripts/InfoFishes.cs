/*
 * Shows a paged reference list of fish, four per page over three pages, with a detail panel for
 * the fish last tapped. Start fills the first page's names and the details of fish ID 1, then lays
 * out every rectangle once from the screen size. OnGUI redraws the list and pages with the arrow
 * buttons, and on a tap it reloads the detail strings from FishInfo and Mesure. Page POS maps
 * button i (1 to 4) to fish ID POS*4 + i and to texture POS*4 + i - 1. Update removes the object
 * as soon as InfoState.TipID no longer selects the fishes tip.
 */
using UnityEngine;

public class InfoFishes : MonoBehaviour 
{
	public GUITexture fish_img;
	/// <summary>
	/// Indexed from 0 by POS*4 + button - 1, so it needs at least 12 entries to cover the three
	/// pages.
	/// </summary>
	public Texture[] fishes_textures;
	
	private	float 		ratio;
	
	private Rect fish1Rect;
	private Rect fish2Rect;
	private Rect fish3Rect;
	private Rect fish4Rect;
	
	private Rect btnRightRect;
	private Rect btnLeftRect;
	private Rect txtPosRect;
	
	private Rect txtNAME;
	
	private Rect txtMASS;
	private Rect txtCOST;
	private Rect txtCHANCE;
	private Rect txtBAIT;
	private Rect txtDISTANCE;
	
	private string sName = "none";
	private string sMass = "0 kg";
	private string sCost = "0";
	private string sChance = "0";
	private string sBait = "none";
	private string sDistance = "0";
	
	/// <summary>
	/// Current page, kept between 0 and 2 by the arrow buttons; page p lists fish IDs p*4+1 to
	/// p*4+4.
	/// </summary>
	private int POS;
	
	public GUITexture Verevki;
	
	/// <summary>
	/// Cached names of the four fish on the current page; OnGUI draws the buttons from this cache,
	/// so it must be refreshed whenever POS changes.
	/// </summary>
	private string[] fishs = new string[4];
	
	public AudioSource auClick;
	
	void Start()
	{
		auClick = GameObject.Find("click1").audio;
		for(int i = 0; i < 4; i++)
		{
			fishs[i] = FishInfo.GetFishName(FishInfo.GetFishByID(POS*4 + 1 + i));
		}
		
		// The initial detail panel matches the first button of page 0: fish ID 1 with texture 0.
		sName = FishInfo.GetFishName(FishInfo.GetFishByID(1));
		fish_img.texture = fishes_textures[0];
		
		sMass = Mesure.GetMassKiloString(FishInfo.GetMass(1));
		// The cost suffix follows Global.MASSUNIT: 0 shows the raw cost per MenuTextes.KG, 1
		// scales it by 0.453 per MenuTextes.PND, and any other value leaves sCost as it was.
		if(Global.MASSUNIT == 0){sCost = Mesure.GetCost(FishInfo.GetCost(1)) + "/" + MenuTextes.KG;}
		if(Global.MASSUNIT == 1){sCost = Mesure.GetCost(FishInfo.GetCost(1) * 0.453f) + "/" + MenuTextes.PND;}
		// Chance is shown as a truncated whole percentage, so 0.257 becomes 25.
		sChance = ((int)(FishInfo.GetChance(1) * 100)).ToString();
		sBait = FishInfo.GetBaitName(FishInfo.GetBait(1));
		sDistance= Mesure.GetLenString(FishInfo.GET_MIN_DISTANCE(1));
		
 		// Multiplying a width fraction by height/width makes it a fraction of the screen height;
 		// at 1920x1080 a fish button is 0.298*1080 ≈ 322 px wide.
 		ratio = (float)Screen.height / (float)Screen.width;
		
		fish1Rect = new Rect(Screen.width * 0.3f, Screen.height * 0.2f, Screen.width * 0.298f * ratio, Screen.height * 0.1f);
		fish2Rect = new Rect(Screen.width * 0.3f, Screen.height * 0.3f, Screen.width * 0.298f * ratio, Screen.height * 0.1f);
		fish3Rect = new Rect(Screen.width * 0.3f, Screen.height * 0.4f, Screen.width * 0.298f * ratio, Screen.height * 0.1f);
		fish4Rect = new Rect(Screen.width * 0.3f, Screen.height * 0.5f, Screen.width * 0.298f * ratio, Screen.height * 0.1f);

		btnLeftRect = new Rect(Screen.width * 0.5f, Screen.height * 0.25f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		btnRightRect = new Rect(Screen.width * 0.8f, Screen.height * 0.25f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		
		// Centres the page counter between the left arrow's right edge and the right arrow's left
		// edge; at 1920x1080 that is halfway between 1284 and 1536, so x = 1410.
		txtPosRect = new Rect(Screen.width * 0.5f + Screen.width * 0.3f * ratio + (Screen.width*0.8f - (Screen.width * 0.5f + Screen.width * 0.3f * ratio))/2, Screen.height * 0.3f, 0, 0);
		
		txtNAME = new Rect(txtPosRect.x, 0.4f*Screen.height, 0, 0);
		txtMASS = new Rect(0.53f*Screen.width, 0.46f*Screen.height, 0, 0);
		txtCOST = new Rect(0.53f*Screen.width, 0.52f*Screen.height, 0, 0);
		txtCHANCE = new Rect(0.53f*Screen.width, 0.58f*Screen.height, 0, 0);
		txtBAIT = new Rect(0.53f*Screen.width, 0.64f*Screen.height, 0, 0);
		txtDISTANCE = new Rect(0.53f*Screen.width, 0.7f*Screen.height, 0, 0);
		
		// GUITexture positions are in 0-1 screen units, so the button centre is divided by the
		// screen width.
		Verevki.transform.localScale = new Vector3(0.67f * ratio, 1f, 1f);
		Verevki.transform.position = new Vector3((fish1Rect.x + fish1Rect.width/2)/Screen.width, Verevki.transform.position.y, Verevki.transform.position.z);
	 	
	}
	
	void Update()
	{
		// Choosing another tip in InfoState ends this panel.
		if(InfoState.TipID != InfoState.ID.fishes){Destroy (this.gameObject);}
	}
	
	void OnGUI()
	{
		if(GUI.Button(btnLeftRect, string.Empty, Styles.BTN_LEFT))
		{
			// On the first page the press changes nothing, but the click still plays; sound plays
			// only when Global.SOUND is 0.
			if(POS > 0)
			{
				POS--;
				for(int i = 0; i < 4; i++)
				{
					fishs[i] = FishInfo.GetFishName(FishInfo.GetFishByID(POS*4 + 1 + i));
				}
			}
			if(Global.SOUND == 0){auClick.Play();}
		}
		
		if(GUI.Button(btnRightRect, string.Empty, Styles.BTN_RIGHT))
		{
			// POS stops at 2, the last of the three pages shown by the counter.
			if(POS < 2)
			{
				POS++;
				for(int i = 0; i < 4; i++)
				{
					fishs[i] = FishInfo.GetFishName(FishInfo.GetFishByID(POS*4 + 1 + i));
				}
			}
			if(Global.SOUND == 0){auClick.Play();}
		}
		
		GUI.Label(txtPosRect, (POS+1).ToString() + "/3", Styles.TXT_XL_MID_COLORED);
		
		if(GUI.Button(fish1Rect, fishs[0], Styles.BTN_LIST_1))
		{
			// Details are read with POS at the time of the tap; later paging keeps this fish shown
			// until another one is tapped.
			sName = FishInfo.GetFishName(FishInfo.GetFishByID(POS*4 + 1));
			fish_img.texture = fishes_textures[POS*4 + 0];
			
			sMass = Mesure.GetMassKiloString(FishInfo.GetMass(POS*4 + 1));
			if(Global.MASSUNIT == 0){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 1)) + "/" + MenuTextes.KG;}
			if(Global.MASSUNIT == 1){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 1) * 0.453f) + "/" + MenuTextes.PND;}
			
			sChance = ((int)(FishInfo.GetChance(POS*4 + 1) * 100)).ToString();
			sBait = FishInfo.GetBaitName(FishInfo.GetBait(POS*4 + 1));
			sDistance= Mesure.GetLenString(FishInfo.GET_MIN_DISTANCE(POS*4 + 1));
			
			if(Global.SOUND == 0){auClick.Play();}
		}
		
		if(GUI.Button(fish2Rect, fishs[1], Styles.BTN_LIST_1))
		{
			sName = FishInfo.GetFishName(FishInfo.GetFishByID(POS*4 + 2));
			fish_img.texture = fishes_textures[POS*4 + 1];
			
			sMass = Mesure.GetMassKiloString(FishInfo.GetMass(POS*4 + 2));
			if(Global.MASSUNIT == 0){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 2)) + "/" + MenuTextes.KG;}
			if(Global.MASSUNIT == 1){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 2) * 0.453f) + "/" + MenuTextes.PND;}
			
			sChance = ((int)(FishInfo.GetChance(POS*4 + 2) * 100)).ToString();
			sBait = FishInfo.GetBaitName(FishInfo.GetBait(POS*4 + 2));
			sDistance= Mesure.GetLenString(FishInfo.GET_MIN_DISTANCE(POS*4 + 2));
			
			if(Global.SOUND == 0){auClick.Play();}
 		}
		
		if(GUI.Button(fish3Rect, fishs[2], Styles.BTN_LIST_1))
		{
			sName = FishInfo.GetFishName(FishInfo.GetFishByID(POS*4 + 3));
			fish_img.texture = fishes_textures[POS*4 + 2];
			
			sMass = Mesure.GetMassKiloString(FishInfo.GetMass(POS*4 + 3));
			if(Global.MASSUNIT == 0){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 3)) + "/" + MenuTextes.KG;}
			if(Global.MASSUNIT == 1){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 3) * 0.453f) + "/" + MenuTextes.PND;}
			
			sChance = ((int)(FishInfo.GetChance(POS*4 + 3) * 100)).ToString();
			sBait = FishInfo.GetBaitName(FishInfo.GetBait(POS*4 + 3));
			sDistance= Mesure.GetLenString(FishInfo.GET_MIN_DISTANCE(POS*4 + 3));
			
			if(Global.SOUND == 0){auClick.Play();}
 		}
		
		if(GUI.Button(fish4Rect, fishs[3], Styles.BTN_LIST_1))
		{
			sName = FishInfo.GetFishName(FishInfo.GetFishByID(POS*4 + 4));
			fish_img.texture = fishes_textures[POS*4 + 3];
			
			sMass = Mesure.GetMassKiloString(FishInfo.GetMass(POS*4 + 4));
			if(Global.MASSUNIT == 0){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 4)) + "/" + MenuTextes.KG;}
			if(Global.MASSUNIT == 1){sCost = Mesure.GetCost(FishInfo.GetCost(POS*4 + 4) * 0.453f) + "/" + MenuTextes.PND;}
			
			sChance = ((int)(FishInfo.GetChance(POS*4 + 4) * 100)).ToString();
			sBait = FishInfo.GetBaitName(FishInfo.GetBait(POS*4 + 4));
			sDistance= Mesure.GetLenString(FishInfo.GET_MIN_DISTANCE(POS*4 + 4));
			
			if(Global.SOUND == 0){auClick.Play();}
		}
		
		
		// ============================================================ ТЕКСТЫ
		GUI.Label(txtNAME, sName, Styles.TXT_XL_MID_COLORED);
		GUI.Label(txtMASS, MenuTextes.MASS_EVERAGE + sMass, Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtCOST, MenuTextes.COST + sCost, Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtCHANCE, MenuTextes.CHANCE + sChance + "% " + MenuTextes.PER_MIN, Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtBAIT, MenuTextes.BEST_BAIT + sBait, Styles.TXT_XL_LEFT_COLORED);
		GUI.Label(txtDISTANCE, MenuTextes.MIN_DISTANCE + sDistance, Styles.TXT_XL_LEFT_COLORED);
	}
}
