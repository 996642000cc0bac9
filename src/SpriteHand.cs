/*
 * A behaviour whose Start, Update and Main all do nothing.
 */
using UnityEngine;
[System.Serializable]
public class SpriteHand
	:MonoBehaviour{
	
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	public virtual void Main(){}
}
