using UnityEngine;

public class PlatformJump : MonoBehaviour
{
    public playerMovement player;

    public void OnTriggerEnter2D(Collider2D collider)
    {
        // Any collider entering or leaving the platform trigger changes this flag.
        player.grounded = true;
    }

    public void OnTriggerExit2D(Collider2D collider)
    {
        player.grounded = false;
    }
}
