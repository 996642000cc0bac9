/*
 * Copies this trigger's ID into the static COLISION.ID while a Player-tagged collider stays inside
 * it, and sets COLISION.ID to 0 when any collider leaves.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class INTEROn : MonoBehaviour
{
    public int ID;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player")
        {
            COLISION.ID = ID;
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        COLISION.ID = 0;
    }

    public virtual void Main()
    {
    }
}
