/*
 * Removes this object's parent once at start, which makes the object a scene root.
 */
using UnityEngine;

[System.Serializable]
public class NoPArent : MonoBehaviour
{

    public virtual void Start()
    {
        transform.parent = null;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
