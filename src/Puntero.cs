/*
 * Each frame, places this object's x and z from Player's position, adding offsets xx and zz and
 * dividing by vv; the y value stays as it is.
 */
using UnityEngine;

[System.Serializable]
public class Puntero : MonoBehaviour
{

    public GameObject Player;

    public float xx;

    public float zz;

    public float vv;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        Vector3 posicion = transform.position;
        // Example: a player x of 10 with xx of 2 and vv of 4 gives x = 3. A vv of 0 gives an
        // infinite or NaN value.
        posicion.x = (Player.transform.position.x + xx) / vv;
        transform.position = posicion;
        posicion = transform.position;
        posicion.z = (Player.transform.position.z + zz) / vv;
        transform.position = posicion;
    }

    public virtual void Main()
    {
    }
}
