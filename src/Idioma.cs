/*
 * Each frame writes three lines of text into the static INICIO.h1, INICIO.h2 and INICIO.h3, chosen
 * by INICIO.Habla, by the name of INICIO.Equipo1 when Habla is 2, and by INICIO.Idioma, where
 * values 0 to 3 select a language set. When Habla is 2 and Equipo1 is named "Cables2", it also
 * sets INICIO.Cables2 to 2 and INICIO.Mascara to 1. Last, it shows one of the three Idiomas
 * objects for Idioma 0, 1 or 2 and hides the other two.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Idioma : MonoBehaviour
{
    /// <summary>
    /// Idiomas1, Idiomas2 and Idiomas3 are shown for Idioma 0, 1 and 2 respectively; all three must
    /// be assigned, or the SetActive calls at the end of Update throw every frame.
    /// </summary>
    public GameObject Idiomas1;

    public GameObject Idiomas2;

    public GameObject Idiomas3;

    public virtual void Start()
    {
    }

    /// <summary>
    /// The Habla tests are checked in sequence within one frame, so a later block with a matching
    /// condition overwrites the lines an earlier one wrote.
    /// </summary>
    public virtual void Update()
    {
        // Because && short-circuits, Equipo1 is read only when Habla is 2, and then it must not be
        // null. This holds on every frame the condition is true, so Cables2 and Mascara are set
        // again each frame, not once.
        if (INICIO.Habla == 2 && INICIO.Equipo1.name == "Cables2")
        {
            INICIO.Cables2 = 2;
            INICIO.Mascara = 1;
            if (INICIO.Idioma == 0)
            {
                INICIO.h1 = "All right! I knew you would.";
                INICIO.h2 = "Take the old Mask.";
                INICIO.h3 = "See you!";
            }
            else if (INICIO.Idioma == 1)
            {
                INICIO.h1 = "Bien! sabía que lo lograrías.";
                INICIO.h2 = "Toma la Máscara antigas.";
                INICIO.h3 = "Nos vemos!";
            }
            else if (INICIO.Idioma == 2)
            {
                INICIO.h1 = "Bem! Eu sabia que você poderia fazê-lo.";
                INICIO.h2 = "Pegue a máscara de gás.";
                INICIO.h3 = "Nos vemos!";
            }
            else if (INICIO.Idioma == 3)
            {
                INICIO.h1 = "Отлично! Я знал ты бы.";
                INICIO.h2 = "Возьмите старую маску.";
                INICIO.h3 = "Увидимся!";
            }
        }

        // For Habla 0 and 1, an Idioma outside 0 to 3 matches no branch, so h1 to h3 keep whatever
        // text they held on the previous frame.
        if (INICIO.Habla == 0)
        {
            if (INICIO.Idioma == 0)
            {
                INICIO.h1 = "Be careful! I am alert to see";
                INICIO.h2 = "if that creature appears again";
                INICIO.h3 = "in the basement of the castle.";
            }
            else if (INICIO.Idioma == 1)
            {
                INICIO.h1 = "Ten cuidado! Estoy alerta por si";
                INICIO.h2 = "aparece otra vez esa criatura";
                INICIO.h3 = "del subsuelo del castillo.";
            }
            else if (INICIO.Idioma == 2)
            {
                INICIO.h1 = "Tenha cuidado! Estou alerta para";
                INICIO.h2 = "aquela criatura aparece novamente";
                INICIO.h3 = "o porão do castelo.";
            }
            else if (INICIO.Idioma == 3)
            {
                INICIO.h1 = "Быть осторожен! Я начеку, чтобы увидеть";
                INICIO.h2 = "если это существо снова появляется";
                INICIO.h3 = "в подвале замка.";
            }
        }

        if (INICIO.Habla == 1)
        {
            if (INICIO.Idioma == 0)
            {
                INICIO.h1 = "If you think yourself very brave, bring your head";
                INICIO.h2 = "And I will reward you with a gas mask";
                INICIO.h3 = "I wait for you!";
            }
            else if (INICIO.Idioma == 1)
            {
                INICIO.h1 = "Si te crees muy valiente, trae su Cables2";
                INICIO.h2 = "y te recompensaré con una máscara de gas";
                INICIO.h3 = "Te espero!";
            }
            else if (INICIO.Idioma == 2)
            {
                INICIO.h1 = "Se você acha que é muito valente, ela traz sua cabeça";
                INICIO.h2 = "e eu vou recompensá-lo com uma máscara de gás";
                INICIO.h3 = "Te espero!";
            }
            else if (INICIO.Idioma == 3)
            {
                INICIO.h1 = "Если вы думаете, себя очень храбрым, принести голову";
                INICIO.h2 = "И я вознаградит вас противогаза";
                INICIO.h3 = "Я жду вас!";
            }
        }

        // If Equipo1 has any other name, only h1 gets text and h2 and h3 are emptied, so no lines
        // from an earlier Habla value remain.
        if (INICIO.Habla == 2 && INICIO.Equipo1.name != "Cables2")
        {
            if (INICIO.Idioma == 0)
            {
                INICIO.h1 = "I wait for you! Do not forget the head of the creature.";
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }
            else if (INICIO.Idioma == 1)
            {
                INICIO.h1 = "Te espero! No olvides la Cables2 de la criatura.";
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }
            else if (INICIO.Idioma == 2)
            {
                INICIO.h1 = "Te espero! Não se esqueça a cabeça da criatura.";
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }
            else if (INICIO.Idioma == 3)
            {
                INICIO.h1 = "Я жду вас! Не забудьте голову существа.";
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }
        }

        // This block has the same condition as the one at the top of Update; for Idioma 0, 1 and 2
        // it writes the same three lines again.
        if (INICIO.Habla == 2 && INICIO.Equipo1.name == "Cables2")
            if (INICIO.Idioma == 0)
            {
                INICIO.h1 = "All right! I knew you would.";
                INICIO.h2 = "Take the old Mask.";
                INICIO.h3 = "See you!";
            }
            else if (INICIO.Idioma == 1)
            {
                INICIO.h1 = "Bien! sabía que lo lograrías.";
                INICIO.h2 = "Toma la Máscara antigas.";
                INICIO.h3 = "Nos vemos!";
            }
            else if (INICIO.Idioma == 2)
            {
                INICIO.h1 = "Bem! Eu sabia que você poderia fazê-lo.";
                INICIO.h2 = "Pegue a máscara de gás.";
                INICIO.h3 = "Nos vemos!";
            }
            else if (INICIO.Idioma == 2)
            {
                INICIO.h1 = "Отлично! Я знал ты бы.";
                INICIO.h2 = "Возьмите старую маску.";
                INICIO.h3 = "Увидимся!";
            }

        // At most one of these three blocks matches. For Idioma 3 or any other value none of them
        // runs, and the three objects keep their last active state.
        if (INICIO.Idioma == 1)
        {
            Idiomas1.SetActive(false);
            Idiomas2.SetActive(true);
            Idiomas3.SetActive(false);
        }

        if (INICIO.Idioma == 2)
        {
            Idiomas1.SetActive(false);
            Idiomas2.SetActive(false);
            Idiomas3.SetActive(true);
        }

        if (INICIO.Idioma == 0)
        {
            Idiomas1.SetActive(true);
            Idiomas2.SetActive(false);
            Idiomas3.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
