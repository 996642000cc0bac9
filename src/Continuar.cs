/*
 * Mirrors the shared INICIO.Cont flag onto the Conti object every frame, so Conti is active
 * exactly while the flag is true.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class Continuar : MonoBehaviour
{
    public GameObject Conti;
    public Continuar() {}
    public virtual void Start() {}
    public virtual void Update()
    {
        if (INICIO.Cont)
        {
            Conti.SetActive(true);
        }
        if (!INICIO.Cont)
        {
            Conti.SetActive(false);
        }
    }
    public virtual void Main() {}

}
