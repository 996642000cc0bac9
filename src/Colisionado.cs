/*
 * Tracks the collider staying in this trigger and, when its name is on a fixed list of interactive
 * objects, publishes it through static fields for other scripts to read. OnTriggerStay always
 * stores the latest collider in colisi, latches NoCoge on a NOVer tag, and otherwise compares the
 * name against the list; a match copies the object into colisiOK and sets Coger. Two entries also
 * depend on INICIO state: Muro needs INICIO.Tubo at most 10, and TablaOK needs INICIO.INTER[41] to
 * be 0. OnTriggerExit clears colisi, Coger and NoCoge but leaves colisiOK holding the last match.
 */
using System;
using UnityEngine;
[Serializable]
public class Colisionado : MonoBehaviour
{
  /// <summary>
  /// Latest collider reported by OnTriggerStay, whether or not it matched; being static, one value
  /// is shared by every Colisionado instance and is read without a reference to this component.
  /// </summary>
  [NonSerialized]
  public static GameObject colisi;
  /// <summary>
  /// Last collider whose name matched the list. It is never cleared here, so after an exit it still
  /// points at the previous match while Coger is false.
  /// </summary>
  [NonSerialized]
  public static GameObject colisiOK;
  /// <summary>
  /// Becomes true once a listed name matches and is reset only in OnTriggerExit. A later NOVer or
  /// non-matching collider staying in the trigger does not turn it back to false.
  /// </summary>
  [NonSerialized]
  public static bool Coger;
  /// <summary>
  /// Per-instance latch set by a NOVer-tagged collider. While it is true, OnTriggerStay skips the
  /// name list for every collider until the next OnTriggerExit clears it.
  /// </summary>
  private bool NoCoge;

  public void Start()
  {
  }

  public void Update()
  {
  }

  /// <summary>
  /// Unity calls this once per physics step for each collider overlapping the trigger. With two
  /// colliders overlapping, colisi is overwritten twice per step and ends on whichever was reported
  /// last.
  /// </summary>
  public void OnTriggerStay(Collider other)
  {
    // It is assigned before the tag check, so colisi also holds NOVer objects and colliders that
    // return early without matching.
    colisi = other.gameObject;
    // The tag check comes before the name list, so a NOVer-tagged object is never matched even if
    // its name is on the list.
    if (colisi.tag == "NOVer")
      NoCoge = true;
    else
    {
      // Example: Llave1 stays and matches, setting colisiOK and Coger; a NOVer object then stays
      // and sets NoCoge; Pala then stays and returns here, so colisiOK remains Llave1 and Coger
      // remains true.
      if (NoCoge)
        return;
      // Names are compared by exact, case-sensitive string equality, so Aceite matches but aceite,
      // Aceite (1) and Aceite(Clone) do not. A name that matches no entry leaves colisiOK and
      // Coger as they were.
      if (colisi.name == "Aceite")
      {
        // Every branch does these same two assignments, and no name appears twice in the chain.
        // The branch that matches, not the order of the branches, decides the result; order only
        // sets how many comparisons run before a match, so Picaporte32 at the end is compared
        // against every earlier name first.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "CalaAceite")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Linterna2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Llave1")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cilindro")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "CuerdaColgante")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "CuerdaColgante2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Pica")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "ColocaCable")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaAct1")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cables")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cables2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Rosca Puerta")
      {
        // Names with spaces, such as Rosca Puerta, must match including the single space.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Trapo")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Banner")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Lima")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaporteBA2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Ascensor")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "TOCADO")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Wrench")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaAct2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaAct3")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaAct4")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Tubo Puerta")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaporteCUB")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaporteBA")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Muro" && INICIO.Tubo <= 10)
      {
        // Muro is accepted only while INICIO.Tubo is 10 or less. Above that the guard fails, no
        // later name equals Muro, and colisiOK and Coger keep their previous values.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Portalon")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Caja Puerta")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte34")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Palanca")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cuchillo")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cuerda")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Llave2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Llave3")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Llave4")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Llave5")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Mando")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Puerta Movil")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Medicina3")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Medicina4")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "battary")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Linterna")
      {
        // Whole-name equality keeps Linterna, Linterna2 and LinternaBateria apart, so each needs
        // its own entry.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PalancaDoors")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Carbon")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cajon Puerta2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cajon25")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cajon28")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cajon29")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Puerta Mueble")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Stand_02 Puerta")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Palanca34")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Palanca36")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Palanca37")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "MuebleBa")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "GIRO")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte1")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Fuse")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte4")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte5")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte6")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte7")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte8")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte35")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte9")
      {
        // The Picaporte entries are not in numeric order and skip some numbers. A Picaporte name
        // with no entry, such as Picaporte3, is not matched.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte10")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte11")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte12")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte13")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte14")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte15")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte16")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte17")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte18")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte19")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte20")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte21")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte22")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte27")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte26")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte23")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte24")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte25")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte29")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PonTabla")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Dinamita")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "RompeH")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "RompeH3")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "RompeH4")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "CortaCuerda")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "ColocaD")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "EnciendeGAS")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Hammer")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "LlaveGrande")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "ActivaMachine")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte43")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte44")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte45")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte46")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte47")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte51")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "CajaMando")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte55")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte56")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte57")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte58")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte59")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte60")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte69")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte76")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte77")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte78")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte79")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte80")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cajon Puerta")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PicaActTape")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "PIPEB2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Tape")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Gancho")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Switch")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "T1")
      {
        // T1 and T12 are separate entries; under equality, T1 never matches T12 and T12 never
        // matches T1.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "T2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "T3")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "T4")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Planks")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "woodplanks")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "woodplank")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "T12")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "T22")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Plank")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "woodplank2")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Urna")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Sal")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "CajaFuerte")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "TapaCF (1)")
      {
        // This entry includes the space and parentheses Unity appends to duplicated objects, so
        // only that exact copy name matches.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Puerta Bloque")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Horm Puerta")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "FUEGO")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Cazo")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Mueble OK")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Puerta MB")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Mask")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Dinam")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Bomba")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "TablaOn")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Destornillador")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "CONECTOR")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Corte")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Tapadera")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Guantes")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Barra")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Barras")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "TablaOK" && INICIO.INTER[41] == 0)
      {
        // TablaOK is accepted only while INICIO.INTER[41] is 0. With any other value it falls
        // through like a name that is not on the list and changes nothing.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Maleta Puerta")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Pala")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "SuletaPlaca")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Tijeras")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Mechero")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Polvora")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Jeringa")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "JeringaV")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "LinternaBateria")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Car_Red")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "FUS")
      {
        // FUS and Fuse are distinct entries. Only exact spellings are accepted, including the
        // lower-case battary and woodplank names.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Rope")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Tubo")
      {
        // This compares the object's name Tubo and has no link to the INICIO.Tubo value that gates
        // Muro.
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Palo")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Jerrycan")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Maleta")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Papel")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "LanzaTabla")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte70")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte701")
      {
        colisiOK = colisi;
        Coger = true;
      }
      else if (colisi.name == "Picaporte32")
      {
        // This is the last entry. A name that reaches here without matching has updated only
        // colisi.
        colisiOK = colisi;
        Coger = true;
      }
    }
  }

  public void OnTriggerExit(Collider other)
  {
    // This runs when any collider leaves. If two colliders overlap and one leaves, the other's
    // next OnTriggerStay sets colisi again, and Coger too if its name is listed.
    colisi = null;
    Coger = false;
    // Clearing NoCoge here is the only way the NOVer latch is released.
    NoCoge = false;
  }

  public void Main()
  {
  }
}
