/*
 * Drives the main menu: whenever static menuState differs from the last state seen, the matching
 * state prefab is instantiated. State screens switch by setting menuState and then destroying
 * themselves. Music follows Global.MUSIC each frame, playing on 0 and stopping on 1.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	public static State menuState = State.Start;
	private State oldMenuState;
	
	//States
	public enum State
	{
		None,
		Start,
		Records,
		Options,
		Info,
		Store,
		Tournaments
	}
	
	//Menu states gameobjects
	public GameObject StartState;
	public GameObject InfoState;
	public GameObject OptionState;
	public GameObject RecordsState;
	public GameObject StoreState;
	public GameObject TournState;
		
	//music
	public AudioSource music;
	
	void Awake()
	{
		// When FIRST_START is 0, the "lang" scene is loaded instead.
		if(Global.FIRST_START == 0)
		{
			Application.LoadLevel("lang");
		}
	}
	
	//update menu skins
	void Update()
	{
		// oldMenuState starts as None, so the first frame spawns the start screen; None has no
		// prefab of its own.
		if(oldMenuState != menuState)
		{
			//save state id
			oldMenuState = menuState;

			//load needed menu state
			if(menuState == State.Start)
			{
				Instantiate(StartState);
			}
			if(menuState == State.Info)
			{
				Instantiate(InfoState);
			}
			if(menuState == State.Records)
			{
				Instantiate(RecordsState);
			}
			if(menuState == State.Options)
			{
				Instantiate(OptionState);
			}
			if(menuState == State.Store)
			{
				Instantiate(StoreState);
			}
			if(menuState == State.Tournaments)
			{
				Instantiate(TournState);
			}
		}
		//music
		if(Global.MUSIC == 0 && !music.isPlaying)
		{
			music.Play();
		}
		if(Global.MUSIC == 1 && music.isPlaying)
		{
			music.Stop();
		}
	}
}
