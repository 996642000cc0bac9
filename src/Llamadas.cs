/*
 * Acts according to its object's name and the shared INICIO.INTER[31] stage value: it rings a
 * phone and removes a Farmer object.
 */
using UnityEngine;

[System.Serializable]
public class Llamadas : MonoBehaviour
{

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Stage 1 starts playback once and moves the stage to 2, so Play is not called again on
        // later frames.
        if (gameObject.name == "phone" && INICIO.INTER[31] == 1)
        {
            ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).Play();
            INICIO.INTER[31] = 2;
        }

        if (gameObject.name == "phone" && INICIO.INTER[31] == 5) ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).Stop();
        if (gameObject.name == "Farmer" && INICIO.INTER[31] >= 2) Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
