/*
 * Runs a step-by-step fishing tutorial as a state machine held in STATE, from 0 to 10. OnGUI draws
 * a tip panel for each even state, and its Next button moves on to the following state.
 * FixedUpdate runs the interactive odd states (swing, cast, bite, two reeling stages) and advances
 * STATE itself when each one is done. These steps share timer, which counts as not started while
 * it is 0 and grows by 0.02 per fixed tick once started. The final Next button loads the "menu"
 * scene.
 */
using UnityEngine;

public class Learning : MonoBehaviour 
{
 	/// <summary>
 	/// Read once per FixedUpdate, so every state check in a tick sees the same gesture.
 	/// </summary>
 	private Gesture.Geste GEST;
	
	public  GameObject FISHING_ROD;
	public GameObject FLOAT;
	
	public ParticleSystem SPLASH;
	
 	public  GUITexture CAST_INDICATOR;
 	public  GUITexture CAST_POINTER;
 
	 
	/// <summary>
	/// Cast length set on release in state 3 and used as the float's z; state 2 resets it to 0.
	/// </summary>
	private float DISTANCE;
	
	private int STATE;
	
	private	float 		ratio;
	private Rect InfoBoxRect;
	private Rect TipRect;
	private Rect BtnNextRect;
	private Rect BtnBaitRect;
	
	private Rect BtnBait1Rect;
	private Rect BtnBait2Rect;
	private Rect BtnBait3Rect;
	private Rect BtnBait4Rect;
	private Rect BtnBait5Rect;
	
	float timer;
	int cast_direction = 1;
	
	/// <summary>
	/// Set in state 5 once a bite starts; cleared in state 4.
	/// </summary>
	bool isLuring;
	float LuringTimer;
	int LuringDirection = 1;
	
	public Texture[] BAITS;
	int BAIT_SELECTED;
	bool isSelectBait;
	
	 
	public Transform REEL;
	public Transform REEL_PART;
	public Transform ANGLING_INDICATOR;
	public Transform ANGLING_POINTER;
	
	/// <summary>
	/// Previous accelerometer z reading, starting at 0, kept by GetAcceleration.
	/// </summary>
	float Acceleration;
	float acc;
	
	public AudioSource auClick;
	
	void Start()
	{
		auClick = GameObject.Find("click1").audio;
		ratio = (float)Screen.height / (float)Screen.width;
		
		InfoBoxRect = new Rect((Screen.width - Screen.width * 1.2f * ratio)/2f, Screen.height * 0.1f, Screen.width * 1.2f * ratio, Screen.height * 0.8f);
		TipRect = new Rect(Screen.width * 0.25f, Screen.height * 0.2f, Screen.width * 0.5f, Screen.height * 0.4f);
		BtnNextRect = new Rect(Screen.width * 0.5f - Screen.width * 0.15f * ratio, Screen.height * 0.65f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		BtnBaitRect = new Rect(Screen.width * 0.01f, Screen.height * 0.01f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		
		BtnBait1Rect = new Rect(Screen.width * 0.01f, Screen.height * 0.11f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		BtnBait2Rect = new Rect(Screen.width * 0.01f, Screen.height * 0.21f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		BtnBait3Rect = new Rect(Screen.width * 0.01f, Screen.height * 0.31f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		BtnBait4Rect = new Rect(Screen.width * 0.01f, Screen.height * 0.41f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		BtnBait5Rect = new Rect(Screen.width * 0.01f, Screen.height * 0.51f, Screen.width * 0.3f * ratio, Screen.height * 0.1f);
		
		CAST_INDICATOR.enabled = false;
		CAST_POINTER.enabled = false;
		 
		FLOAT.renderer.enabled = false;
		
		// Must be a valid index into BAITS, which state 1 draws on the bait button.
		BAIT_SELECTED = Global.GetSelectedItemID(FishInfo.OBJECT.bait);
		
		// Reel and angling indicator stay at x = 100 until the hook in state 5 moves them to the
		// origin.
		REEL.position = Vector3.right * 100;
		ANGLING_INDICATOR.position = Vector3.right * 100;
	}
	
	void  FixedUpdate ()
	{
		GEST = Gesture.GetGeste();
		
		// нулануть
		if(STATE == 0)
		{
			timer = 0;
		}
		
		// размотать
		if(STATE == 1)
		{
			if(timer > 0)
			{
				// Once the swing has started, the timer counts up by itself; 0.8 is passed about
				// 40 ticks after the gesture.
				timer += 0.02f;
			}
			
			if(GEST == Gesture.Geste.DownMove && timer == 0)
			{
				FISHING_ROD.animation.Play("up");
				timer += 0.02f;
			}
			
			if(timer > 0.8f)
			{
				STATE = 2;
			}
 		}
		
		// бросок
		if(STATE == 2)
		{
			timer = 0;
			cast_direction = 1;
			DISTANCE = 0;
		}
		
		if(STATE == 3)
		{
			CAST_POINTER.transform.position += Vector3.up * cast_direction * 0.005f;
			
			// The pointer bounces between y 0.25 and 0.75 at 0.005 per tick until the throw sets
			// cast_direction to 0.
			if(CAST_POINTER.transform.position.y >= 0.75f){cast_direction *= -1;}
			if(CAST_POINTER.transform.position.y <= 0.25f){cast_direction *= -1;}
			
			CAST_INDICATOR.enabled = true;
			CAST_POINTER.enabled = true;
			
			if(timer > 0)
			{
				timer += 0.02f;
			}
			
			if(GEST == Gesture.Geste.UpMove && timer == 0)
			{
				FISHING_ROD.animation.Play("down");
				timer += 0.02f;
				cast_direction = 0;			
				// A pointer nearer 0.5 gives a longer cast: y 0.5 gives 10 and y 0.75 gives 7.5,
				// each shifted by a random -2 to 2.
				DISTANCE = (10 - Mathf.Abs(0.5f - CAST_POINTER.transform.position.y)*10) + Random.Range(-2f, 2);
			}
			
			// The float lands after DISTANCE/20 (0.5 for DISTANCE 10) at a random x in -1 to 1;
			// the renderer check places it only once per cast.
			if(timer > DISTANCE/20f && FLOAT.renderer.enabled == false)
			{
				FLOAT.transform.position = new Vector3(Random.Range(-1f, 1f), FLOAT.transform.position.y, DISTANCE);
				FLOAT.renderer.enabled = true;
				SPLASH.Play();
			}
			
			// State 4 follows 1.5 after the landing time, e.g. at 2.0 for DISTANCE 10.
			if(timer > DISTANCE/20f + 1.5f)
			{
 				STATE = 4;
			}
			
			
		}
		
		// ============================================================ ЗАБРОС
		if(STATE == 4)
		{
			CAST_INDICATOR.enabled = false;
			CAST_POINTER.enabled = false;
			isLuring = false;
			timer = 0;
		}
		
		// ============================================================ ПОДСЕЧКА
		if(STATE == 5)
		{
			// Integer Random.Range excludes its maximum, so only 996 to 999 start a bite: 4 in
			// 1000 per tick.
			if(Random.Range(0, 1000) > 995 && isLuring == false){isLuring = true;}
			
			if(isLuring == true)
			{
				//подергивание
				if(LuringTimer > 0){LuringTimer += 0.02f;}
				
				// While biting, each idle tick has a 99 in 1000 chance to dip the float to -0.45;
				// 0.5 later it returns to -0.62 with a vibration of 30 to 49.
				if(LuringTimer == 0 && Random.Range(0, 1000) > 900)
				{
					FLOAT.transform.position = new Vector3(FLOAT.transform.position.x, -0.45f, FLOAT.transform.position.z);
					LuringTimer = 0.02f;
				}
				
				if(LuringTimer > 0.5f)
				{
					FLOAT.transform.position = new Vector3(FLOAT.transform.position.x, -0.62f, FLOAT.transform.position.z);
					LuringTimer = 0;
					
					Vibro.Vibrate(Random.Range(30, 50));
				}
				
				
				//дернуть
				if(timer > 0){timer += 0.02f;}
				
				if(GEST == Gesture.Geste.DownMove && timer == 0)
				{
					FISHING_ROD.animation.Play("wait");
					timer += 0.02f;
				}
				
				// The hook completes 0.5 after a DownMove, which only counts once a bite has
				// started.
				if(timer > 0.5f)
				{
					STATE = 6;
					REEL.position = Vector3.zero;
					ANGLING_INDICATOR.position = Vector3.zero;
				}
			}
		}
		
		// ============================================================ КАТУШКА
		if(STATE == 7)
		{
 			// Holding the mouse or a touch winds the reel: the float comes 0.02 nearer in z per
 			// tick, and the pointer rises by 0.002 to 0.004 while under 0.7.
 			if(Input.GetMouseButton(0) || Input.touches.Length > 0)
			{
				REEL_PART.Rotate(Vector3.forward * -10f);
				FLOAT.transform.position += Vector3.forward * -0.02f;
				
				if(FLOAT.transform.position.z < 5){STATE = 8;}
				
				if(ANGLING_POINTER.position.x < 0.7f){ANGLING_POINTER.position += Vector3.right * Random.Range(0.002f, 0.004f);}
 			}
			
			// Above 0.3 the pointer always sinks by 0.001 to 0.002, so holding gives a net rise of
			// 0 to 0.003 per tick.
			if(ANGLING_POINTER.position.x > 0.3f){ANGLING_POINTER.position += Vector3.right * Random.Range(-0.002f, -0.001f);}
			
			// The float drifts sideways 0.02 per tick, flips direction at random (49 in 1000), and
			// is turned back at x ±3.
			if(Random.Range(0, 1000) > 950){LuringDirection *= -1;}
			if(FLOAT.transform.position.x > 3){LuringDirection = -1;}
			if(FLOAT.transform.position.x < -3){LuringDirection = 1;}
			FLOAT.transform.position += Vector3.right * 0.02f * LuringDirection;
 		}
		
		if(STATE == 9)
		{
 			if(Input.GetMouseButton(0) || Input.touches.Length > 0)
			{
				REEL_PART.Rotate(Vector3.forward * -10f);
				FLOAT.transform.position += Vector3.forward * -0.02f;
				
				// Reeling as in state 7, but it ends at z 2 instead of 5 and adds device jerks
				// below.
				if(FLOAT.transform.position.z < 2){STATE = 10;}
				
				if(ANGLING_POINTER.position.x < 0.7f){ANGLING_POINTER.position += Vector3.right * Random.Range(0.002f, 0.004f);}
 			}
			
			if(ANGLING_POINTER.position.x > 0.3f){ANGLING_POINTER.position += Vector3.right * Random.Range(-0.002f, -0.001f);}
			
			acc = GetAcceleration();
			// A drop in z of more than 0.05 since the last call pushes the pointer by a tenth of
			// it, so 0.2 adds 0.02.
			if(acc > 0.05f)
			{
				if(ANGLING_POINTER.position.x < 0.7f){ANGLING_POINTER.position += Vector3.right * 0.1f*acc;}
			}
			
			if(Random.Range(0, 1000) > 950){LuringDirection *= -1;}
			if(FLOAT.transform.position.x > 3){LuringDirection = -1;}
			if(FLOAT.transform.position.x < -3){LuringDirection = 1;}
			FLOAT.transform.position += Vector3.right * 0.02f * LuringDirection;
 		}
		
 	}
	
	
	void OnGUI()
	{
		// НУЛЕВОЙ шаг
		if(STATE == 0)
		{
			GUI.Box(InfoBoxRect, string.Empty, StylesGame.DESK);
			GUI.Label(TipRect, GameTextes.TIP1, StylesGame.TXT_XL_MID_WHITE);
			
			if(GUI.Button(BtnNextRect, string.Empty, StylesGame.BTN_NEXT))
			{
 				STATE = 1;
				if(Global.SOUND == 0){auClick.Play();}
			}
		}
		
		// ПЕРВЫЙ шаг
		if(STATE == 1)
		{
			// Shows the texture for BAIT_SELECTED and toggles the five-item list; each item sets
			// its index from 0 to 4 and closes the list.
			if(GUI.Button(BtnBaitRect, BAITS[BAIT_SELECTED], StylesGame.BTN_COMMON))
			{
				isSelectBait = !isSelectBait;
				if(Global.SOUND == 0){auClick.Play();}
			}
			
			if(isSelectBait == true)
			{
				if(GUI.Button(BtnBait1Rect, FishInfo.GetBaitName(FishInfo.BAIT.warm), StylesGame.BTN_LIST))
				{
					isSelectBait = !isSelectBait;
					BAIT_SELECTED = 0;
					if(Global.SOUND == 0){auClick.Play();}
				}
				
				if(GUI.Button(BtnBait2Rect, FishInfo.GetBaitName(FishInfo.BAIT.corn), StylesGame.BTN_LIST))
				{
					isSelectBait = !isSelectBait;
					BAIT_SELECTED = 1;
					if(Global.SOUND == 0){auClick.Play();}
				}
				
				if(GUI.Button(BtnBait3Rect, FishInfo.GetBaitName(FishInfo.BAIT.bloodwarm), StylesGame.BTN_LIST))
				{
					isSelectBait = !isSelectBait;
					BAIT_SELECTED = 2;
					if(Global.SOUND == 0){auClick.Play();}
				}
				
				if(GUI.Button(BtnBait4Rect, FishInfo.GetBaitName(FishInfo.BAIT.crayfish), StylesGame.BTN_LIST))
				{
					isSelectBait = !isSelectBait;
					BAIT_SELECTED = 3;
					if(Global.SOUND == 0){auClick.Play();}
				}
				
				if(GUI.Button(BtnBait5Rect, FishInfo.GetBaitName(FishInfo.BAIT.fish), StylesGame.BTN_LIST))
				{
					isSelectBait = !isSelectBait;
					BAIT_SELECTED = 4;
					if(Global.SOUND == 0){auClick.Play();}
				}
			}
		}
		
		// ВТОРОЙ шаг
		if(STATE == 2)
		{
			GUI.Box(InfoBoxRect, string.Empty, StylesGame.DESK);
			GUI.Label(TipRect, GameTextes.TIP2, StylesGame.TXT_XL_MID_WHITE);
			
			if(GUI.Button(BtnNextRect, string.Empty, StylesGame.BTN_NEXT))
			{
 				STATE = 3;
				if(Global.SOUND == 0){auClick.Play();}
			}
		}
		
		// ТРЕТИЙ шаг
		if(STATE == 3 && DISTANCE > 0 ){GUI.Label(TipRect, Mesure.GetLenString(DISTANCE), StylesGame.TXT_XXXL_MID_COLOR);}
		
		// ЧЕТВЕРТЫЙ шаг
		if(STATE == 4)
		{
			GUI.Box(InfoBoxRect, string.Empty, StylesGame.DESK);
			GUI.Label(TipRect, GameTextes.TIP3, StylesGame.TXT_XL_MID_WHITE);
			
			if(GUI.Button(BtnNextRect, string.Empty, StylesGame.BTN_NEXT))
			{
 				STATE = 5;
				if(Global.SOUND == 0){auClick.Play();}
			}
		}
		
		// ПЯТЫЙ шаг
		if(STATE == 6)
		{
			GUI.Box(InfoBoxRect, string.Empty, StylesGame.DESK);
			GUI.Label(TipRect, GameTextes.TIP4, StylesGame.TXT_XL_MID_WHITE);
			
			if(GUI.Button(BtnNextRect, string.Empty, StylesGame.BTN_NEXT))
			{
 				STATE = 7;
				
				// The float is set to its dipped height before reeling starts.
				FLOAT.transform.position = new Vector3(FLOAT.transform.position.x, -0.45f, FLOAT.transform.position.z);
				FISHING_ROD.animation.Play("angling");
				
				if(Global.SOUND == 0){auClick.Play();}
			}
		}
		
		// 6 шаг
		if(STATE == 8)
		{
			GUI.Box(InfoBoxRect, string.Empty, StylesGame.DESK);
			GUI.Label(TipRect, GameTextes.TIP5, StylesGame.TXT_XL_MID_WHITE);
			
			if(GUI.Button(BtnNextRect, string.Empty, StylesGame.BTN_NEXT))
			{
				STATE = 9;
				// The pointer restarts at the middle for the accelerometer step.
				ANGLING_POINTER.position = new Vector3(0.5f, ANGLING_POINTER.position.y, ANGLING_POINTER.position.z);
				if(Global.SOUND == 0){auClick.Play();}
			}
		}
		
		// 7 шаг
		if(STATE == 10)
		{
			GUI.Box(InfoBoxRect, string.Empty, StylesGame.DESK);
			GUI.Label(TipRect, GameTextes.TIP6, StylesGame.TXT_XL_MID_WHITE);
			
			if(GUI.Button(BtnNextRect, string.Empty, StylesGame.BTN_NEXT))
 			{
				Application.LoadLevel("menu");
				if(Global.SOUND == 0){auClick.Play();}
			}
		}

		
 	}
	
	/// <summary>
	/// Returns previous z minus current z and stores the current value; it is only called in state
	/// 9, so the first call compares against 0.
	/// </summary>
	private float GetAcceleration()
    {
        float acc = Acceleration - Input.acceleration.z;
        Acceleration = Input.acceleration.z;
        return acc;
    }
}
