using UnityEngine;
public class ActivaRigid : MonoBehaviour
{
    public int ID;
    public Rigidbody Rig;
    
    void Start () 
    {
    }
    void Update()
    {
        // Any value of 1 or more releases the body and is written back as 1, so later frames see
        // 1.
        if (INICIO.INTER[ID] >= 1)
        {
            Rig.useGravity = true;
                Rig.isKinematic = false;
    INICIO.INTER[ID]=1;
        }
    }
    
    void OnTriggerEnter(Collider other)
    {
        if(other.tag == "Player") 
        {  
            // Touching the player releases the body without waiting for the shared flag.
            Rig.useGravity = true; //Set the gravity Active when player collide with each robots
                Rig.isKinematic = false; //Set the objects colliders not Kinematic to not catasfroph with the others Rigids colliders
   INICIO.INTER[ID]=1;
        }
    }
}
