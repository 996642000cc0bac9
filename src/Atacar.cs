/*
 * While a collider named exactly Player stays in the trigger, sets the Estados integer of Anix to
 * 3.
 */
using UnityEngine;
public class Atacar : MonoBehaviour
{
    public Animator Anix;
    void Start()
    {

    }
     void Update()
    {


    }
     void OnTriggerStay(Collider Col)
    {
        if (Col.name == "Player")
            Anix.SetInteger("Estados", 3);
    }
}
