// Does the Unity player's part: builds the level as its scene would, then runs a frame for each
// line of standard input and raises the triggers that physics would.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each numbered step in Main leans on GameObject.scene, the shared list that every new GameObject
/// joins in creation order.
/// </summary>
public class Host
{
    static void Main()
    {
        playerMovement player = new GameObject("player").AddComponent<playerMovement>();
        player.PlayerSpeed = 10;
        player.still = new Sprite[] { new Sprite { name = "still" } };
        player.walking = new Sprite[] { new Sprite { name = "walking" } };
        SpriteRenderer renderer = player.gameObject.AddComponent<SpriteRenderer>();
        player.gameObject.AddComponent<Rigidbody2D>();
        // The player's Collider2D is the argument of every trigger message sent below.
        Collider2D collider = player.gameObject.AddComponent<Collider2D>();

        GameObject platform = new GameObject("platform");
        platform.AddComponent<PlatformJump>().player = player;

        Movement background = new GameObject("background").AddComponent<Movement>();
        background.player = player;
        background.transform.position = new Vector3(0, 2, 0);

        Points points = new GameObject("score").AddComponent<Points>();
        points.text = points.gameObject.AddComponent<Text>();
        points.maxPoints = 3;

        Sound sound = new GameObject("sound").AddComponent<Sound>();
        AudioSource audio = sound.gameObject.AddComponent<AudioSource>();
        // All three collectables share the one Sound and Points objects.
        for (int i = 0; i < 3; i++)
        {
            Collectable collectable = new GameObject("collectable").AddComponent<Collectable>();
            collectable.sound = sound;
            collectable.point = points;
        }

        levelmanager menu = new GameObject("menu").AddComponent<levelmanager>();

        // Start is sent only after every field above is set, so each component already sees its
        // references.
        foreach (GameObject gameObject in GameObject.scene)
            gameObject.SendMessage("Start");

        string line;
        // The loop ends when Application.Quit sets hasQuit or standard input reaches its end.
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            // Keys are cleared on each line, so a key is held for one frame only, and a command
            // line holds none.
            Input.held.Clear();
            if (line == "land")
                platform.SendMessage("OnTriggerEnter2D", collider);
            else if (line == "leave")
                platform.SendMessage("OnTriggerExit2D", collider);
            else if (line == "coin")
                GameObject.scene.Find(o => o.GetComponent<Collectable>() != null)?.SendMessage("OnTriggerEnter2D", collider);
            else if (words[0] == "load")
                menu.levelLoad(words[1]);
            else if (line == "quit")
                menu.Quit();
            else
                Input.held.UnionWith(words);

            // Update runs after this frame's input or trigger is in place.
            foreach (GameObject gameObject in GameObject.scene)
                gameObject.SendMessage("Update");

            Console.WriteLine($"player {player.transform.position.x} facing {player.transform.localScale.x}"
                + $" {renderer.sprite.name} jump {player.rigidbody2D.velocity.y} grounded {player.grounded}"
                + $" | {points.text.text}" + (audio.isPlaying ? " sound" : "") + $" | background"
                + $" {background.transform.position.x} {background.transform.position.y} | level {Application.loadedLevelName}");
            // Resetting isPlaying makes " sound" show only on frames where Play was called.
            audio.isPlaying = false;
        }
    }
}
