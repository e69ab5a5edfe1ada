/*
 * Moves the player each frame with A or D, with its facing and sprite following the direction, and
 * jumps on Space while grounded, a flag PlatformJump keeps through platformContacts.
 */
using UnityEngine;

public class playerMovement : MonoBehaviour 
{

    public float PlayerSpeed;
    public Sprite[] still;
    public Sprite[] walking;
    public GameObject platform;
    public float  jumpspeed = 6.0F;

    public bool grounded = false;
    public int platformContacts;

    void Update()
    {
        if(Input.GetKey(KeyCode.D) == true)
        {
            // The step is a unit vector divided by PlayerSpeed, so larger values move slower:
            // PlayerSpeed 10 gives 0.1 units per frame.
            this.transform.position = this.transform.position + Vector3.right / PlayerSpeed;
            right();
        }
        else if (Input.GetKey(KeyCode.A) == true)
        {
            this.transform.position = this.transform.position + Vector3.left / PlayerSpeed;
            left();
        }
        else
        {
            stand();
        }

        if (Input.GetKey(KeyCode.Space) && (grounded))
        {
            // Replaces the whole velocity and zeroes any horizontal speed; holding Space sets it
            // again each frame while still grounded.
            this.rigidbody2D.velocity = new Vector2(0.0F, jumpspeed);

        }
    }

    public void right()
    {
        this.GetComponent<SpriteRenderer>().sprite = walking[0];
        this.transform.localScale = new Vector3(1.0F, this.transform.localScale.y, this.transform.localScale.z);
    }

    public void left()
    {
        this.GetComponent<SpriteRenderer>().sprite = walking[0];
        this.transform.localScale = new Vector3(-1.0F, this.transform.localScale.y, this.transform.localScale.z);
    }

    public void stand()
    {
        int i = 0;
        this.GetComponent<SpriteRenderer>().sprite = still[i];
    }

    public void RunJump()
    {
    }
}
