/*
 * Each frame, overwrites the shared INICIO.NoUso flag with this component's INs value.
 */
using UnityEngine;
public class Animax : MonoBehaviour
{
    public bool INs;
    void Start()
    {

    }
    void Update()
    {
        if (INs) INICIO.NoUso = true;
        else INICIO.NoUso = false;
    }
}
