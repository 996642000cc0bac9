/*
 * Each frame, copies INICIO.Water into the Animator integer Estados when it is 1, 2 or 3; other
 * values change nothing.
 */
using UnityEngine;
public class AnimaWater : MonoBehaviour
  {

    public Animator Anix;

     void Start()
    {

    }


     void Update()
    {
       if(INICIO.Water==1)Anix.SetInteger("Estados", 1);
       if(INICIO.Water==2)Anix.SetInteger("Estados", 2);
       if(INICIO.Water==3)Anix.SetInteger("Estados", 3);
     }







}
