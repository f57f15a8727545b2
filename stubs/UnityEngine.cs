// A plain stand-in for the Unity engine, printing what it would play or show.
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public enum SendMessageOptions { DontRequireReceiver }
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);
    public override string ToString() => $"({x}, {y}, {z})";
}
public record struct Quaternion(Vector3 from, Vector3 to)
{
    /// <summary>
    /// Unlike Unity, which computes a rotation, this stub only stores both vectors.
    /// </summary>
    public static Quaternion FromToRotation(Vector3 from, Vector3 to) => new(from, to);
}
public record struct ContactPoint(Vector3 point, Vector3 normal);
public record Collision(Vector3 relativeVelocity, ContactPoint[] contacts);
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
public class Object
{
    public string name;
    /// <summary>
    /// Unity returns the new clone; this stub returns nothing and only logs.
    /// </summary>
    public static void Instantiate(Object original, Vector3 position, Quaternion rotation) => Debug.Log($"{original.name} at {position}, {rotation}");
    public static void Destroy(Object obj) => Debug.Log(obj.name + " destroyed");
}
public class AudioClip : Object { }
public class MonoBehaviour : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() => (T)gameObject.components.Find(c => c is T);
}
public class AudioSource : MonoBehaviour
{
    public float pitch;
    public void PlayOneShot(AudioClip clip, float volumeScale) => Debug.Log($"{clip.name} at volume {volumeScale}, pitch {pitch}");
}
public class GameObject : Object
{
    static List<GameObject> scene = new();
    internal List<object> components = new();
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake", null);
        return component;
    }
    /// <summary>
    /// Options are ignored here, and unlike Unity the message never reaches child objects, only
    /// this one's components.
    /// </summary>
    public void BroadcastMessage(string methodName, object value, SendMessageOptions options) => components.ForEach(c => Call(c, methodName, value));
    static void Call(object component, string methodName, object value)
    {
        var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
    }
}
