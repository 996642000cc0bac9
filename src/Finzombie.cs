/*
 * Removes its own object once a collider named Zombie has stayed inside its trigger, using the
 * static INICIO.Vision value as the signal.
 */
using System;

[Serializable]
public partial class Finzombie : UnityEngine.MonoBehaviour
{
    public Finzombie ()
    {
    }

    public virtual void Start ()
    {
    }

    public virtual void Update ()
    {
        if (INICIO.Vision == 3) UnityEngine.Object.Destroy(base.gameObject);
    }

    public virtual void OnTriggerStay (UnityEngine.Collider other)
    {
        // The name must match exactly, so an object named Zombie(Clone) does not count.
        if (other.name == "Zombie") INICIO.Vision = 3;
    }

    public virtual void Main ()
    {
    }
}
