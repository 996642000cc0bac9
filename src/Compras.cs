/*
 * Destroys its own GameObject once INICIO.Stress drops to zero or below, or INICIO.BUY is true.
 */
using System;
using UnityEngine;
[Serializable]
public class Compras : MonoBehaviour
{
  public void Start()
  {
  }

  public void Update()
  {
    if (INICIO.Stress <= 0)
      Destroy(gameObject);
    if (INICIO.BUY)
      Destroy(gameObject);
  }

  public void Main()
  {
  }
}
