/*
 * Each frame, sets the sprite on this object's SpriteRenderer from the shared INICIO.LinON flag:
 * Text1 when it is false and Text2 when it is true.
 */
using UnityEngine;

[System.Serializable]
public class Linterna : MonoBehaviour
{

    public Sprite Text1;

    public Sprite Text2;


    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (!INICIO.LinON) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.Text1;
        if (INICIO.LinON) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.Text2;
    }

    public virtual void Main()
    {
    }
}
