/*
 * Runs one fishing round as a state machine on the static STATE, advanced in FixedUpdate by swipe
 * gestures, holding touch or mouse, and device tilt. States 0 to 3 are pulling out the rod,
 * casting with an oscillating pointer, waiting for a bite, and reeling. Each entry into one of
 * them goes through SetState, which resets that state's fields, so STATE must be changed and
 * SetState called together. Reeling ends in state 7 or 8 when the pointer crosses a loss bound, or
 * in state 10 when the float passes z 0; these are set directly, without SetState. DISTANCE,
 * FISH_LURED, fishMass and GlobalTimer are static and outlive the instance.
 */
using UnityEngine;

public class Game : MonoBehaviour 
{
	Gesture.Geste GEST;
	
	public GameObject FISHING_ROD;
	public Transform REEL; //катушка
	public Transform REEL_PART;
	public GameObject FLOAT; //поплавок
	public ParticleSystem SPLASH;
	
	public GUITexture CAST_INDICATOR;
	public GUITexture CAST_POINTER;
	public Transform ANGLING_INDICATOR;
	public Transform ANGLING_POINTER;
	
	public static int STATE;
	
	/// <summary>
	/// Flips between 1 and -1 at the pointer bounds and is set to 0 on the cast, which freezes the
	/// pointer.
	/// </summary>
	int cast_direction=1; //для UpDown анимации
	float timer;
	
	public static float DISTANCE=0;
	
	int LuringDirection=1; //для UpDown анимации
	bool isLuring;
	float LuringTimer;
	float Acceleration;
	float acc; //ускорение
	
	float convience; //скорость индикатора
	float angling; //легкость подсекания
	float escape; //сила уплывания рыбы
	float escapeTimer; //доп таймер
	float escapeTimer2; //доп таймер
	
	float hook_size; //размер крючка 0-2
	float line_size; //толщина лески 0-3
	
	public static FishInfo.FISH FISH_LURED; 
	public static float fishMass;
	float speed;
	
	public static float GlobalTimer;
	
	public AudioSource auAmbient; //трава и жуки
	public AudioSource auThrow; //свист удилища
	public AudioSource auReel; //жужжание катушки
	public AudioSource auSplash; //всплеск воды
	public AudioSource auBreak; //щщелчок лопание
	
	void Start () 
	{
		STATE=0;
		SetState();
		
		//расчет статов
		convience=(6-Equipment.GetConvience(Global.GetSelectedItemID(0))*0.5f)*0.003f;
		
		// convience, computed just above, is the cast pointer's step per fixed update; for
		// example, a stat of 2 gives (6-1)*0.003 = 0.015. angling sums the angling stats of items
		// 0 and 1.
		angling=Equipment.GetAngling(0,Global.GetSelectedItemID(0))+Equipment.GetAngling(1,Global.GetSelectedItemID(1));
		
		hook_size=Global.GetSelectedItemID(3);
		line_size=Equipment.GetLine(Global.GetSelectedItemID(2));
		
		if (Global.SOUND==0)
		{
			auAmbient.Play();
		}
	}
	
	void FixedUpdate () 
	{
		// Round time accrues 0.02 per step only during states 1 to 3.
		if ( (STATE>0) && (STATE<4) )
		{
			GlobalTimer+=0.02f;
		}
		
		GEST=Gesture.GetGeste();
		
		// State -1 recentres the float's x and restarts the round at state 0.
		if (STATE==-1)
		{
			FLOAT.transform.position=new Vector3(0.5f,FLOAT.transform.position.y,FLOAT.transform.position.z);
			FISHING_ROD.animation.Play("wait");
			STATE=0;
			SetState();
		}
		
		//вытаскивание удилища из сумки
		if (STATE==0)
		{
			// timer stays 0 until the gesture and then counts up every step; the timer==0 check
			// lets the gesture start the animation only once.
			if (timer>0) 
			{
				timer+=0.02f;
			}
			
			if ( (GEST==Gesture.Geste.DownMove)&&(timer==0) )
			{
				FISHING_ROD.animation.Play("up");
				timer+=0.02f;
			}
			
			if (timer>0.7f)
			{
				STATE=1;
				SetState();
			}
		}
		
		//заброс и попадание
		if (STATE==1)
		{
			CAST_POINTER.transform.position+=Vector3.up*cast_direction*convience;
			
			if (CAST_POINTER.transform.position.y>= 0.75f) cast_direction*=-1;
			if (CAST_POINTER.transform.position.y<= 0.25f) cast_direction*=-1;
			
			if (timer>0) 
			{
				timer+=0.02f;
			}
			
			if ( (GEST==Gesture.Geste.UpMove)&&(timer==0) )
			{
				FISHING_ROD.animation.Play("down");
				if (Global.SOUND==0)
				{
					auThrow.Play();
				}
				timer+=0.02f;
				cast_direction=0;
				
				// A cast nearer the centre goes farther: pointer y 0.5 gives koef 2.5, while y
				// 0.25 or 0.75 gives 0.
				DISTANCE=GetDistance(2.5f-Mathf.Abs(0.5f-CAST_POINTER.transform.position.y)*10);
				Debug.Log(DISTANCE.ToString());
				if (DISTANCE>Global.FARTHEST_THROW)
				{
					Global.FARTHEST_THROW=DISTANCE;
				}
			}
			
			// The float lands once timer passes DISTANCE/20, so 0.5 for DISTANCE 10, and state 2
			// follows 1.5 later.
			if ( (timer>DISTANCE/20) && (!FLOAT.renderer.enabled) )
			{
				FLOAT.transform.position=new Vector3(Random.Range(-1f,1f),FLOAT.transform.position.y,DISTANCE);
				FLOAT.renderer.enabled=true;
				SPLASH.Play();
				if (Global.SOUND==0)
				{
					auSplash.Play();
				}
			}
			
			if (timer>DISTANCE/20+1.5f)
			{
				STATE=2;				
				SetState();
			}
		}
		
		//попался рыбак
		if (STATE==2)
		{
			// Integer Random.Range excludes 1000, so only 996 to 999 start luring, a chance of 4
			// in 1000 per step; luring then stays on until SetState clears it.
			if (Random.Range(0,1000)>995) if (!isLuring) 
			{
				isLuring=true;
			}
			
			if (isLuring) //вызов рыбака
			{
				
				if (LuringTimer>0) LuringTimer+=0.02f;
					
				// While luring, a dip starts with a chance of 99 in 1000 per step. It holds the
				// float at y -0.45 for 0.5 of LuringTimer, then puts it back at -0.62 with a short
				// vibration.
				if ((LuringTimer==0)&&(Random.Range(0,1000)>900))
				{
					FLOAT.transform.position=new Vector3(FLOAT.transform.position.x,-0.45f,FLOAT.transform.position.z);
					LuringTimer=0.02f;
				}
				
				if (LuringTimer>0.5f)
				{
					FLOAT.transform.position=new Vector3(FLOAT.transform.position.x,-0.62f,FLOAT.transform.position.z);
					LuringTimer=0;
					Vibro.Vibrate(Random.Range(30,50));
				}	
				
					if (timer>0) 
					{
						timer+=0.02f;
					}
					
					// The strike swipe counts only while luring; a swipe made earlier does
					// nothing.
					if ( (GEST==Gesture.Geste.DownMove)&&(timer==0) )
					{
						FISHING_ROD.animation.Play("angling");
						timer+=0.02f;
					}
					
					if (timer>0.5f)
					{
						Global.COMMON_BITES+=1; //ведем учет кол-ва поклевок
						STATE=3;
						SetState();
					}
			}
		}
		
		//подсечка
		if (STATE==3)
		{
			//крутим ручку
			if (Input.GetMouseButton(0)||(Input.touches.Length>0))
			{
				// While the player holds, the reel part spins, the float is pulled in, and speed
				// rises by 0.0001*(1.1+angling/10)*escape each step; releasing runs TryEscape
				// instead.
				REEL_PART.Rotate(Vector3.forward*-10);
				
				if (ANGLING_POINTER.position.x>0.45f)
				{
					// The float moves toward z 0 only while the pointer is right of 0.45. It moves
					// faster with higher angling and slower with a heavier fish, since escape is
					// squared.
					FLOAT.transform.position+=Vector3.forward*-0.9f*(ANGLING_POINTER.position.x-0.45f)*(angling)/(escape*escape*10);
				}
					
				if (FLOAT.transform.position.z<0)
				{
					STATE=10;
					auReel.Stop();
					if (Global.SOUND==0)
					{
						auSplash.Play();
					}
					FISHING_ROD.animation.Play("wait");
				}
				
				//выигрыш приближает к доставанию, сопротивление замедляет
				speed+=0.0001f*(1.1f+angling/10)*escape;
				if (Global.SOUND==0)
				if (!auReel.isPlaying)
				{
					auReel.Play();
				}
			}
			//не крутим
			else
			{
				TryEscape();
				if (Global.SOUND==0)
				if (auReel.isPlaying)
				{
					auReel.Stop();
				}
			}
			
			//линейка
			if (ANGLING_POINTER.position.x<0.7f)
			if (ANGLING_POINTER.position.x>0.3f)
			{
				// speed moves the pointer only while it is strictly between 0.3 and 0.7; outside
				// that range only the tilt push can move it, and only rightwards below 0.7.
				ANGLING_POINTER.position+=Vector3.right*speed*0.1f;
			}
			
			acc=GetAcceleration();	
			
			if (acc>0.05f)
			{
				if (acc>0.2f)
				{
					acc=0.2f;
				}
				if (ANGLING_POINTER.position.x<0.7f)
				{
					ANGLING_POINTER.position+=Vector3.right*0.1f*acc;
				}
			}
			
			// The lower loss bound rises with mass and falls with hook size: fishMass 5000 and
			// hook 2 give 0.3+(2.5-1.2)*0.055 = 0.3715, and crossing it enters state 7.
			if (ANGLING_POINTER.position.x<=0.3f+(2+fishMass/10000- (hook_size/10+1) )*0.055f)
			{
				STATE=7;
				Global.FISH_MISSED+=1; //ведем учет кол-ва упущенных поклевок
				if (Global.SOUND==0)
				{
					auSplash.Play();
				}
				FISHING_ROD.animation.Play("wait");
			}
			
			if (ANGLING_POINTER.position.x>=0.7f-(2+fishMass/10000 - (line_size/10+1) )*0.055f)
			{
				STATE=8;
				Global.FISH_MISSED+=1; //ведем учет кол-ва упущенных поклевок (обрыв крючка)
				if (Global.SOUND==0)
				{
					auBreak.Play();
				}
				FISHING_ROD.animation.Play("wait");
			}
			
			//рыба отплывает
			if (Random.Range(0,1000)>950) LuringDirection*=-1;
			
			if (FLOAT.transform.position.x>3) LuringDirection=-1;
			if (FLOAT.transform.position.x<-3) LuringDirection=1;		
			
			// The float drifts 0.02 per step sideways; its direction flips at random with a chance
			// of 49 in 1000 each step and is forced back past x ±3.
			FLOAT.transform.position+=Vector3.right*0.02f*LuringDirection;
			
		}
		
		//убираем звук после подсечки (крутится один раз)
		if (STATE>3) 
		if (auReel.isPlaying) 
		{
			// Stops the reel sound in every state above 3.
			auReel.Stop();
		}
		
	}
	
	void SetState()
	{
		if (STATE==0)
		{
			DISTANCE=0;
			GlobalTimer=0;
			cast_direction=1;
			CAST_INDICATOR.enabled=false;
			CAST_POINTER.enabled=false;
			speed=0;
			ANGLING_POINTER.localPosition=new Vector3(0.5f,ANGLING_POINTER.position.y,ANGLING_POINTER.position.z);
			CAST_POINTER.transform.localPosition=new Vector3(CAST_POINTER.transform.position.x,0.5f,CAST_POINTER.transform.position.z);
			FLOAT.renderer.enabled=false;
			// REEL and ANGLING_INDICATOR are parked at x 100 until state 3 moves them to the
			// origin.
			REEL.position=Vector3.right*100;
			ANGLING_INDICATOR.position=Vector3.right*100;
			
			timer=0;
			
			FISHING_ROD.animation.Play("wait");
		}
		
		//заброс
		if (STATE==1)
		{
			timer=0;
			
			CAST_INDICATOR.enabled=true;
			CAST_POINTER.enabled=true;
		}
		
		//попался - вызываем рыбака. не помог дед, позови рыбака
		if (STATE==2)
		{
			timer=0;
			
			CAST_INDICATOR.enabled=false;
			CAST_POINTER.enabled=false;
			
			isLuring=false;
			LuringTimer=0;
			
			// The fish's mass is drawn at 0.5 to 1.5 times the FishInfo mass, and escape is
			// 1+mass*0.0001, so mass 5000 gives 1.5.
			FISH_LURED=GetFish();
			fishMass=FishInfo.GetMass(FISH_LURED)*Random.Range(0.5f,1.5f);
			escape=1+fishMass*0.0001f;
			escapeTimer=0;
			escapeTimer2=0;
		}
		
		//подсечка
		if (STATE==3)
		{
			timer=0;
			REEL.position=Vector3.zero;
			ANGLING_INDICATOR.position=Vector3.zero;
		}
	}
	
	/// <summary>
	/// Starts from 2 plus the casting stats of items 0 and 1, then scales by koef and a random 0.6
	/// to 0.9; for example, stats summing 3 with koef 2.5 and a roll of 0.75 give 9.375.
	/// </summary>
	float GetDistance(float koef)
	{
		float distance=2+Equipment.GetCasting(0,Global.GetSelectedItemID(0))+Equipment.GetCasting(1,Global.GetSelectedItemID(1));
		distance*=koef;
		distance*=Random.Range(0.6f,0.9f);
		return distance;
	}
	
	/// <summary>
	/// Starts with all 12 fish allowed, removes those needing a longer DISTANCE and those the
	/// selected hook (item 3) excludes, then rolls for the rest. Array index i is FishInfo id i+1.
	/// </summary>
	FishInfo.FISH GetFish()
	{
		int [] allowed=new int [12];
		for (int i=0;i<12;i++)
		{
			allowed[i]=1;
		}
		
		if (DISTANCE<3)
		{
			allowed[2]=0;
			allowed[4]=0;
		}
		if (DISTANCE<4)
		{
			allowed[1]=0;
		}
		if (DISTANCE<5)
		{
			allowed[3]=0;
		}
		
		if (DISTANCE<10)
		{
			allowed[5]=0;
		}
		if (DISTANCE<13)
		{
			allowed[6]=0;
		}
		if (DISTANCE<18)
		{
			allowed[7]=0;
		}
		if (DISTANCE<25)
		{
			allowed[8]=0;
		}
		if (DISTANCE<23)
		{
			allowed[9]=0;
		}
		if (DISTANCE<30)
		{
			allowed[10]=0;
		}
		if (DISTANCE<35)
		{
			allowed[11]=0;
		}
		
		//убираем рыб, которые не могут ловиться на данный крючок
		if (Global.GetSelectedItemID(3)==0)
		{
			allowed[5]=0;
			allowed[6]=0;
			allowed[7]=0;
			allowed[8]=0;
			allowed[9]=0;
			allowed[10]=0;
			allowed[11]=0;
		}
		if (Global.GetSelectedItemID(3)==1)
		{
			allowed[7]=0;
			allowed[8]=0;
			allowed[9]=0;
			allowed[10]=0;
			allowed[11]=0;
		}
		if (Global.GetSelectedItemID(3)==2)
		{
			allowed[0]=0;
			allowed[1]=0;
			allowed[2]=0;
			allowed[8]=0;
			allowed[9]=0;
			allowed[10]=0;
			allowed[11]=0;
		}
		if (Global.GetSelectedItemID(3)==3)
		{
			allowed[0]=0;
			allowed[1]=0;
			allowed[2]=0;
			allowed[8]=0;
			allowed[9]=0;
			allowed[10]=0;
			allowed[11]=0;
		}
		if (Global.GetSelectedItemID(3)==4)
		{
			allowed[0]=0;
			allowed[1]=0;
			allowed[2]=0;
			allowed[3]=0;
			allowed[4]=0;
			allowed[10]=0;
			allowed[11]=0;
		}
		if (Global.GetSelectedItemID(3)==5)
		{
			allowed[0]=0;
			allowed[1]=0;
			allowed[2]=0;
			allowed[3]=0;
			allowed[4]=0;
			allowed[5]=0;
			allowed[6]=0;
			allowed[7]=0;
		}
		
		int count=0;
		for (int i=0;i<12;i++)
		{
			if (allowed[i]==1) count+=1;
		}
		// With nothing allowed, STATE becomes 9, but the method goes on with empty arrays and
		// returns id 1, because max_fish stays 0.
		if (count==0) STATE=9; //ничего не поймалось
		
		int [] allowedIds=new int [count];
		count=0;
		for (int i=0;i<12;i++)
		{
			if (allowed[i]==1) 
			{
				allowedIds[count]=i;
				count+=1;
			}
		}
		
		//в массиве allowedIds находятся ид рыб, которые ловятся на данную удочку и поплавок
		
		int [] fishChance=new int [count];
		for (int i=0;i<count;i++)
		{
			// Each fish's roll is uniform in [0, chance*100), with chance*100 first multiplied by
			// 1.5 if the selected bait is that fish's bait. The highest roll wins, and a tie keeps
			// the lower index.
			fishChance[i]=(int)(FishInfo.GetChance(allowedIds[i]+1)*100);
			
			//если текущая приманка - лучшая приманка для данной рыбы, вероятность поимки увеличиваем
			if (FishInfo.GetBaitID(FishInfo.GetBait(allowedIds[i]+1))==Global.GetSelectedItemID(FishInfo.OBJECT.bait))
			{
				fishChance[i]=(int)(fishChance[i]*1.5f);
			}
			fishChance[i]=Random.Range(0,fishChance[i]);
		}
		
		int max_fish=0; 
		int max_chance=-1;
		for (int i=0;i<count;i++)
		{
			if (fishChance[i]>max_chance)
			{
				max_chance=fishChance[i];
				max_fish=allowedIds[i];
			}
		}
		
		return FishInfo.GetFishByID(max_fish+1);
	}
	
	/// <summary>
	/// Returns how much the z acceleration fell since the previous call, which Acceleration stores;
	/// the first call compares against 0.
	/// </summary>
	float GetAcceleration()
	{
		//движения в горизонтальной плоскости
		float acc=Acceleration-Input.acceleration.z;
		Acceleration=Input.acceleration.z;
		return acc;
	}
	
	/// <summary>
	/// The bracket equals escape*(1+escapeTimer2)*(sin(...)-1.5), which is never positive, so every
	/// released step lowers speed, more as time passes and for heavier fish. With escape 1.5 at the
	/// start, it subtracts 0.00045.
	/// </summary>
	void TryEscape() //попытка уплывания
	{
		escapeTimer+=0.02f;
		escapeTimer2+=0.01f;
		
		speed+=(-1.5f*escape*(1+escapeTimer2)+Mathf.Sin(escapeTimer+escapeTimer2)*escape*(1+escapeTimer2))*0.0002f;
	}	
}
