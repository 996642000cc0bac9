/*
 * Sets the assigned Animator's Run integer to 1 each frame that INICIO.Habla equals 3.
 */
using UnityEngine;
[System.Serializable]
public class Run
	:MonoBehaviour{
	
	public Animator Anix;
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		
		if(INICIO.Habla==3) Anix.SetInteger("Run",1);
	}
	
	public virtual void Main(){}
}
