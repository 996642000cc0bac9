/*
 * While a collider named "Wat" stays inside this trigger, sets INICIO.Aguado and lowers
 * INICIO.Stress by one on each call, flagging LeeStress.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class Contacto2 : MonoBehaviour
{
    public Contacto2() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual System.Collections.IEnumerator OnTriggerStay(Collider other)
    {
        if (other.name == "Wat")
        {
            INICIO.Aguado = true;
        }
        if (other.name == "Wat")
        {
            --INICIO.Stress;
            INICIO.LeeStress = true;
            yield return new WaitForSeconds(2);
        }
    }
    public virtual void OnTriggerExit(Collider other)
    {
        // Aguado is cleared when any collider leaves, whatever its name.
        INICIO.Aguado = false;
    }
    public virtual void Main() {}

}
