/*
 * While a Player-tagged collider stays inside this trigger, sets INICIO.INTER[79] and INTER[11] to
 * 1.
 */
using UnityEngine;

[System.Serializable]
public class PasaPerro : MonoBehaviour
{

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerStay(Collider Col)
    {
        // Example: with BAJA true and LinON false, nothing is written; if BAJA is false or LinON
        // is true, both slots are set.
        if (Col.tag == "Player") if (!INICIO.BAJA || INICIO.LinON)
            {
                INICIO.INTER[79] = 1;
                INICIO.INTER[11] = 1;
            }
    }

    public virtual void Main()
    {
    }
}
