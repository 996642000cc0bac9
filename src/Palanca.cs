/*
 * Each frame, sets lever state from INICIO.INTER[34]. A value of 0 sets Estados to 1, INTER[32] to
 * 1 and INTER[33] to 0, and shows pass1; a value of 1 does the reverse and shows pass2.
 */
using UnityEngine;

[System.Serializable]
public class Palanca : MonoBehaviour
{

    public Animator anix;

    public GameObject pass1;

    public GameObject pass2;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // These slots are rewritten every frame, so while INTER[34] is 0 or 1, any other value in
        // INTER[32] or INTER[33] lasts only until this Update runs.
        if (INICIO.INTER[34] == 0)
        {
            anix.SetInteger("Estados", 1);
            INICIO.INTER[32] = 1;
            INICIO.INTER[33] = 0;
            pass1.SetActive(true);
            pass2.SetActive(false);
        }

        if (INICIO.INTER[34] == 1)
        {
            anix.SetInteger("Estados", 0);
            INICIO.INTER[32] = 0;
            INICIO.INTER[33] = 1;
            pass1.SetActive(false);
            pass2.SetActive(true);
        }
    }

    public virtual void Main()
    {
    }
}
