/*
 * Each frame copies INICIO.Opt onto the Confg object's active state: shown when true, hidden when
 * false.
 */
using System;
using UnityEngine;
[Serializable]
public class Config : MonoBehaviour
{
  public GameObject Confg;

  public void Start()
  {
  }

  public void Update()
  {
    if (INICIO.Opt)
      Confg.SetActive(true);
    if (INICIO.Opt == false)
      Confg.SetActive(false);
  }

  public void Main()
  {
  }
}
