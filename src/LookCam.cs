using UnityEngine;

[System.Serializable]
public class LookCam : MonoBehaviour
{

    private Transform target;


    public virtual void Start()
    {

        target = GameObject.Find("VISION").transform;


    }

    /// <summary>
    /// Faces the VISION object, then clears the local x and z rotation components so only yaw
    /// remains.
    /// </summary>
    public virtual void Update()
    {
        transform.LookAt(target);
        int ne = 0;
        Quaternion construct1 = transform.localRotation;
        float final;
        // Zeroing x is needed for the billboard to stay upright.
        construct1.x = final = ne;
        Quaternion construct3;
        transform.localRotation = construct3 = construct1;
        int ne2 = 0;
        Quaternion construct5 = transform.localRotation;
        float final2;
        construct5.z = final2 = ne2;
        Quaternion construct7;
        transform.localRotation = construct7 = construct5;


    }

    public virtual void Main()
    {
    }
}
