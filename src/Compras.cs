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
    if (Convert.ToBoolean(INICIO.Stress <= 0))
      Destroy(gameObject);
    if (Convert.ToBoolean(INICIO.BUY == Betatester))
      Destroy(gameObject);
  }

  public void Main()
  {
  }
}
