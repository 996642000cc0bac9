/*
 * Holds only a public integer ID; its Start and Main methods are empty.
 */
using UnityEngine;

[System.Serializable]
public class InterCollision : MonoBehaviour
{
    public int ID;

    public virtual void Start()
    {
    }

    public virtual void Main()
    {
    }
}
