/*
 * Shows five centred language buttons; a press stores that language's index (0 to 4), sets
 * FIRST_START to 1 and loads the menu scene.
 */
using UnityEngine;

public class LangSelect : MonoBehaviour
{
	Rect btnEngRect;
	Rect btnRusRect;
	Rect btnUkrRect;
	Rect btnBlrRect;
	Rect btnPolRect;
	
	float ratio;
	
	public AudioSource auClick;
	
	void Start ()
	{
		auClick = GameObject.Find ( "click1" ).audio;
		
		// Height over width, so button widths scale with screen height.
		ratio = (float) Screen.height / (float) Screen.width;
		
		// Each button is 0.3 screen heights wide, centred horizontally, stacked 0.1 of screen
		// height apart from 0.2 down.
		btnEngRect = new Rect ( Screen.width * 0.5f - Screen.width * 0.15f * ratio , Screen.height * 0.2f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		btnRusRect = new Rect ( Screen.width * 0.5f - Screen.width * 0.15f * ratio , Screen.height * 0.3f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		btnUkrRect = new Rect ( Screen.width * 0.5f - Screen.width * 0.15f * ratio , Screen.height * 0.4f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		btnBlrRect = new Rect ( Screen.width * 0.5f - Screen.width * 0.15f * ratio , Screen.height * 0.5f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		btnPolRect = new Rect ( Screen.width * 0.5f - Screen.width * 0.15f * ratio , Screen.height * 0.6f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
	}
	
	void OnGUI ()
	{
		if ( GUI.Button ( btnEngRect, "English", Styles.BTN_COMMON_1 ) )
		{
			// FIRST_START is set to 1 together with the language index.
			Global.FIRST_START = 1;
			Global.LANGUAGE = 0;
			
			Application.LoadLevel ( "menu" );
			
			if ( Global.SOUND == 0 )
				auClick.Play ();

		}
		
		if ( GUI.Button ( btnRusRect, "Русский", Styles.BTN_COMMON_1 ) )
		{
			Global.FIRST_START = 1;
			Global.LANGUAGE = 1;
			
			Application.LoadLevel ( "menu" );
			
			if ( Global.SOUND == 0 )
				auClick.Play ();
		}
		
		if ( GUI.Button ( btnUkrRect, "Українська", Styles.BTN_COMMON_1 ) )
		{
			Global.FIRST_START = 1;
			Global.LANGUAGE = 2;
			
			Application.LoadLevel ( "menu" );
			
			if ( Global.SOUND == 0 )
				auClick.Play ();
		}
		
		if ( GUI.Button ( btnBlrRect, "Беларуская", Styles.BTN_COMMON_1 ) )
		{
			Global.FIRST_START = 1;
			Global.LANGUAGE = 3;
			
			Application.LoadLevel ( "menu" );
			
			if ( Global.SOUND == 0 )
				auClick.Play ();
		}
		
		if ( GUI.Button ( btnPolRect, "Polski", Styles.BTN_COMMON_1 ) )
		{
			Global.FIRST_START = 1;
			Global.LANGUAGE = 4;
			
			Application.LoadLevel ( "menu" );
			
			if ( Global.SOUND == 0 )
				auClick.Play ();
		}
	}
}
