/*
 * Plays the AudioSource on this object when RunSound is called.
 */
using UnityEngine;

public class Sound : MonoBehaviour {

    public void RunSound()
    {
        audio.Play();
    }
}
