/*
 * Draws MenuTextes.TIP1_FISHING in one large label and destroys itself once InfoState.TipID
 * selects another tip.
 */
using UnityEngine;

public class InfoFishing : MonoBehaviour 
{
	public InfoFishing()
	{
	}
	
	void Update()
	{
		if(InfoState.TipID != InfoState.ID.fishing){Destroy (this.gameObject);}
	}
	
	void OnGUI()
	{
		 
		GUI.Label(new Rect(Screen.width * 0.35f, Screen.height * 0.22f, Screen.width * 0.5f, Screen.height * 0.7f), 
	   			  MenuTextes.TIP1_FISHING, 
	              Styles.TXT_XL_LEFT_COLORED);
	}
}
