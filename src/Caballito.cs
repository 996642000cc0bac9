/*
 * The first Player-tagged collider in the trigger sets the Caballo integer to 1 and marks
 * INICIO.INTER[45] as 1, which Update then keeps applying.
 */
using UnityEngine;
public class Caballito : MonoBehaviour
 
{  public Animator ANIX;
    void Start()
    {
        
    }
    void Update()
    {
        if (INICIO.INTER[45] == 1) ANIX.SetInteger("Caballo",1);

    }
  void OnTriggerStay(Collider other)
  {   if (other.tag == "Player" && INICIO.INTER[45] == 0) {
          ANIX.SetInteger("Caballo", 1);
        INICIO.INTER[45] = 1;

      }
  
 }
}
