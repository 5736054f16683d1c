/*
 * Turns one mouse or touch pointer into a single gesture for each press and release. Update
 * records the start point and the latest point while the pointer is held, then classifies the
 * movement on release. The result goes into a static slot that GetGeste reads and clears.
 */
using UnityEngine;

public class Gesture : MonoBehaviour {

	public enum Geste {None,Tap,UpMove,DownMove,RightMove,LeftMove};

	/// <summary>
	/// Static, so every Gesture component writes the same slot, and a gesture not yet read is
	/// overwritten by the next one.
	/// </summary>
	static Geste geste=Geste.None;
	bool isTouched;
	Vector2 firstTouch=Vector2.zero;
	Vector2 lastTouch=Vector2.zero;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (isTouched == false)
		{
			if (Input.GetMouseButton (0))
			{
				firstTouch = Input.mousePosition;
				isTouched = true;
			}
			// Checked after the mouse, so when both are active the first touch position wins.
			if (Input.touches.Length>0)
			{
				firstTouch=Input.touches[0].position;
				isTouched =true;
			}
		}

		if(isTouched==true)
		{
			if (Input.GetMouseButton (0))
			{
				lastTouch = Input.mousePosition;
			}
			if (Input.touches.Length>0)
			{
				lastTouch = Input.touches[0].position;
			}
			if (Input.touches.Length==0 && !Input.GetMouseButton (0))
			{
				// A move counts as a swipe once it passes a twentieth of the screen on either
				// axis. On a 1080x1920 screen that is 54 px across or 96 px vertically. Anything
				// smaller is a Tap.
				if (Mathf.Abs(firstTouch.x - lastTouch.x) > Screen.width / 20 || Mathf.Abs (firstTouch.y - lastTouch.y) > Screen.height / 20f)
				{
					// The larger axis decides the direction. Screen y grows upward, so a falling y
					// is DownMove.
					if (Mathf.Abs(firstTouch.x - lastTouch.x) > Mathf.Abs (firstTouch.y - lastTouch.y))//mouvement horizontal
					{
						if (firstTouch.x > lastTouch.x)
						{
							geste=Geste.LeftMove;
						}
						else
						{
							geste=Geste.RightMove;
						}
					}
					else //MOUVEMENT VERTICAL
					{
						if (firstTouch.y > lastTouch.y)
						{
							geste=Geste.DownMove;
						}
						else
						{
							geste=Geste.UpMove;
						}
					}
				}
				else
				{
					geste=Geste.Tap;
				}
				isTouched=false;
				firstTouch=Vector2.zero;
				lastTouch=Vector2.zero;
			}
		}
	}

	/// <summary>
	/// Hands out the pending gesture once and resets it, so a second call in the same frame gets
	/// None.
	/// </summary>
	public static Geste GetGeste()
	{
		if (geste != Geste.None)
		{
			Geste temp=geste;
			geste=Geste.None;
			return temp;
		}
		else
		{
			geste=Geste.None;
			return Geste.None;
		}
	}
}
