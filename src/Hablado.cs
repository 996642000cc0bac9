/*
 * Each frame, switches between the OK and KO objects from the numeric INICIO.Habla value: below 2
 * shows OK, and 2 or more shows KO.
 */
using System;

[Serializable]
public partial class Hablado : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject OK;
    public UnityEngine.GameObject KO;

    public Hablado ()
    {
    }

    public virtual void Start ()
    {
    }

    public virtual void Update ()
    {
        if (INICIO.Habla < 2) {
            OK.SetActive(true);
            KO.SetActive(false);
        }
        if (INICIO.Habla >= 2) {
            OK.SetActive(false);
            KO.SetActive(true);
        }
    }

    public virtual void Main ()
    {
    }
}
