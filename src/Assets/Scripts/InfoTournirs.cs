/*
 * Draws MenuTextes.TIP2_TOURNIRS in one large label and destroys itself once InfoState.TipID
 * selects another tip.
 */
using UnityEngine;

public class InfoTournirs : MonoBehaviour 
{
	public InfoTournirs()
	{
	}
	
	void Update()
	{
		if(InfoState.TipID != InfoState.ID.tournirs){Destroy (this.gameObject);}
	}
	
	void OnGUI()
	{
		 
		GUI.Label(new Rect(Screen.width * 0.35f, Screen.height * 0.22f, Screen.width * 0.5f, Screen.height * 0.7f), 
	   			  MenuTextes.TIP2_TOURNIRS, 
	              Styles.TXT_XL_LEFT_COLORED);
	}
}
