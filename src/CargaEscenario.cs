/*
 * Shows A, B or neither each frame from the shared INICIO.INTER[ID] value (0, 1 or 2); other
 * values leave both objects as they are.
 */
using UnityEngine;
public class CargaEscenario : MonoBehaviour
{
    public int ID;
    public GameObject A;
    public GameObject B;
    void Start()
    {


    }
    void Update()
    {
        if (INICIO.INTER[ID]== 0)
        {
            A.SetActive(true);
            B.SetActive(false);
        }
        if (INICIO.INTER[ID] == 1)
        {

            A.SetActive(false);
            B.SetActive(true);
        }
        if (INICIO.INTER[ID] == 2)
        {

            A.SetActive(false);
            B.SetActive(false);
        }
    }

    void OnTriggerEnter(Collider Col)
    {
        // The trigger's own object name picks the new state: AB always sets 2, while A or B set 0
        // or 1 only when the state is 2.
        if (Col.name == "Player" && gameObject.name == "AB") INICIO.INTER[ID] = 2;
        else if (Col.name == "Player" && INICIO.INTER[ID] == 2 && gameObject.name =="A") INICIO.INTER[ID] = 0;
        else if (Col.name == "Player" && INICIO.INTER[ID] == 2 && gameObject.name == "B") INICIO.INTER[ID] = 1;

    }
}
