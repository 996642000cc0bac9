/*
 * Holds an Error object reference and a static bool a that starts as false; all three of its
 * methods are empty.
 */
using UnityEngine;

[System.Serializable]
public class NetError : MonoBehaviour
{

    public GameObject Error;

    [System.NonSerialized]
    public static bool a = false;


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
