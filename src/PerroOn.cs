/*
 * Watches for a trigger entry by an object named Picaporte2 while INICIO.INTER[2] is 0, and then
 * sets INTER[11] and INTER[10] to 1.
 */
using UnityEngine;

[System.Serializable]
public class PerroOn : MonoBehaviour
{

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider Col)
    {
        if (Col.name == "Picaporte2" && INICIO.INTER[2] == 0)
        {
            INICIO.INTER[11] = 1;
            INICIO.INTER[10] = 1;
            // Destroys only this component and leaves the GameObject in place, so the check runs
            // just once.
            Object.Destroy(this);
        }
    }

    public virtual void Main()
    {
    }
}
