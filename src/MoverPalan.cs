/*
 * Each frame, writes the inverse of INICIO.INTER[46] to Anix's Estados parameter: a value of 1
 * gives 0, and 0 gives 1.
 */
using UnityEngine;

[System.Serializable]
public class MoverPalan : MonoBehaviour
{

    public Animator Anix;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.INTER[46] == 1) Anix.SetInteger("Estados", 0);
        if (INICIO.INTER[46] == 0) Anix.SetInteger("Estados", 1);
    }

    public virtual void Main()
    {
    }
}
