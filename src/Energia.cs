using System;
using UnityEngine;
[Serializable]
public class Energia : MonoBehaviour
{
  /// <summary>
  /// Cleared by Comprado every frame while the full version is active.
  /// </summary>
  [NonSerialized]
  public static bool cas2;
}
