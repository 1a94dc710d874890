// A plain stand-in for the Unity engine: only what src/ calls, and the host's frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => default;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public struct Quaternion { public static Quaternion identity; }

public enum KeyCode { Space }

/// <summary>
/// Fixed at 0.02 s here, whereas Unity reports each frame's real elapsed time.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }

/// <summary>
/// The key argument is ignored and the host's flag is returned, while Unity checks the given key.
/// </summary>
public static class Input { public static bool space; public static bool GetKeyDown(KeyCode key) => space; }

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public Vector3 position, right = new(1, 0, 0), up = new(0, 1, 0);
    public MonoBehaviour[] components;

    public GameObject(string name, params MonoBehaviour[] components)
    {
        this.name = name;
        this.components = components;
        foreach (var c in components) { c.gameObject = this; c.Send("Start"); }
    }

    public void Translate(Vector3 move) => position += move;

    public static void Frame()
    {
        foreach (var method in new[] { "FixedUpdate", "Update" })
            foreach (var o in scene.ToArray())
                foreach (var c in o.components) c.Send(method);
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public GameObject transform => gameObject;

    public T GetComponent<T>() where T : MonoBehaviour => (T)Array.Find(gameObject.components, c => c is T);

    /// <summary>
    /// Removal here is immediate, while Unity destroys the object at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject o) => GameObject.scene.Remove(o);

    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        GameObject.scene.Add(new(original.name,
            Array.ConvertAll(original.components, c => (MonoBehaviour)c.MemberwiseClone())) { position = position });

    public void Send(string method) =>
        GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
}

// No gravity: the ground would be a scene object.
public class Rigidbody2D : MonoBehaviour
{
    public Vector3 velocity;
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
    void FixedUpdate() => gameObject.position += velocity * Time.deltaTime;
}
