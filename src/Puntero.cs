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

    /// <summary>
    /// Maps world x/z to map position: (position + offset) / vv. Example: x 10, xx 0, vv 5 gives 2.
    /// vv of zero gives infinity.
    /// </summary>
    public virtual void Update()
    {
        float paso = (Player.transform.position.x + xx) / vv;
        Vector3 construct6 = transform.position;
        float final;
        construct6.x = final = paso;
        Vector3 construct8;
        transform.position = construct8 = construct6;
        float pasa2 = (Player.transform.position.z + zz) / vv;
        Vector3 construct10 = transform.position;
        float final2;
        construct10.z = final2 = pasa2;
        Vector3 construct12;
        transform.position = construct12 = construct10;
    }

    public virtual void Main()
    {
    }
}
