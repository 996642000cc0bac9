/*
 * Stops this object's AudioSource each frame once the shared INICIO.Stress value has dropped to
 * zero or below.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class Died : MonoBehaviour
{
    public Died() {}
    public virtual void Start() {}
    public virtual void Update()
    {
        if (INICIO.Stress <= 0) ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).Stop();
    }
    public virtual void Main() {}
}
