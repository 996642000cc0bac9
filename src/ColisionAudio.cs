/*
 * Plays the attached AudioSource on collision unless it is already playing, then gives it a random
 * pitch from 0.7 to 0.99.
 */
using System;
using UnityEngine;
[Serializable]
public class ColisionAudio : MonoBehaviour
{
  public void Start()
  {
  }

  public void OnCollisionEnter()
  {
    if ((GetComponent(typeof(AudioSource)) as AudioSource).isPlaying)
      return;
    (GetComponent(typeof(AudioSource)) as AudioSource).Play();
    (GetComponent(typeof(AudioSource)) as AudioSource).pitch = UnityEngine.Random.Range(0.7f, 0.99f);
  }

  public void Main()
  {
  }
}
