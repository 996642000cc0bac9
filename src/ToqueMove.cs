/*
 * Moves a player from a single touch that works as a virtual stick over an object named "Mover". A
 * Began touch stores the hit point as the origin. On each Moved or Stationary frame, the hit
 * point's offset from that origin is clamped per axis and translates the player, while a cursor
 * object follows the touch. Ended clears the origin and parks the cursor at x and y 122.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ToqueMove : MonoBehaviour
{
    public float Vel;
    /// <summary>
    /// x and y hold the world-space origin of the press; x2 and y2 hold the clamped offset from it.
    /// </summary>
    public float x;
    public float y;
    public float x2;
    public float y2;
    public GameObject Player;
    public GameObject Cursor;
    public bool Pulsa;
    public float XXX;
    public float YYY;
    Quaternion rot = Quaternion.identity;
    Animator Anix;
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.touchCount > 0) {
            // With no main camera the frame is skipped rather than dereferencing null.
            if (Camera.main == null) return;
            var ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
            var hit = new RaycastHit();
            // Only touches whose ray hits the Mover do anything, so an Ended phase elsewhere
            // leaves Pulsa and the origin as they were.
            if (Physics.Raycast(ray, out hit) && hit.collider.gameObject.name == "Mover") {
                if (Input.GetTouch(0).phase == TouchPhase.Ended) {
                    x = 0;
                    y = 0;
                    x2 = 0;
                    y2 = 0;
                    Pulsa = false;
                    Cursor.transform.position = new Vector3(122, Cursor.transform.position.y, Cursor.transform.position.z);
                    Cursor.transform.position = new Vector3(Cursor.transform.position.x, 122, Cursor.transform.position.z);
                }
                // The !Pulsa guard ignores a second Began while a press is active.
                if (Input.GetTouch(0).phase == TouchPhase.Began && !Pulsa) {
                    x = 0;
                    y = 0;
                    x2 = 0;
                    y2 = 0;
                    Pulsa = true;
                    x = hit.point.x;
                    y = hit.point.y;
                    Cursor.transform.position = new Vector3(x, Cursor.transform.position.y, Cursor.transform.position.z);
                    Cursor.transform.position = new Vector3(Cursor.transform.position.x, y, Cursor.transform.position.z);
                }
                // Continues only on Moved, or on Stationary while Pulsa is true.
                if (Input.GetTouch(0).phase != TouchPhase.Moved && (Input.GetTouch(0).phase != TouchPhase.Stationary || Pulsa != true)) {
                    return;
                }
                x2 = hit.point.x - x;
                y2 = hit.point.y - y;
                // The negated comparisons clamp each offset to [-2, 2]; for example, a hit 3.5
                // right of the origin gives x2 = 2.
                if (!(x2 < 2)) x2 = 2;
                if (!(x2 > -2)) x2 = -2;
                if (!(y2 < 2)) y2 = 2;
                if (!(y2 > -2)) y2 = -2;
                // The hit's y offset drives local Z, so with x2 = 2, Vel = 5 and a 0.02 s frame
                // the player moves 0.2 along its local X.
                Player.transform.Translate(x2 * Time.deltaTime * Vel, 0, y2 * Time.deltaTime * Vel);
                Cursor.transform.position = new Vector3(hit.point.x, Cursor.transform.position.y, Cursor.transform.position.z);
                Cursor.transform.position = new Vector3(Cursor.transform.position.x, hit.point.y, Cursor.transform.position.z);
            }
        }
    }

    public virtual void Main()
    {
    }
}
