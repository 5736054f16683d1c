/*
 * Runs the in-game overlay for a fishing session: the bait picker, the cast-distance readout,
 * message panels, the catch reward screen, exit confirmation and, in tournament modes (Global.MODE
 * > 0), a countdown with task progress. FixedUpdate counts the timer down and forces the end
 * state, Update switches the arrow hint and tracks whether the task is done, and OnGUI draws
 * whatever panel matches Game.STATE, with its buttons moving Game.STATE on. Catches are tallied on
 * the reward screen, and totals, prizes and score reports are applied when the final screen is
 * left.
 */
using UnityEngine;

public class GameInterface : MonoBehaviour
{
	
	/// <summary>
	/// Screen height divided by width; multiplying a width fraction by it makes a size a fraction
	/// of screen height instead, e.g. width * 0.3 * ratio equals height * 0.3.
	/// </summary>
	float ratio;
	
	Rect InfoBoxRect;
	Rect TipRect;
	
	Rect BtnNextRect;
	
	Rect BtnYesRect;
	Rect BtnNoRect;
	
	Rect BtnExitRect;
	Rect BtnBaitRect;
	Rect[] BtnBaitsRect = new Rect[5];
	/// <summary>
	/// Next free slot in BtnBaitsRect while the bait list is drawn, so owned baits stack without
	/// gaps.
	/// </summary>
	int num;
	
	bool isBaitChouse;
	
	Rect DistRect;
	
	Rect TimerRect;
	
	string baitName = string.Empty;
	
	int exp;
	float money;
	
	/// <summary>
	/// Seconds the distance label stays visible once casting ends; counted down in FixedUpdate.
	/// </summary>
	float distanceTimer;
	
	public GUITexture TABLE;
	
	public AudioSource auClick;
	
	public GUIText txtTimer;
	public GUIText txtProgress;

	string sTIME = "0:00";
	
	/// <summary>
	/// Tournament time left in milliseconds.
	/// </summary>
	float TIMER;
	
	int min, sec;
	
	void Start ()
	{
		auClick = GameObject.Find ( "click1" ).audio;
		
		if ( Global.MODE == 0 )
		{
			TABLE.enabled = false;
			txtTimer.enabled = false;
			txtProgress.enabled = false;
		}
		
		// Minutes from TournInfo become milliseconds, e.g. 5 gives 300000.
		TIMER = TournInfo.GetTime ( Global.MODE - 1 ) * 60 * 1000;
		
		ratio = (float) Screen.height / (float) Screen.width;
		
		// The info box is 1.2 screen heights wide and centred horizontally.
		InfoBoxRect = new Rect ( ( Screen.width - Screen.width * 1.2f * ratio ) / 2f, Screen.height * 0.1f, Screen.width * 1.2f * ratio, Screen.height * 0.8f );
		TipRect = new Rect ( Screen.width * 0.25f, Screen.height * 0.2f, Screen.width * 0.5f, Screen.height * 0.4f );
		
		DistRect = new Rect ( Screen.width * 0.5f , Screen.height * 0.45f, 0, 0 );
		
		// Buttons are 0.3 screen heights wide and offset by half that width so the x fraction is
		// their centre; on 1920x1080 BtnNextRect is 324 wide at x = 960 - 162 = 798.
		BtnNextRect = new Rect ( Screen.width * 0.5f - Screen.width * 0.15f * ratio, Screen.height * 0.55f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		
		BtnYesRect = new Rect ( Screen.width * 0.65f - Screen.width * 0.15f * ratio , Screen.height * 0.5f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		BtnNoRect = new Rect ( Screen.width * 0.35f - Screen.width * 0.15f * ratio , Screen.height * 0.5f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		
		BtnExitRect = new Rect ( Screen.width * 0.86f - Screen.width * 0.15f * ratio, Screen.height * 0.07f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		BtnBaitRect = new Rect ( Screen.width * 0.14f - Screen.width * 0.15f * ratio, Screen.height * 0.07f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		
		BtnBaitsRect [ 0 ] = new Rect ( Screen.width * 0.14f - Screen.width * 0.15f * ratio, Screen.height * 0.17f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		BtnBaitsRect [ 1 ] = new Rect ( Screen.width * 0.14f - Screen.width * 0.15f * ratio, Screen.height * 0.27f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		BtnBaitsRect [ 2 ] = new Rect ( Screen.width * 0.14f - Screen.width * 0.15f * ratio, Screen.height * 0.37f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		BtnBaitsRect [ 3 ] = new Rect ( Screen.width * 0.14f - Screen.width * 0.15f * ratio, Screen.height * 0.47f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		BtnBaitsRect [ 4 ] = new Rect ( Screen.width * 0.14f - Screen.width * 0.15f * ratio, Screen.height * 0.57f, Screen.width * 0.3f * ratio, Screen.height * 0.1f );
		
		txtTimer.fontSize = (int) ( Screen.height * 0.055f );
		txtProgress.fontSize = (int) ( Screen.height * 0.025f );

		// Splits milliseconds into "m:ss"; 65000 gives min 1, sec 65 - 60 = 5, shown as "1:05"
		// because seconds under 10 get a leading zero.
		min = (int) ( TIMER / 60000 ); sec = (int) ( TIMER / 1000 ) - min * 60;
		
		sTIME = min.ToString () + ":"; 
		
		if ( sec > 9 )
			sTIME += sec.ToString ();
		else
			sTIME += "0" + sec.ToString ();
					
		txtTimer.text = sTIME;
		
		UpdateLure ();
	}
	
	void FixedUpdate ()
	{
		if ( Input.GetKey ( KeyCode.Escape ) )
			Game.STATE = 11;
		
		// Keeps the distance label alive while casting; after that it lasts 2 / 0.02 = 100 more
		// calls.
		if ( Game.DISTANCE > 0 && Game.STATE == 1 )
			distanceTimer = 2;
		
		if ( distanceTimer > 0 )
			distanceTimer -= 0.02f;
		
		// Each call is treated as 20 ms; the guard stops the timer going below zero when it starts
		// as a multiple of 20.
		if ( TIMER >= 20 )
			TIMER -= 20;
		
		// The label and progress refresh only when TIMER lands on a whole second, every 50 calls;
		// once TIMER reaches 0, every call forces the result screen.
		if ( Global.MODE > 0 && TIMER % 1000 == 0 )
		{
			min = (int) ( TIMER / 60000 ); sec = (int) ( TIMER / 1000 ) - min * 60;
		
			sTIME = min.ToString () + ":"; 
			
			if ( sec > 9 )
				sTIME += sec.ToString ();
			else
				sTIME += "0" + sec.ToString ();
					
			txtTimer.text = sTIME;
			
			// The suffix is the task target per mode and must match the counts checked in Update.
			txtProgress.text = MenuTextes.PROGRESS + taskFish.ToString ();
			if ( Global.MODE == 1 )
				txtProgress.text += "/10";
			if ( Global.MODE == 2 )
				txtProgress.text += "/3";
			if ( Global.MODE == 3 )
				txtProgress.text += "/5";
			if ( Global.MODE == 4 )
				txtProgress.text += "/3";
			if ( Global.MODE == 5 )
				txtProgress.text += "/1";
			
			if ( TIMER <= 0 )
				Game.STATE = 12;
		}
	}
	
	bool isComplete;
	int taskFish;
	bool isPeled;
	bool isBream;
	bool isIde;
	float totalMass;
	float peledMass;
	float breamMass;
	float ideMass;
	
	int OldState = -1;
	
	public Texture arrow_down;
	public Texture arrow_up;
	public GUITexture ARROW;
	
	void Update ()
	{
		// Arrow changes run only when the state changes, not every frame.
		if ( Game.STATE != OldState )
		{
			OldState = Game.STATE;
			
			if ( OldState == 0 )
			{
				ARROW.enabled = true;
				ARROW.texture = arrow_down;
			}
			if ( OldState == 1 )
				ARROW.texture = arrow_up;
			if ( OldState == 2 )
				ARROW.texture = arrow_down;
			if ( OldState > 2 )
				ARROW.enabled = false;
		}
		
		if ( Global.MODE > 0 )
		{
			// The timer table shows only in states 0 to 2 and hides behind the panels of later
			// states.
			if ( Game.STATE > 2 )
			{
				TABLE.enabled = false;
				txtTimer.enabled = false;
				txtProgress.enabled = false;
			}
			else
			{
				TABLE.enabled = true;
				txtTimer.enabled = true;
				txtProgress.enabled = true;
			}
			
			// Once the catch count reaches the mode's target, isComplete stays true for the rest
			// of the session.
			if ( Global.MODE == 1 )
			{
				if ( taskFish >= 10 )
					isComplete = true;
			}
			if ( Global.MODE == 2 )
			{
				if ( taskFish >= 3 )
					isComplete = true;
			}
			if ( Global.MODE == 3 )
			{
				if ( taskFish >= 5 )
					isComplete = true;
			}
			if ( Global.MODE == 4 )
			{
				if ( taskFish >= 3 )
					isComplete = true;
			}
			if ( Global.MODE == 5 )
			{
				if ( taskFish >= 1 )
					isComplete = true;
			}
		}

	}
	
	void OnGUI ()
	{
		if ( distanceTimer > 0 )
			GUI.Label ( DistRect, Mesure.GetLenString ( Game.DISTANCE ), StylesGame.TXT_XXXL_MID_COLOR );
		
		if ( Game.STATE == 0 )
		{
			if ( GUI.Button ( BtnBaitRect, baitName, StylesGame.BTN_COMMON ) )
			{
				isBaitChouse = !isBaitChouse;
			}
			
			if ( isBaitChouse )
			{
				// num restarts each redraw, so a bait's slot depends on which lower-numbered baits
				// are owned.
				num = 0;
				
				// Item indexes 0 to 4 are paired with the BAIT values in this order; each click
				// selects the item, closes the list and refreshes the button label.
				if ( Global.IS_ITEM_BAUGHT ( FishInfo.OBJECT.bait, 0 ) )
				{
					if ( GUI.Button ( BtnBaitsRect [ num ] , FishInfo.GetBaitName ( FishInfo.BAIT.warm ),
						StylesGame.BTN_LIST ) )
					{
						Global.USE_ITEM ( FishInfo.OBJECT.bait, 0 );
						isBaitChouse = !isBaitChouse;
						UpdateLure ();
					}
					
					num ++;
				}
					
				if ( Global.IS_ITEM_BAUGHT ( FishInfo.OBJECT.bait, 1 ) )
				{
					if ( GUI.Button ( BtnBaitsRect [ num ] , FishInfo.GetBaitName ( FishInfo.BAIT.corn ),
						StylesGame.BTN_LIST ) )
					{
						Global.USE_ITEM ( FishInfo.OBJECT.bait, 1 );
						isBaitChouse = !isBaitChouse;
						UpdateLure ();
					}
					
					num ++;
				}
				
				if ( Global.IS_ITEM_BAUGHT ( FishInfo.OBJECT.bait, 2 ) )
				{
					if ( GUI.Button ( BtnBaitsRect [ num ] , FishInfo.GetBaitName ( FishInfo.BAIT.bloodwarm ),
						StylesGame.BTN_LIST ) )
					{
						Global.USE_ITEM ( FishInfo.OBJECT.bait, 2 );
						isBaitChouse = !isBaitChouse;
						UpdateLure ();
					}
					
					num ++;
				}
		
				if ( Global.IS_ITEM_BAUGHT ( FishInfo.OBJECT.bait, 3 ) )
				{
					if ( GUI.Button ( BtnBaitsRect [ num ] , FishInfo.GetBaitName ( FishInfo.BAIT.crayfish ),
						StylesGame.BTN_LIST ) )
					{
						Global.USE_ITEM ( FishInfo.OBJECT.bait, 3 );
						isBaitChouse = !isBaitChouse;
						UpdateLure ();
					}
					
					num ++;
				}				
	
				if ( Global.IS_ITEM_BAUGHT ( FishInfo.OBJECT.bait, 4 ) )
				{
					if ( GUI.Button ( BtnBaitsRect [ num ] , FishInfo.GetBaitName ( FishInfo.BAIT.fish ),
						StylesGame.BTN_LIST ) )
					{
						Global.USE_ITEM ( FishInfo.OBJECT.bait, 4 );
						isBaitChouse = !isBaitChouse;
						UpdateLure ();
					}
					
					num ++;
				}		
			}
		}
		
		if ( Game.STATE == 7 )
		{
			GUI.Box ( InfoBoxRect, string.Empty, StylesGame.DESK );
			
			GUI.Label ( TipRect, GameTextes.MISSED, StylesGame.TXT_XXL_MID_WHITE );
			
			// Missed, torn and short-cast panels all return to state -1 on Next.
			if ( GUI.Button ( BtnNextRect, string.Empty, StylesGame.BTN_NEXT ) )
			{
				Game.STATE = -1;
				
				// The click sound plays only when Global.SOUND is 0.
				if ( Global.SOUND == 0 )
					auClick.Play ();
			}
		}
		
		if ( Game.STATE == 8 )
		{
			GUI.Box ( InfoBoxRect, string.Empty, StylesGame.DESK );
			
			GUI.Label ( TipRect, GameTextes.TORN, StylesGame.TXT_XXL_MID_WHITE );
			
			if ( GUI.Button ( BtnNextRect, string.Empty, StylesGame.BTN_NEXT ) )
			{
				Game.STATE = -1;
				
				if ( Global.SOUND == 0 )
					auClick.Play ();
			}
		}
		
		if ( Game.STATE == 9 )
		{
			GUI.Box ( InfoBoxRect, string.Empty, StylesGame.DESK );
			
			GUI.Label ( TipRect, GameTextes.SMALL_THROW, StylesGame.TXT_XL_MID_WHITE );
			
			if ( GUI.Button ( BtnNextRect, string.Empty, StylesGame.BTN_NEXT ) )
			{
				Game.STATE = -1;
				
				if ( Global.SOUND == 0 )
					auClick.Play ();
			}
		}
		
		if ( Game.STATE == 10 )
		{
			// Reward is recomputed on every GUI pass, so the numbers shown match what Next adds;
			// e.g. mass 2500 at level 5 gives 500 exp, and cost 40 gives 40 * 2500 / 1000 = 100
			// money.
			exp = (int) ( Game.fishMass / Global.GetLevel ( Global.EXPIRIENCE ) );
			
			money = FishInfo.GetCost ( Game.FISH_LURED ) * Game.fishMass / 1000;
			
			GUI.Box ( InfoBoxRect, string.Empty, StylesGame.DESK );
			
			GUI.Label ( TipRect, GameTextes.CONGRATULATIONS + "\n\n" + FishInfo.GetFishName ( Game.FISH_LURED ) + "\n" + Mesure.GetMassKiloString ( Game.fishMass ) + "\n+"
				+ exp.ToString () + " " + GameTextes.EXP_POINTS + "\n+" + Mesure.GetCost ( money ), StylesGame.TXT_XL_MID_WHITE );
			
			if ( GUI.Button ( BtnNextRect, string.Empty, StylesGame.BTN_NEXT ) )
			{
				if ( Global.MODE == 1 )
				{
					taskFish ++;
					totalMass += Game.fishMass;
				}
				
				// Mode 2 counts distinct species among peled, bream and ide, up to 3, and
				// totalMass is the sum of the heaviest fish of each.
				if ( Global.MODE == 2 )
				{
					if ( Game.FISH_LURED == FishInfo.FISH.Peled )
					{
						isPeled = true;
						
						if ( Game.fishMass > peledMass )
							peledMass = Game.fishMass;
					}
					if ( Game.FISH_LURED == FishInfo.FISH.Bream )
					{
						isBream = true;
						
						if ( Game.fishMass > breamMass )
							breamMass = Game.fishMass;
					}
					if ( Game.FISH_LURED == FishInfo.FISH.Ide )
					{
						isIde = true;
	
						if ( Game.fishMass > ideMass )
							ideMass = Game.fishMass;
					}
	
					taskFish = 0;
					
					if ( isPeled )
						taskFish ++;
					if ( isBream )
						taskFish ++;
					if ( isIde )
						taskFish ++;
					
					totalMass = peledMass + breamMass + ideMass;
				}
				
				// Modes 3 to 5 count only their one target species; mode 1 counts any catch.
				if ( Global.MODE == 3 )
				{
					if ( Game.FISH_LURED == FishInfo.FISH.Pike )
					{
						taskFish ++;
						totalMass += Game.fishMass;
					}
				}
				
				if ( Global.MODE == 4 )
				{
					if ( Game.FISH_LURED == FishInfo.FISH.Pikeperch )
					{
						taskFish ++;
						totalMass += Game.fishMass;
					}
				}
				
				if ( Global.MODE == 5 )
				{
					if ( Game.FISH_LURED == FishInfo.FISH.Carp )
					{
						taskFish ++;
						totalMass += Game.fishMass;
					}
				}
				
				Global.MONEY += money;
				Global.EXPIRIENCE += exp;
				
				if ( Game.fishMass > Global.BIGGEST_FISH_MASS )
				{
					Global.BIGGEST_FISH = FishInfo.GetID ( Game.FISH_LURED );
					Global.BIGGEST_FISH_MASS = Game.fishMass;
				}
				
				Global.FISH_CAUGHT ++;
				
				// A stored fastest time of 0 is treated as unset and always replaced.
				if ( Game.GlobalTimer < Global.FASTEST_FISHING || Global.FASTEST_FISHING == 0 )
					Global.FASTEST_FISHING = Game.GlobalTimer;
				
				Game.STATE = -1;
				
				if ( Global.SOUND == 0 )
					auClick.Play ();
			}
		}
		
		if ( Game.STATE == 12 )
		{
			GUI.Box ( InfoBoxRect, string.Empty, StylesGame.DESK );
			
			if ( isComplete )
			{
				// Modes 1 to 3 pay a money prize from TournInfo; modes 4 and 5 award the silver
				// and gold cup.
				if ( Global.MODE < 4 )
					GUI.Label ( TipRect, MenuTextes.WIN + "\n\n" + MenuTextes.PRIZE + Mesure.GetCost ( TournInfo.GetPrize ( Global.MODE - 1 ) ) + "\n\n" +
						MenuTextes.YOUR_RESULT + Mesure.GetMassKiloString ( totalMass ), StylesGame.TXT_XXL_MID_WHITE );
				if ( Global.MODE == 4 )
					GUI.Label ( TipRect, MenuTextes.WIN + "\n\n" + MenuTextes.PRIZE + MenuTextes.SILVER_CUP + "\n\n" +
						MenuTextes.YOUR_RESULT + Mesure.GetMassKiloString ( totalMass ), StylesGame.TXT_XXL_MID_WHITE );
				if ( Global.MODE == 5 )
					GUI.Label ( TipRect, MenuTextes.WIN + "\n\n" + MenuTextes.PRIZE + MenuTextes.GOLD_CUP + "\n\n" +
						MenuTextes.YOUR_RESULT + Mesure.GetMassKiloString ( totalMass ), StylesGame.TXT_XXL_MID_WHITE );
			}
			else
				GUI.Label ( TipRect, MenuTextes.LOSE, StylesGame.TXT_XXL_MID_WHITE );
			
			if ( GUI.Button ( BtnNextRect, MenuTextes.EXIT, StylesGame.BTN_COMMON ) )
			{
				// Prizes, cups, achievements and the score are applied only when the Exit button
				// is pressed here, not when the screen appears.
				if ( isComplete )
				{
					if ( Global.MODE < 4 )
						Global.MONEY += TournInfo.GetPrize ( Global.MODE - 1 );

					if ( Global.MODE == 1 )
						Social.ReportProgress ( "ACHIEVEMENT_ID_TOURNAMENT_1", 100d, ( bool success ) => {} );	
					if ( Global.MODE == 2 )
						Social.ReportProgress ( "ACHIEVEMENT_ID_TOURNAMENT_2", 100d, ( bool success ) => {} );	
					if ( Global.MODE == 3 )
						Social.ReportProgress ( "ACHIEVEMENT_ID_TOURNAMENT_3", 100d, ( bool success ) => {} );	
					
					if ( Global.MODE == 4 )
					{
						Global.SILVER_CUP ++;
						Social.ReportProgress ( "ACHIEVEMENT_ID_SILVER_CUP", 100d, ( bool success ) => {} );	
					}
					if ( Global.MODE == 5 )
					{
						Global.GOLD_CUP ++;
						Social.ReportProgress ( "ACHIEVEMENT_ID_GOLD_CUP", 100d, ( bool success ) => {} );	
					}
					
					// Mass goes to the leaderboard times 100 as a whole number, using the board at
					// index MODE - 1.
					Social.ReportScore ( (long) ( totalMass * 100), Tournaments.leadId [ Global.MODE - 1 ], ( bool success ) => {} );
				}
				
				if ( Global.SOUND == 0 )
					auClick.Play ();
				
				Application.LoadLevel ( "menu" );
			}
		}
		
		if ( Game.STATE == 11 )
		{
			GUI.Box ( InfoBoxRect, string.Empty, StylesGame.DESK );
			
			GUI.Label ( TipRect, MenuTextes.REALLYEXIT, StylesGame.TXT_XXL_MID_WHITE );
			
			if ( GUI.Button ( BtnYesRect, MenuTextes.YES, StylesGame.BTN_COMMON ) )
			{
				// Free mode leaves at once; tournament modes go to the result screen first.
				if ( Global.MODE == 0 )
					Application.LoadLevel ( "menu" );
				else
					Game.STATE = 12;
				
				if ( Global.SOUND == 0 )
					auClick.Play ();
			}
			
			if ( GUI.Button ( BtnNoRect, MenuTextes.NO, StylesGame.BTN_COMMON ) )
			{
				Game.STATE = -1;
				
				if ( Global.SOUND == 0 )
					auClick.Play ();
			}
		}
		
		// Exit is offered only in states below 7, where no panel is open; it hides the distance
		// label before opening the confirmation.
		if ( Game.STATE < 7 && GUI.Button ( BtnExitRect, MenuTextes.EXIT, StylesGame.BTN_COMMON ) )
		{
			distanceTimer = 0;
			
			Game.STATE = 11;
			
			if ( Global.SOUND == 0 )
				auClick.Play ();
		}
	}
	
	void UpdateLure ()
	{
		// Turns the selected bait item's ID into the name shown on the bait button.
		baitName = FishInfo.GetBaitName ( FishInfo.GetBaitItem ( Global.GetSelectedItemID ( FishInfo.OBJECT.bait ) ) );
	}
}
