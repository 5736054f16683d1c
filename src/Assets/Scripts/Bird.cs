/*
 * Moves a bird along independent sine waves on each axis, each starting from a random phase, and
 * turns it around at the ends of its horizontal sweep. The sweep half-width is drawn once, from 60
 * to 75. A random bird sound plays when the bird dips below y 4, and it can play again only after
 * the bird has climbed above y 10.
 */
using UnityEngine;

public class Bird : MonoBehaviour {
	
	private Vector3 ReScale = Vector3.one;
	private Vector3 MoveVector = Vector3.one;
	
	private float waveY;
	private float waveX;
	private float waveZ;
	private float x_pos; //вылетает из разных мест леса
	
	public AudioSource[] auBirds;
	private bool snd;
	
    void Start () {
		transform.Rotate( Vector3.up*180);
		
		waveX=Random.Range(-Mathf.PI/2,Mathf.PI/2);
		waveY=Random.Range(-Mathf.PI/2,Mathf.PI/2);
		waveZ=Random.Range(-2*Mathf.PI,2*Mathf.PI);
		x_pos=60+Random.Range(0f,15f);
	}
	
	void FixedUpdate () {
	 	
		waveX+=0.007f; if (waveX>=2*Mathf.PI) waveX=0;
		MoveVector.x=Mathf.Sin(waveX)*x_pos;
		
		waveY+=0.02f; if (waveY>=2*Mathf.PI) waveY=0;
		// The height spans 1 to 21 and the depth below spans 20 to 40; the x phase advances
		// slowest apart from z, so the sweeps are long.
		MoveVector.y=11+Mathf.Sin(waveY)*10;
		
		waveZ+=0.001F; if (waveZ>=2*Mathf.PI) waveZ=0;
		MoveVector.z=30+Mathf.Sin(waveZ)*10;
	
		//разворот
		
		if ((ReScale.x==1)&&(MoveVector.x>x_pos-1)) Flip();
		// ReScale.x holds the facing as 1 or -1, so each edge triggers exactly one Flip until the
		// bird heads back.
		if ((ReScale.x==-1)&&(MoveVector.x<-1*x_pos+1)) Flip();
	
		transform.position=MoveVector;
		
		//звуки
		
		if (Global.SOUND==0) 
		{
			if (!snd)
			if (transform.position.y<4)
			{
				snd=true;
				// Integer Random.Range excludes 3, so indices 0 to 2 are read and auBirds must
				// hold at least three sources.
				auBirds[Random.Range(0,3)].Play();
			}
			
			if (snd)
			if (transform.position.y>10) snd=false;
		}
	}
	
	void Flip()
	{
		ReScale.x*=-1;
		transform.Rotate( Vector3.up*180);
	}	
}
