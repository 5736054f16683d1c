using UnityEngine;

public static class Vibro
{
	//the phone buzzes for its own length: Handheld takes no duration
	public static void Vibrate(int milliseconds)
	{
		Handheld.Vibrate();
	}
}
