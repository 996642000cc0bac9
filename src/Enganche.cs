/*
 * Handles two hanging points chosen by this object's name, Colgado1 tied to INICIO.Enganche and
 * Colgado2 to INICIO.Enganche2; each flag switches this object's Animator each frame. While Mover
 * is true the Player is pinned to that point's fixed position.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class Enganche : MonoBehaviour
{
    public bool QuitaEnganche = false;
    public bool Mover = false;
    public Transform Player = default(Transform);
    public Transform CAM = default(Transform);
    public Enganche() {}
    public virtual void Start() {}
    public virtual void Update()
    {

        if (this.gameObject.name == "Colgado1")
        {
            if (Mover)
            {
                Player.position = new Vector3(-129.25f, -0.3f, -5.726f);
                // Zeroing only x of the local rotation quaternion strips the camera's pitch, so
                // the view stays level while the Player is pinned.
                Quaternion camRotation = CAM.localRotation;
                camRotation.x = 0;
                CAM.localRotation = camRotation;
            }
            if (INICIO.Enganche) ((Animator)gameObject.GetComponent(typeof(Animator))).enabled = true;
            if (!INICIO.Enganche) ((Animator)gameObject.GetComponent(typeof(Animator))).enabled = false;
            // The request is consumed only while the flag is on; if QuitaEnganche is set while the
            // flag is off, it stays true and clears the flag the next time it is turned on.
            if (QuitaEnganche && INICIO.Enganche)
            {
                QuitaEnganche = false;
                INICIO.Enganche = false;
            }
        }
        if (this.gameObject.name == "Colgado2")
        {
            if (Mover)
            {
                Player.position = new Vector3(-102.58f, 1.83f, -5.726f);
                Quaternion camRotation = CAM.localRotation;
                camRotation.x = 0;
                CAM.localRotation = camRotation;
            }
            if (INICIO.Enganche2) ((Animator)gameObject.GetComponent(typeof(Animator))).enabled = true;
            if (!INICIO.Enganche2) ((Animator)gameObject.GetComponent(typeof(Animator))).enabled = false;
            if (QuitaEnganche && INICIO.Enganche2)
            {
                QuitaEnganche = false;
                INICIO.Enganche2 = false;
            }
        }
    }
    public virtual void Main() {}

}
