/*
 * Start, Update and trigger-stay handlers are all empty, so this component has no effect.
 */
using UnityEngine;
public class Blibok : MonoBehaviour
{
    void Start()
    {

    }
    void Update()
    {


    }
     void OnTriggerStay(Collider other)
    { 
     }
}
