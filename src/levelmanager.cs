/*
 * Loads a level by its name, or quits the running application.
 */
using UnityEngine;

public class levelmanager : MonoBehaviour {

    public void levelLoad(string name)
    {
        Application.LoadLevel(name);
    }
    public void Quit()
    {
        Application.Quit();
    }

}
