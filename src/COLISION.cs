using System;
using UnityEngine;
/// <summary>
/// The ID of the INTEROn zone that the player is in, 0 when none.
/// </summary>
[Serializable]
public class COLISION : MonoBehaviour
{
  [NonSerialized]
  public static int ID;
}
