// A stand-in for the Unity engine, with only the members that src/ and example/Host.cs call. It
// does no rendering, physics or sound: it keeps the state that the host reads and prints.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    public static void Destroy(Object target)
    {
        GameObject.scene.Remove(target as GameObject);
    }
}

public class GameObject : Object
{
    public static List<GameObject> scene = new List<GameObject>();
    public Transform transform = new Transform();
    List<Component> components = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component
    {
        return components.OfType<T>().FirstOrDefault();
    }

    // Calls the method, public or not, on each component that has it, as Unity does.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
            {
                method.Invoke(component, value == null ? null : new object[] { value });
            }
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public Transform transform { get { return gameObject.transform; } }

    public AudioSource audio { get { return GetComponent<AudioSource>(); } }

    public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

    public T GetComponent<T>() where T : Component
    {
        return gameObject.GetComponent<T>();
    }
}

public class MonoBehaviour : Component
{
}

public class Transform
{
    public Vector3 position;
    public Vector3 localScale = new Vector3(1, 1, 1);
}

public struct Vector3
{
    public static readonly Vector3 right = new Vector3(1, 0, 0);
    public static readonly Vector3 left = new Vector3(-1, 0, 0);
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator +(Vector3 a, Vector3 b)
    {
        return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static Vector3 operator /(Vector3 a, float divisor)
    {
        return new Vector3(a.x / divisor, a.y / divisor, a.z / divisor);
    }
}

public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }
}

public class Sprite : Object
{
}

public class SpriteRenderer : Component
{
    public Sprite sprite;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collider2D : Component
{
}

public class AudioSource : Component
{
    public bool isPlaying;

    public void Play()
    {
        isPlaying = true;
    }
}

public enum KeyCode
{
    A,
    D,
    Space
}

public static class Input
{
    // The names of the keys held this frame, filled by the host.
    public static HashSet<string> held = new HashSet<string>();

    public static bool GetKey(KeyCode key)
    {
        return held.Contains(key.ToString());
    }
}

public static class Application
{
    public static string loadedLevelName;
    public static bool hasQuit;

    // No scenes are written, so loading a level only records its name.
    public static void LoadLevel(string name)
    {
        loadedLevelName = name;
    }

    public static void Quit()
    {
        hasQuit = true;
    }
}
