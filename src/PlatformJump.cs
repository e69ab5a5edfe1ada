using UnityEngine;

public class PlatformJump : MonoBehaviour
{
    public playerMovement player;

    public void OnTriggerEnter2D(Collider2D collider)
    {
        // Counts the colliders in all platform triggers: grounded stays true while any is still in.
        player.platformContacts++;
        player.grounded = true;
    }

    public void OnTriggerExit2D(Collider2D collider)
    {
        player.platformContacts--;
        player.grounded = player.platformContacts > 0;
    }
}
