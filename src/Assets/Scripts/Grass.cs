/*
 * Sways an object by rotating it around z each step by sin(wave)*0.05 degrees, starting from a
 * random phase.
 */
using UnityEngine;

public class Grass : MonoBehaviour {
	
	
	
	float wave;
	
	void Start () 
	{
		wave=Random.Range(-Mathf.PI,Mathf.PI);
	}
	
	void FixedUpdate () 
	{
		wave+=0.02f; if (wave>=2*Mathf.PI) wave=0;
		transform.Rotate(Vector3.forward*Mathf.Sin(wave)*0.05f);
	}
}
