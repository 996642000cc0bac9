/*
 * At start, gives the attached AudioSource a random pitch between 0.7 and 1.0.
 */
using UnityEngine;
[System.Serializable]
public class RNDFreq
	:MonoBehaviour{
	
	public virtual void  Start (){
		(((AudioSource)GetComponent(typeof(AudioSource)))).pitch=1-Random.Range(0.0f,0.3f);
		}
	
	public virtual void  Update (){
	}
	
	public virtual void Main(){}
	
	
}
