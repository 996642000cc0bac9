/*
 * Destroys its own game object timeOut seconds after Awake. If detachChildren is set, the children
 * are unparented first so they outlive it.
 */
using System;
using UnityEngine;
[System.Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
    public float timeOut;
    public bool detachChildren;
    public TimedObjectDestructor()
    {
        timeOut = 1.0f;
    }
    public virtual void Awake()
    {
        // Invoke finds the method by its name string, so renaming DestroyNow would silently stop
        // the timer.
        Invoke("DestroyNow", timeOut);
    }

    public virtual void DestroyNow()
    {
        if (detachChildren) transform.DetachChildren();
        UnityEngine.Object.DestroyObject(gameObject);
    }
    public virtual void Main()
    {
    }
}
