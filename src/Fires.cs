/*
 * Shows one stage of the Garrafa, Fuego and Mecha prop from the static INICIO.GarrafaTrapo value.
 * Values of 1 or less show FireOIn, 2 shows Garrafa, and 3 shows Garrafa and Mecha and starts the
 * Animator. At 4, only Decal is shown.
 */
using System;

[Serializable]
public partial class Fires : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Garrafa;
    public UnityEngine.GameObject Fuego;
    public UnityEngine.GameObject Mecha;
    public UnityEngine.GameObject Maderas;
    public UnityEngine.GameObject FireOIn;
    public UnityEngine.GameObject Decal;
    public bool Fin = false;

    public Fires ()
    {
    }

    public virtual void Start ()
    {
        // Start sets the look for a stage already reached when the object loads, because Update
        // has no branch for stage 4.
        if (INICIO.GarrafaTrapo == 2) Garrafa.SetActive(false);
        if (INICIO.GarrafaTrapo == 3) {
            Garrafa.SetActive(true);
            Mecha.SetActive(true);
            (GetComponent(typeof(UnityEngine.Animator)) as UnityEngine.Animator).enabled = true;
        }
        if (INICIO.GarrafaTrapo == 4) {
            Garrafa.SetActive(false);
            Garrafa.SetActive(false);
            Fuego.SetActive(false);
            Mecha.SetActive(false);
            Maderas.SetActive(false);
            FireOIn.SetActive(false);
            Decal.SetActive(true);
        }
    }

    public virtual void Update ()
    {
        if (INICIO.GarrafaTrapo <= 1) {
            Garrafa.SetActive(false);
            FireOIn.SetActive(true);
            Decal.SetActive(false);
        }
        if (INICIO.GarrafaTrapo == 2) {
            Garrafa.SetActive(true);
            FireOIn.SetActive(false);
            Decal.SetActive(false);
        }
        if (INICIO.GarrafaTrapo == 3) {
            Garrafa.SetActive(true);
            Mecha.SetActive(true);
            (GetComponent(typeof(UnityEngine.Animator)) as UnityEngine.Animator).enabled = true;
            // Moving to stage 4 makes this branch run only once, and the Animator stays enabled
            // afterwards.
            INICIO.GarrafaTrapo = 4;
            Decal.SetActive(false);
        }
        // This check runs last, so it overrides the stage branches in the same frame and leaves
        // only Decal visible.
        if (Fin) {
            Garrafa.SetActive(false);
            Fuego.SetActive(false);
            Mecha.SetActive(false);
            Maderas.SetActive(false);
            FireOIn.SetActive(false);
            Decal.SetActive(true);
        }
    }

    public virtual void Main ()
    {
    }
}
