using System;
using UnityEngine;
[Serializable]
public class Compras : MonoBehaviour
{
  public void Start()
  {
  }

  /// <summary>
  /// Removes the purchase prompt once stress runs out or BUY is set, such as by Comprado.
  /// </summary>
  public void Update()
  {
    var Betatester = true;
    if (INICIO.Stress <= 0)
      Destroy(gameObject);
    if (INICIO.BUY == Betatester)
      Destroy(gameObject);
  }

  public void Main()
  {
  }
}
