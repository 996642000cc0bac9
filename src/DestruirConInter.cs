/*
 * Each frame that slot ID of INICIO.INTER reads 1, hides Obj and clears slot 27, holding slot 27
 * at 0 while that lasts.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class DestruirConInter : MonoBehaviour
{
    public int ID = 0;
    public GameObject Obj = default(GameObject);
    public DestruirConInter() {}
    public virtual void Start() {}
    public virtual void Update()
    {
        if (INICIO.INTER[ID] == 1)
        {
            Obj.SetActive(false);
            INICIO.INTER[27] = 0;
        }
    }
    public virtual void Main() {}
}
