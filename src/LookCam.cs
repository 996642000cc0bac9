/*
 * Each frame, turns this object toward the object named VISION, keeping only its turn about the
 * vertical axis.
 */
using UnityEngine;

[System.Serializable]
public class LookCam : MonoBehaviour
{

    private Transform target;


    public virtual void Start()
    {

        target = GameObject.Find("VISION").transform;


    }

    public virtual void Update()
    {
        transform.LookAt(target);
        Quaternion rotation = transform.localRotation;
        // Setting the quaternion's x and z components to zero removes tilt and roll and leaves
        // only the yaw.
        rotation.x = 0;
        transform.localRotation = rotation;
        rotation = transform.localRotation;
        rotation.z = 0;
        transform.localRotation = rotation;


    }

    public virtual void Main()
    {
    }
}
