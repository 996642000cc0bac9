using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class Danger : MonoBehaviour
{
    public Danger() {}
    public virtual void Start() {}
    public virtual void Update()
    {
        if (this.gameObject.name == "SUELO")
        {
            // The SUELO collider is on while the mask is off, and stays on while Danger is set so
            // that the player wearing the mask can still clear it.
            if (!INICIO.MaskOn || INICIO.Danger) ((BoxCollider)GetComponent(typeof(BoxCollider))).enabled = true; else ((BoxCollider)GetComponent(typeof(BoxCollider))).enabled = false;
        }
    }
    /// <summary>
    /// DANGER2 always clears danger on player contact. SUELO sets danger when the mask is off and
    /// clears it when the mask is on, each only if the flag would change.
    /// </summary>
    public virtual void OnTriggerStay(Collider Col)
    {
        if (Col.name == "Player" && this.gameObject.name == "DANGER2") { INICIO.Danger = false; }
        else
        {
            if (Col.name == "Player" && this.gameObject.name == "SUELO" && !INICIO.Danger && !INICIO.MaskOn) INICIO.Danger = true;
            if (Col.name == "Player" && this.gameObject.name == "SUELO" && INICIO.Danger && INICIO.MaskOn) INICIO.Danger = false;
        }
    }
    public virtual void Main() {}
}
