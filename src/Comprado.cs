/*
 * Every frame it forces INICIO to a fixed state: Stress 120, buy and save flags set, INTER[32] 1,
 * Error cleared.
 */
using System;
using UnityEngine;
[Serializable]
public class Comprado : MonoBehaviour
{
  public void Start()
  {
  }

  public void Update()
  {
    INICIO.Stress = 120;
    INICIO.LeeStress = true;
    Energia.cas2 = false;
    INICIO.Cont = true;
    INICIO.BUY = true;
    INICIO.Salvar = true;
    INICIO.INTER[32] = 1;
    INICIO.Error = false;
  }

  public void Main()
  {
  }
}
