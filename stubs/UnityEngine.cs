// Stand-in for the Unity engine: only the members called here.
using System;
using System.IO;

namespace UnityEngine;

public class Component { public GameObject gameObject; }
public class MonoBehaviour : Component { }
public class Transform : Component { }
public class Camera : Component { }
public class GUIStyle { }
public struct Vector3 { public float x, y, z; public static Vector3 zero; }
public struct Quaternion { public static Quaternion identity; }
public class Texture2D(int width, int height) { public int width = width, height = height; }
public struct Rect(float x, float y, float width, float height) { public float x = x, y = y, width = width, height = height; }
public static class Screen { public static int width, height; }

public class GameObject
{
    public bool activeSelf = true;
    public readonly Transform transform;
    public GameObject() { transform = AddComponent<Transform>(); }
    public void SetActive(bool value) => activeSelf = value;
    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
}

// Keeps the scale alone.
public struct Matrix4x4
{
    public Vector3 s;
    public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { s = s };
}

public static class GUI
{
    public static Matrix4x4 matrix;
    public static Vector3? tap; // this frame's tap in screen pixels, set by the host

    // Draws nothing; true when the tap lies in the rect as the matrix scales it.
    public static bool Button(Rect r, Texture2D image, GUIStyle style)
    {
        if (tap is not Vector3 p) return false;
        float x = p.x / matrix.s.x, y = p.y / matrix.s.y;
        return x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
    }
}

public static class Application { public static void OpenURL(string url) => Console.WriteLine("open " + url); }

public static class PlayerPrefs
{
    public static int GetInt(string key) => File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : 0;
    public static void SetInt(string key, int value) => File.WriteAllText(key + ".pref", value.ToString());
}

// Stands in for the sign-in service: the answer is the next line of standard input.
public class LocalUser
{
    public void Authenticate(Action<bool> done) { Console.WriteLine("Sign in? (y/n)"); done(Console.ReadLine() == "y"); }
}

public static class Social
{
    public static readonly LocalUser localUser = new LocalUser();
    public static void ShowLeaderboardUI() => Console.WriteLine("leaderboard shown");
}
