/*
 * Acts as a named drop zone: the zone's own GameObject name decides what an Objeto-tagged collider
 * staying inside does to the shared INICIO state. Trash shows its sprite and raises
 * INICIO.Eliminar, Suma1 and Suma2 store the object in their matching slots, and Equipo1 takes the
 * first Objeto and later swaps in differently named colliders. OnTriggerExit clears the zone's
 * slot and hides the Trash sprite.
 */
using System;
using UnityEngine;
[Serializable]
public class Colis : MonoBehaviour
{
  public void Start()
  {
  }

  public void Update()
  {
  }

  public void OnTriggerStay(Collider Col)
  {
    if (Col.tag == "Objeto" && gameObject.name == "Trash")
    {
      (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
      INICIO.Eliminar = true;
    }
    if (Col.tag == "Objeto" && gameObject.name == "Suma1")
      INICIO.Suma1 = Col.gameObject;
    else if (Col.tag == "Objeto" && gameObject.name == "Suma2")
      INICIO.Suma2 = Col.gameObject;
    else if (INICIO.Equipo1 == null)
    {
      if (Col.tag == "Objeto" && gameObject.name == "Equipo1")
        INICIO.Equipo1 = Col.gameObject;
    }
    else
    {
      // Once Equipo1 is held, any collider, tagged or not, whose name differs from the held one
      // and that stays in the Equipo1 zone becomes Equipo1 and is sent to PosIniX/PosIniY.
      if (Col.name != INICIO.Equipo1.name && gameObject.name == "Equipo1")
      {
        INICIO.Equipo1 = Col.gameObject;
        // Position is a Vector3 struct copy, so each axis is changed on the copy and written back;
        // z keeps its value.
        var posicion = Col.transform.position;
        posicion.x = INICIO.PosIniX;
        Col.transform.position = posicion;
        posicion = Col.transform.position;
        posicion.y = INICIO.PosIniY;
        Col.transform.position = posicion;
      }
    }
  }

  public void OnTriggerExit(Collider Col)
  {
    // This runs before the name checks, so leaving any Colis zone, not only Trash, sets Eliminar
    // to false.
    INICIO.Eliminar = false;
    if (gameObject.name == "Trash")
      (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
    if (gameObject.name == "Suma1")
      INICIO.Suma1 = null;
    if (gameObject.name == "Suma2")
      INICIO.Suma2 = null;
    if (gameObject.name == "Equipo1")
      INICIO.Equipo1 = null;
  }

  public void Main()
  {
  }
}
