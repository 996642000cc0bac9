/*
 * While a collider named "Perro" stays in this trigger, writes 1 into slot 69 and 2 into slot 70
 * of the shared INICIO.INTER array.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class ContactoPerro : MonoBehaviour
{
    public ContactoPerro() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void OnTriggerStay(Collider other)
    {
        if (other.name == "Perro")
        {
            INICIO.INTER[69] = 1;
            INICIO.INTER[70] = 2;
        }
    }
    public virtual void Main() {}

}
