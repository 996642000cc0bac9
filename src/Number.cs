/*
 * Each frame, shows INICIO.nume as text on this object's TextMesh. It converts the value to a
 * string by concatenating it with an empty string.
 */
using UnityEngine;

[System.Serializable]
public class Number : MonoBehaviour
{

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        ((TextMesh)gameObject.GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(INICIO.nume, string.Empty);
    }

    public virtual void Main()
    {
    }
}
