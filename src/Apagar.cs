/*
 * On start, if INICIO.INTER[9] is 1, sets it to 2 so this runs once, then moves the object to
 * INICIO.POS and sets rotation y from INICIO.POSCAM.y divided by 100.
 */
using UnityEngine;
public class Apagar : MonoBehaviour
{
    void Start()
    {


        if (INICIO.INTER[9] == 1)
        {
            INICIO.INTER[9] = 2;
    transform.position = INICIO.POS;
            Quaternion rot = transform.rotation;
            rot.y = INICIO.POSCAM.y / 100;
            transform.rotation = rot;
        }
    }


    void Update()
    {
    }
}
