/*
 * Sets INICIO.BAJA to true while any collider stays in the trigger; nothing here clears it.
 */
using UnityEngine;
public class Bajas : MonoBehaviour
 
{    void Start()
    {


    }

     void Update()
    {
        
    }
    void OnTriggerStay(Collider other)
    {
      INICIO.BAJA = true;
       
     }
}
