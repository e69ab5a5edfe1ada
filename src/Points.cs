using UnityEngine;
using UnityEngine.UI;
public class Points : MonoBehaviour {

    public Text text;
    public int maxPoints;
	public int points;

	// Use this for initialization
	void Start () {
        points = 0;
	}
	
	// Update is called once per frame
	void Update ()
    {
       

        // Rebuilt every frame, so the label always shows the current count, e.g. "3/10".
        text.text = points.ToString() +"/" + maxPoints.ToString();

        // Runs after the count is written, so the win text replaces it. If maxPoints is 0 this
        // shows at once.
        if (points == maxPoints)
            text.text = "YOU WIN";
	}
}
