/*
 * While a collider named DetenPuerta or Player stays in this trigger, sets the Estados integer of
 * the Animator Anix to 3 on every call.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class DetenPuerta : MonoBehaviour
{
    public Animator Anix = default(Animator);
    public DetenPuerta() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void OnTriggerStay(Collider Col)
    {
        if (Col.name == "DetenPuerta" || Col.name == "Player") Anix.SetInteger("Estados", 3);
    }
    public virtual void Main() {}
}
