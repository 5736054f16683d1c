using UnityEngine;

public class Bird : MonoBehaviour {
	
	private Vector3 ReScale = Vector3.one;
	private Vector3 MoveVector = Vector3.one;
	
	private float YYY;
	private float XXX;
	private float ZZZ;
	private float x_pos; //вылетает из разных мест леса
	
	public AudioSource[] auBirds;
	private bool snd;
	
    void Start () {
		transform.Rotate( Vector3.up*180);
		
		XXX=Random.Range(-Mathf.PI/2,Mathf.PI/2);
		YYY=Random.Range(-Mathf.PI/2,Mathf.PI/2);
		ZZZ=Random.Range(-2*Mathf.PI,2*Mathf.PI);
		x_pos=60+Random.Range(0f,15f);
	}
	
	void FixedUpdate () {
	 	
		XXX+=0.007f; if (XXX>=2*Mathf.PI) XXX=0;
		MoveVector.x=Mathf.Sin(XXX)*x_pos;
		
		YYY+=0.02f; if (YYY>=2*Mathf.PI) YYY=0;
		MoveVector.y=11+Mathf.Sin(YYY)*10;
		
		ZZZ+=0.001F; if (ZZZ>=2*Mathf.PI) ZZZ=0;
		MoveVector.z=30+Mathf.Sin(ZZZ)*10;
	
		//разворот
		
		if ((ReScale.x==1)&&(MoveVector.x>x_pos-1)) Flip();
		if ((ReScale.x==-1)&&(MoveVector.x<-1*x_pos+1)) Flip();
	
		transform.position=MoveVector;
		
		//звуки
		
		if (Global.SOUND==0) 
		{
			if (!snd)
			if (transform.position.y<4)
			{
				snd=true;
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
