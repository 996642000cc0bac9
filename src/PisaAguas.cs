/*
 * Each frame, picks the clip for this object's AudioSource from the shared INICIO.Agua flag: Agua
 * when it is true and Normal when it is false.
 */
using UnityEngine;

[System.Serializable]
public class PisaAguas : MonoBehaviour
{

    public AudioClip Normal;

    public AudioClip Agua;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Checking the current clip first means the clip is assigned only when it differs, not on
        // every frame.
        if (!INICIO.Agua && ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).clip != Normal) ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).clip = this.Normal;
        if (INICIO.Agua && ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).clip != Agua) ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).clip = this.Agua;
    }

    public virtual void Main()
    {
    }
}
