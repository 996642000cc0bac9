using System;
using UnityEngine;
/// <summary>
/// The game's shared state: the scripts read and write it through these static fields.
/// </summary>
[Serializable]
public class INICIO : MonoBehaviour
{
  /// <summary>
  /// Story flags by ID; the highest index written is 79.
  /// </summary>
  [NonSerialized]
  public static int[] INTER = new int[80];
  /// <summary>
  /// Farmer's quest stage (0 warning, 1 offer, 2 reminder or reward, 3 run) and the language (0
  /// English, 1 Spanish, 2 Portuguese, 3 Russian).
  /// </summary>
  [NonSerialized]
  public static int Habla, Idioma;
  [NonSerialized]
  public static bool Habla2;
  /// <summary>
  /// The farmer's three dialogue lines.
  /// </summary>
  [NonSerialized]
  public static string h1, h2, h3;
  [NonSerialized]
  public static int Stress, Water, Perro, Vision, GarrafaTrapo, Cables2, Mascara, Tubo, nume;
  [NonSerialized]
  public static bool LeeStress, Caida, Caida2, Jump, Tocados, BAJA, CONTACTO, Agua, Aguado, Danger, MaskOn;
  [NonSerialized]
  public static bool BUY, Cont, Salvar, Error, Error2, Error3, Opt, HD, LinON, NoUso, Enganche, Enganche2, Eliminar;
  /// <summary>
  /// The sides that the touch sensors report: "Front", "Back", "Izq", "Der" or empty.
  /// </summary>
  [NonSerialized]
  public static string TocarF, TocarB, TocarI, TocarD;
  /// <summary>
  /// The objects held in the drop zones, and where a swapped Equipo1 object is sent.
  /// </summary>
  [NonSerialized]
  public static GameObject Suma1, Suma2, Equipo1;
  [NonSerialized]
  public static float PosIniX, PosIniY;
  /// <summary>
  /// Saved player position and camera rotation, restored by Apagar.
  /// </summary>
  [NonSerialized]
  public static Vector3 POS, POSCAM;
  /// <summary>
  /// The level load started by SalidaIntro.
  /// </summary>
  [NonSerialized]
  public static AsyncOperation async;
}
