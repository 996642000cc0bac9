/*
 * Holds two public object references, Buy and Comprado; all of its methods are empty.
 */
using UnityEngine;

[System.Serializable]
public class NuevaCompra : MonoBehaviour
{

    public GameObject Buy;

    public GameObject Comprado;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
