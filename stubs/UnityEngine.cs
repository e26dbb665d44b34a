// Stands in for the Unity engine: the members the scripts call and the fields a host sets or reads. It draws nothing.
using System;

namespace UnityEngine;

public class Transform
{
    public float rotationX, rotationY, rotationZ;
    public void Rotate(float x, float y, float z) { rotationX += x; rotationY += y; rotationZ += z; }
}

public class MonoBehaviour { public Transform transform = new Transform(); }
public class GameObject { public bool active = true; }
public class Camera { public bool enabled = true; }
public class Texture2D { }
public struct Color { public static Color clear; public float a; }

public struct Rect(float x, float y, float width, float height) { public float x = x, y = y, width = width, height = height; }

public static class Screen { public static int width = 800, height = 600; }
public static class Time { public static float deltaTime = 0.02f; }
public static class Mathf { public static float Clamp01(float value) => Math.Clamp(value, 0, 1); }

public static class Input
{
    // This frame's click, in GUI coordinates (y down), and key.
    public static (float x, float y)? click;
    public static string key;
    public static bool GetKeyDown(string name) => name == key;
}

public static class GUI
{
    public static Color backgroundColor, color = new Color { a = 1 };
    public static int depth;

    /// <summary>
    /// Unlike Unity, which draws the button and reports a click on release, this only tests whether
    /// this frame's click lies inside the rect, right and bottom edges excluded.
    /// </summary>
    public static bool Button(Rect r, Texture2D image) => Input.click is var (x, y)
        && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;

    public static void DrawTexture(Rect position, Texture2D image) { }
}

public static class Application
{
    public static string requestedLevel;
    public static bool quitCalled;
    public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    public static void Quit() { quitCalled = true; Console.WriteLine("Quit"); }
    public static void LoadLevel(string name) { requestedLevel = name; Console.WriteLine("LoadLevel " + name); }
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
