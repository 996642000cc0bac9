/*
 * Shows v while INICIO.Habla equals true and hides it while INICIO.Habla2 is set. If both hold,
 * the later check wins.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public partial class HablaFarmer : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject v;

    public HablaFarmer ()
    {
    }

    public virtual void Start ()
    {
    }

    public virtual void Update ()
    {
        if (RuntimeServices.EqualityOperator(INICIO.Habla, true)) v.SetActive(true);
        if (INICIO.Habla2) v.SetActive(false);
    }

    public virtual void Main ()
    {
    }
}
