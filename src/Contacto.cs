/*
 * Moves its BoxCollider center to height 9.3 while INICIO.BAJA is true and 0.33 otherwise, and
 * reports overlap with any non-Player collider through INICIO.CONTACTO. On entering such a
 * collider it applies fall penalties: Caida sets Stress to 0, and Caida2 takes one point and then
 * clears itself. A Jump contact sets Tocados; if the AudioSource is idle, it plays and both BAJA
 * and Tocados are cleared.
 */
using System;
using UnityEngine;
[Serializable]
public class Contacto : MonoBehaviour
{
  public void Start()
  {
  }

  public void Update()
  {
    if (INICIO.BAJA)
    {
      var alto = 9.3f;
      var centro = (GetComponent(typeof(BoxCollider)) as BoxCollider).center;
      centro.y = alto;
      (GetComponent(typeof(BoxCollider)) as BoxCollider).center = centro;
    }
    if (INICIO.BAJA == false)
    {
      var bajo = 0.33f;
      var centro = (GetComponent(typeof(BoxCollider)) as BoxCollider).center;
      centro.y = bajo;
      (GetComponent(typeof(BoxCollider)) as BoxCollider).center = centro;
    }
  }

  public void OnTriggerStay(Collider other)
  {
    if (other.name != "Player")
      INICIO.CONTACTO = true;
  }

  public void OnTriggerExit(Collider other)
  {
    // This runs for any collider leaving, the Player included, so CONTACTO goes false even while
    // another collider still overlaps.
    INICIO.CONTACTO = false;
  }

  public void OnTriggerEnter(Collider other)
  {
    if (other.name != "Player")
    {
      if (INICIO.Caida)
      {
        INICIO.Stress = 0;
        INICIO.LeeStress = true;
      }
      if (INICIO.Caida2)
      {
        INICIO.Stress = INICIO.Stress - 1;
        INICIO.LeeStress = true;
        INICIO.Caida2 = false;
      }
      if (INICIO.Jump)
        INICIO.Tocados = true;
      if (INICIO.Tocados && (GetComponent(typeof(AudioSource)) as AudioSource).isPlaying == false)
      {
        INICIO.BAJA = false;
        INICIO.Tocados = false;
        (GetComponent(typeof(AudioSource)) as AudioSource).Play();
      }
    }
  }

  public void Main()
  {
  }
}
