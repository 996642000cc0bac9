/*
 * Once slot 26 of INICIO.INTER equals 1, turns this object each frame toward the object named
 * VISION, looked up once in Start, and moves it forward at Velos units per second.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class CorreNiño : MonoBehaviour
{
    private Transform target = default(Transform);
    public float Velos = 0;
    public CorreNiño() {}
    public virtual void Start()
    {
        target = GameObject.Find("VISION").transform;
    }
    public virtual void Update()
    {
        if (INICIO.INTER[26] == 1)
        {
            transform.LookAt(target);
            // Zeroing the quaternion's x and z leaves only its y and w parts, a turn about the
            // vertical axis, so the object does not tilt toward a target above or below it.
            Quaternion rotation = transform.rotation;
            rotation.x = 0;
            transform.rotation = rotation;
            rotation = transform.rotation;
            rotation.z = 0;
            transform.rotation = rotation;
            transform.Translate(0, 0, Velos * Time.deltaTime);
        }
    }
    public virtual void Main() {}

}
