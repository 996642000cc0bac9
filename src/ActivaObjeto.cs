/*
 * Activates the assigned Obj GameObject once, when this component starts.
 */
using UnityEngine;
public class ActivaObjeto : MonoBehaviour
{    public GameObject Obj;
    void Start ()
    {
        Obj.SetActive(true);
    }
    void Update()
    {
    }
}
