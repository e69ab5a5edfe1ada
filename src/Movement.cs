using UnityEngine;

public class Movement : MonoBehaviour 
{
    public playerMovement player;
    public Vector3 me;
    public float speed = 4;

	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
        // Only the player's x is divided by speed; y and z stay this object's own. For example,
        // player x 8 with speed 4 gives x 2.
        this.transform.position = new Vector3((player.transform.position.x)/speed, transform.position.y, transform.position.z);
	
	}
}
