/*
 * Destroys its object at start if the shared INICIO.INTER slot indexed by ID is already 1 or more.
 */
using UnityEngine;

[System.Serializable]
public class NoShowMore : MonoBehaviour
{
    public int ID;

    public virtual void Start()
    {
        if (INICIO.INTER[ID] >= 1) Object.Destroy(gameObject);
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
