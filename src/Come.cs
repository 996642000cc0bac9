/*
 * Unity runs this OnTriggerStay as a coroutine: an intestines collider sets INICIO.Perro to 2,
 * then 3 two seconds later.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class Come : MonoBehaviour
{
  public void Start()
  {
  }

  public void Update()
  {
  }

  public IEnumerator OnTriggerStay(Collider other)
  {
    if (other.name == "intestines")
    {
      INICIO.Perro = 2;
      yield return new WaitForSeconds(2);
      INICIO.Perro = 3;
    }
  }

  public void Main()
  {
  }
}
