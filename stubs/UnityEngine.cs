// A plain stand-in for Unity, the host of src/'s scripts: only the members they call.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Color(float r, float g, float b, float a)
{
    public static Color red => new(1, 0, 0, 1);
    public static Color blue => new(0, 0, 1, 1);

    public static Color Lerp(Color a, Color b, float t)
    {
        t = Math.Clamp(t, 0, 1);
        return new(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
    }
}

public record struct Rect(float x, float y, float width, float height);
public class GUIStyle;
public class Collider;
public record WaitForSeconds(float seconds);

public static class Time { public static float time; }
public static class Screen { public static int width = 1920, height = 1080; }

public static class GUI
{
    public static Color backgroundColor, contentColor;
    /// <summary>
    /// Returns nothing, unlike Unity's GUI.Button, which returns true when clicked.
    /// </summary>
    public static void Button(Rect position, string text) => Console.WriteLine($"Button {position} {text} {backgroundColor}");
    public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine($"Label {position} {text}");
}

public class GameObject
{
    static readonly List<GameObject> scene = [];
    public string tag;

    public GameObject(string tag)
    {
        this.tag = tag;
        scene.Add(this);
    }

    /// <summary>
    /// An undefined tag gives null here, where Unity throws.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
}

public class MonoBehaviour
{
    readonly List<(IEnumerator routine, float until)> waits = [];

    public void StartCoroutine_Auto(IEnumerator routine)
    {
        if (routine.MoveNext())
            waits.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
    }

    // Called by the host once a frame, after Update.
    public void ResumeCoroutines()
    {
        foreach (var wait in waits.ToArray())
            if (Time.time >= wait.until && waits.Remove(wait))
                StartCoroutine_Auto(wait.routine);
    }

    /// <summary>
    /// A missing method throws here, where Unity only logs an error.
    /// </summary>
    public void SendMessage(string name, params object[] args) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
}
