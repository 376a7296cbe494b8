// Stand-in for the Unity engine: the members that src/ and the start use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Q = System.Numerics.Quaternion;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 zero;
}

public record struct Vector3(float x, float y, float z)
{
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
}

public record struct Quaternion(Q q)
{
    public static Quaternion identity = new(Q.Identity);
    public static Quaternion Euler(float x, float y, float z) => new(Q.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new(Q.Slerp(a.q, b.q, t));
}

public static class Mathf
{
    public const float Deg2Rad = MathF.PI / 180;
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Time
{
    public static float deltaTime;
}

public class Transform
{
    public Vector3 localPosition;
    public Quaternion localRotation = Quaternion.identity;
}

public class GameObject : List<Component> { }

public class Component
{
    public GameObject gameObject = new();
    public Transform transform = new();
    public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Calls only this component's non-public method and throws if none exists; Unity calls it on
    /// every MonoBehaviour of the object.
    /// </summary>
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class Rigidbody : Component
{
    public Vector3 velocity;
}
