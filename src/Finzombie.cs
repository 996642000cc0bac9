using System;

[Serializable]
public partial class Finzombie : UnityEngine.MonoBehaviour
{
    public Finzombie ()
    {
    }

    public virtual new void Start ()
    {
    }

    public virtual new void Update ()
    {
        // Any script setting Vision to 3 removes this object on the next Update, not only the
        // trigger below.
        if (INICIO.Vision == 3) UnityEngine.Object.Destroy(base.gameObject);
    }

    public virtual new void OnTriggerStay (UnityEngine.Collider other)
    {
        if (other.name == "Zombie") INICIO.Vision = 3;
    }

    public virtual new void Main ()
    {
    }
}
