/*
 * On start, begins loading the level named 1 asynchronously and stores the operation in
 * INICIO.async.
 */
using UnityEngine;
[System.Serializable]
public class SalidaIntro
	:MonoBehaviour{
	
	public virtual void  Start (){
		
		INICIO.async=Application.LoadLevelAsync("1");
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual void Main(){}
}
