using UnityEngine;

/// <summary>
/// Holds one object reference and has no behaviour of its own.
/// </summary>
public class CogBib : MonoBehaviour
{
    public GameObject a;
    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }

}
