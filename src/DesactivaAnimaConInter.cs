/*
 * Disables this object's Animator once slot ID of INICIO.INTER reads 1; nothing here turns it back
 * on.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class DesactivaAnimaConInter : MonoBehaviour
{
    public int ID = 0;
    public DesactivaAnimaConInter() {}
    public virtual void Start() {}
    public virtual void Update()
    {
        if (INICIO.INTER[ID] == 1) ((Animator)gameObject.GetComponent(typeof(Animator))).enabled = false;
    }
    public virtual void Main() {}
}
