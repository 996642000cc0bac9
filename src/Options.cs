/*
 * Each frame, keeps exactly one of HD1s and HD2s active to match the shared INICIO.HD flag: HD2s
 * is active when the flag is true and HD1s when it is false.
 */
using UnityEngine;

[System.Serializable]
public class Options : MonoBehaviour
{

    public GameObject HD1s;

    public GameObject HD2s;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.HD)
        {
            HD1s.SetActive(false);
            HD2s.SetActive(true);
        }

        if (!INICIO.HD)
        {
            HD1s.SetActive(true);
            HD2s.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
