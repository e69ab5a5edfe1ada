/*
 * On any 2D trigger entry, plays the sound, adds one point and destroys itself.
 */
using UnityEngine;

public class Collectable : MonoBehaviour {

     public Sound sound;
    public Points point;
	


    public void OnTriggerEnter2D(Collider2D col)
    {
        sound.RunSound();
        point.points = point.points + 1;
        Destroy(this.gameObject);
    }
}
