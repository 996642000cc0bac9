/*
 * While a qualifying collider stays in its trigger, an object named Front, Back, Izq or Der writes
 * its own name into the matching INICIO field; any exit clears all four.
 */
using UnityEngine;
[System.Serializable]
public class Tocar
	:MonoBehaviour{
	
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual void  OnTriggerStay ( Collider other  ){
	// Because each else binds to the nearest if, only a non-Player collider with no BoxCollider or
	// a non-trigger one sets a field.
	if(other.name!="Player")
	  if(((BoxCollider)other.GetComponent(typeof(BoxCollider)))!=null)
	  if((((BoxCollider)other.GetComponent(typeof(BoxCollider)))).isTrigger){}
	 
	else{
		if(gameObject.name=="Front")INICIO.TocarF=gameObject.name;
		    
if(gameObject.name=="Back")
INICIO.TocarB=gameObject.name;
		    
		if(gameObject.name=="Izq")INICIO.TocarI=gameObject.name;
		    
		if(gameObject.name=="Der")INICIO.TocarD=gameObject.name; }
		    
		    
		    
		 
		
	else{
		if(gameObject.name=="Front")INICIO.TocarF=gameObject.name;
		    
if(gameObject.name=="Back")
INICIO.TocarB=gameObject.name;
		    
		if(gameObject.name=="Izq")INICIO.TocarI=gameObject.name;
		    
		if(gameObject.name=="Der")INICIO.TocarD=gameObject.name; }
		    
		        
		    
		    
		    
		    
		    
		    
		    
	}
	
	public virtual void  OnTriggerExit ( Collider other  ){
		
	    // Clearing happens even while other colliders still overlap; the next OnTriggerStay call
	    // sets the field again.
	    INICIO.TocarF=string.Empty;
		    
	    INICIO.TocarB=string.Empty;    
		    
	    INICIO.TocarD=string.Empty;        
		    
	    INICIO.TocarI=string.Empty;
		
			
	}
	
	public virtual void Main(){}
}
