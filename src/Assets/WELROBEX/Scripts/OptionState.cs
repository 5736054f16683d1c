/*
 * Builds the options screen: four drop-down pickers (language, currency, mass unit, length unit)
 * plus sound and music toggles, all backed by Global values. Start copies the stored indices and
 * 0/1 flags into captions and bools. Picking a list item writes its index to Global at once.
 * Toggle changes are noticed in Update by comparing against the old* copies and written as 0 for
 * on and 1 for off. Back or Escape sets MainMenu.menuState to Start and destroys the screen.
 */
using UnityEngine;

public class OptionState : MonoBehaviour {
	
	private float ratio;

	//rectangles
	private Rect btnBackRect;
	private Rect btnLangRect;
	private Rect btnCurrencyRect;
	private Rect btnMassUnitRect;
	private Rect btnLenghtUnitRect;
	private Rect btnSoundRect;
	private Rect btnMusicRect;
	
	//text params
	private string txtCurrentLanguage = "English";
	private string[] txtLanguages = { "English", "Русский", "Українська", "Беларуская", "Polski"};
	
	private string txtCurrentCurrency = "EURO";
	private string[] txtCurrencies = { "EURO", "DOLLAR", "РОС РУБ", "ГРИВНЯ", "БЛР РУБ"};
	
	private string txtCurrentMassUnit = "KG";
	private string[] txtMassUnits = { "KG", "Pound"};
	
	private string txtCurrentLengthUnit = "KG";
	private string[] txtLengthUnits = { "Meter", "Foot"};
	
	//rects
	private Rect txtLangRect;
	private Rect txtCurRect;
	private Rect txtMassRect;
	private Rect txtLenRect;
	
	//booleans
	private bool isLangActive = false;
	private bool isCurrencyActive = false;
	private bool isMassUnitActive = false;
	private bool isLengthUnitActive = false;
	
	private bool isSound = true;
	private bool isMusic = true;
	
	private bool oldSound = true;
	private bool oldMusic = true;
	
	//sounds
	private AudioSource auClick;
	// Use this for initialization
	void Start () {
		auClick = GameObject.Find("click1").audio;
		
		//update settings
		txtCurrentLanguage = txtLanguages[Global.LANGUAGE];
		txtCurrentCurrency = txtCurrencies[Global.CURRENCY];
		txtCurrentMassUnit = txtMassUnits[Global.MASSUNIT];
		txtCurrentLengthUnit = txtLengthUnits[Global.LENGTHUNIT];
		
		//sounds
		if(Global.SOUND == 0)
			isSound = true;
		if(Global.SOUND == 1)
			isSound = false;
			
		if(Global.MUSIC == 0)
			isMusic = true;
		if(Global.MUSIC == 1)
			isMusic = false;
		
		//save old states (sounds)
		oldSound = isSound;
		oldMusic = isMusic;
		
		// As on the other menu screens, widths times height/width make each button 30% of the
		// screen height wide.
		ratio = (float)Screen.height/(float)Screen.width;
		
		//rects
		btnBackRect = new Rect(Screen.width*0.75f, Screen.height*0.1f, Screen.width*0.3f * ratio, Screen.height*0.1f);
		btnLangRect = new Rect(Screen.width*0.1f, Screen.height*0.1f, Screen.width*0.3f * ratio, Screen.height*0.1f);	
		btnCurrencyRect = new Rect(Screen.width*0.3f, Screen.height*0.1f, Screen.width*0.3f * ratio, Screen.height*0.1f);	
		btnMassUnitRect = new Rect(Screen.width*0.5f, Screen.height*0.1f, Screen.width*0.3f * ratio, Screen.height*0.1f);	
		btnLenghtUnitRect = new Rect(Screen.width*0.5f, Screen.height*0.4f, Screen.width*0.3f * ratio, Screen.height*0.1f);	
		btnSoundRect = new Rect(Screen.width*0.75f, Screen.height*0.4f, Screen.width*0.3f * ratio, Screen.height*0.1f);	
		btnMusicRect = new Rect(Screen.width*0.75f, Screen.height*0.5f, Screen.width*0.3f * ratio, Screen.height*0.1f);	
		
		//text rects
		txtLangRect = new Rect(btnLangRect.x + btnLangRect.width/2, Screen.height*0.05f, 0, 0);
		txtCurRect = new Rect(btnCurrencyRect.x + btnLangRect.width/2, Screen.height*0.05f, 0, 0);
		txtMassRect = new Rect(btnMassUnitRect.x + btnLangRect.width/2, Screen.height*0.05f, 0, 0);
		txtLenRect = new Rect(btnLenghtUnitRect.x + btnLangRect.width/2, Screen.height*0.35f, 0, 0);
	}
	
	// Update is called once per frame
	void Update () {
		
		//update settings
		if(oldSound != isSound)
		{
			oldSound = isSound;
			if(isSound)
			{
				Global.SOUND = 0;
			}
			if(!isSound)
			{
				Global.SOUND = 1;
			}
		}
		
		if(oldMusic != isMusic)
		{
			oldMusic = isMusic;
			if(isMusic)
			{
				Global.MUSIC = 0;
			}
			if(!isMusic)
			{
				Global.MUSIC = 1;
			}
		}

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
		
		//vars texts
		GUI.Label(txtLangRect, MenuTextes.LANGUAGE, Styles.TXT_MID_WHITE);
		GUI.Label(txtCurRect, MenuTextes.CURRENCY, Styles.TXT_MID_WHITE);
		GUI.Label(txtMassRect, MenuTextes.MASSUNITS, Styles.TXT_MID_WHITE);
		GUI.Label(txtLenRect, MenuTextes.LENGTHUNITS, Styles.TXT_MID_WHITE);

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
		
		//lang select
		if(GUI.Button(btnLangRect, txtCurrentLanguage, Styles.BTN_COMMON_1))
		{
			// Opening one list leaves the others as they are, so several lists can be open at the
			// same time.
			isLangActive = !isLangActive;
			//sound click
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
		//render another buttons
		if(isLangActive)
		{
			// Rect is a struct, so moving this copy does not shift the picker itself. Each item
			// sits one button height below the previous one: with the button at 0.1h and height
			// 0.1h, the five languages land at 0.2h through 0.6h.
			Rect btnRect = btnLangRect;
			for(int i = 0; i < txtLanguages.Length; i ++)
			{
				btnRect.y += btnRect.height;
				if(GUI.Button(btnRect, txtLanguages[i], Styles.BTN_LIST_1))
				{
					// Stores the chosen index, updates the caption and closes the list.
					Global.LANGUAGE = i;
					txtCurrentLanguage = txtLanguages[i];
					isLangActive = !isLangActive;
					//sound click
					if(Global.SOUND == 0)
					{
						auClick.Play();
					}
				}
			}
		}
		
		//currency select
		if(GUI.Button(btnCurrencyRect, txtCurrentCurrency, Styles.BTN_COMMON_1))
		{
			isCurrencyActive = !isCurrencyActive;
			//sound click
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
		//render buttons
		if(isCurrencyActive)
		{
			Rect btnRect = btnCurrencyRect;
			for(int i = 0; i < txtCurrencies.Length; i ++)
			{
				btnRect.y += btnRect.height;
				if(GUI.Button(btnRect, txtCurrencies[i], Styles.BTN_LIST_1))
				{
					// Same pattern as the language list: index to Global, caption updated, list
					// closed.
					Global.CURRENCY = i;
					txtCurrentCurrency = txtCurrencies[i];
					isCurrencyActive = !isCurrencyActive;
					//sound click
					if(Global.SOUND == 0)
					{
						auClick.Play();
					}
				}
			}
		}
		
		//mass unit select
		if(GUI.Button(btnMassUnitRect, txtCurrentMassUnit, Styles.BTN_COMMON_1))
		{
			isMassUnitActive = !isMassUnitActive;
			//sound click
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
		//render buttons
		if(isMassUnitActive)
		{
			Rect btnRect = btnMassUnitRect;
			for(int i = 0; i < txtMassUnits.Length; i ++)
			{
				btnRect.y += btnRect.height;
				if(GUI.Button(btnRect, txtMassUnits[i], Styles.BTN_LIST_1))
				{
					Global.MASSUNIT = i;
					txtCurrentMassUnit = txtMassUnits[i];
					isMassUnitActive = !isMassUnitActive;
					//sound click
					if(Global.SOUND == 0)
					{
						auClick.Play();
					}
				}
			}
		}
		
		//length unit select
		if(GUI.Button(btnLenghtUnitRect, txtCurrentLengthUnit, Styles.BTN_COMMON_1))
		{
			isLengthUnitActive = !isLengthUnitActive;
			//sound click
			if(Global.SOUND == 0)
			{
				auClick.Play();
			}
		}
		//render buttons
		if(isLengthUnitActive)
		{
			Rect btnRect = btnLenghtUnitRect;
			for(int i = 0; i < txtLengthUnits.Length; i ++)
			{
				btnRect.y += btnRect.height;
				if(GUI.Button(btnRect, txtLengthUnits[i], Styles.BTN_LIST_1))
				{
					Global.LENGTHUNIT = i;
					txtCurrentLengthUnit = txtLengthUnits[i];
					isLengthUnitActive = !isLengthUnitActive;
					//sound click
					if(Global.SOUND == 0)
					{
						auClick.Play();
					}
				}
			}
		}
		
		//toggles Sound and Music
		isSound = GUI.Toggle(btnSoundRect, isSound, MenuTextes.SOUND, Styles.BTN_TOGGLE_1);
		isMusic = GUI.Toggle(btnMusicRect, isMusic, MenuTextes.MUSIC, Styles.BTN_TOGGLE_1);
	}
}
