using UnityEngine;
public class Animax : MonoBehaviour
{
    public bool INs;
    void Start()
    {

    }
    void Update()
    {
        bool val2 = true;
        // Overwritten every frame, so the last Animax to update sets the shared flag.
        if (INs == val2) INICIO.NoUso = true;
        else INICIO.NoUso = false;
    }
}
