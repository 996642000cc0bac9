/*
 * Hides Obj according to slot ID of INICIO.INTER: in Start for any nonzero value, and in Update
 * while it is exactly 1, also playing this object's AudioSource and optionally spawning Particle.
 * For ID 42 only, Obj reappears whenever slot 42 returns to 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class DesactivaINter : MonoBehaviour
{
    public int ID = 0;
    public GameObject Obj = default(GameObject);
    public bool ParticleON = false;
    public GameObject Particle = default(GameObject);
    private Quaternion rot = default(Quaternion);
    public DesactivaINter()
    {
        rot = Quaternion.identity;
    }
    public virtual void Start()
    {
        if (INICIO.INTER[ID] != 0) Obj.SetActive(false);
    }
    public virtual void Update()
    {
        // Hide repeats every frame while the value is 1, unless a particle spawn destroys this
        // component; the sound is not restarted while it plays.
        if (INICIO.INTER[ID] == 1)
        {
            if (!((AudioSource)gameObject.GetComponent(typeof(AudioSource))).isPlaying) ((AudioSource)gameObject.GetComponent(typeof(AudioSource))).Play();
            Obj.SetActive(false);
            if (ParticleON)
            {
                // rot is the identity set in the constructor, so the particle spawns unrotated at
                // this object's position.
                GameObject particleInstance = (GameObject)UnityEngine.Object.Instantiate(Particle, this.gameObject.transform.position, rot);
                if (this.gameObject.name != "Cableados") UnityEngine.Object.Destroy(this);
            }
        }
        if (INICIO.INTER[42] == 0 && ID == 42) Obj.SetActive(true);
    }
    public virtual void Main() {}
}
