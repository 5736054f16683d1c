/*
 * Rescales this object on Awake so that one chosen side keeps its set scale and the other follows
 * the screen's height-to-width ratio. For example, a 1920x1080 screen gives x = y × 1.78.
 */
using UnityEngine;

public class Image : MonoBehaviour {
    
    public enum Side {height, width}
    public Side ConstantSide;
	
	void Awake () {
		float rapport = (float)Screen.height / (float)Screen.width;
		if (ConstantSide == Side.height) {
			transform.localScale = new Vector3( transform.localScale.y * rapport, transform.localScale.y, transform.localScale.z);
		}
	    if (ConstantSide == Side.width) {
			transform.localScale = new Vector3( transform.localScale.x , transform.localScale.x * ( 1/ rapport) , transform.localScale.z);
		}
	}
}
