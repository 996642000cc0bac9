/*
 * Resets slot ID of the shared INICIO.INTER array to 0 when this component starts, and does
 * nothing afterwards.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class DesactivaInterConAnimax : MonoBehaviour
{
    public int ID = 0;
    public DesactivaInterConAnimax() {}
    public virtual void Start()
    {
        INICIO.INTER[ID] = 0;
    }
    public virtual void Update() {}
    public virtual void Main() {}
}
