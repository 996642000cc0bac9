/*
 * Retags this object Abierto each frame once INICIO.INTER[28] equals 1.
 */
using UnityEngine;
[System.Serializable]
public class QuitCerrado
	:MonoBehaviour{
	
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		
		if(INICIO.INTER[28]==1)gameObject.tag="Abierto";
		
	}
	
	public virtual void Main(){}
}
