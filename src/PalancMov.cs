/*
 * Each frame, copies INICIO.INTER[42] into this object's Animator Estados parameter.
 */
using UnityEngine;

[System.Serializable]
public class PalancMov : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Any value other than 0 or 1 leaves the last state unchanged.
        if (INICIO.INTER[42] == 0) ((Animator)gameObject.GetComponent(typeof(Animator))).SetInteger("Estados", 0);
        if (INICIO.INTER[42] == 1) ((Animator)gameObject.GetComponent(typeof(Animator))).SetInteger("Estados", 1);
    }

    public virtual void Main()
    {
    }
}
