// Stands in for Unity, which does not run here.
global using Vector3 = System.Numerics.Vector3;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public static class Mathf
{
    public static float LerpUnclamped(float a, float b, float t) => a + (b - a) * t;
    extension(Vector3)
    {
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
            Vector3.Distance(current, target) <= maxDistanceDelta
                ? target : current + Vector3.Normalize(target - current) * maxDistanceDelta;
    }
}

public class Component
{
    public Transform transform;
    public bool CompareTag(string tag) => transform.tag == tag;
    public T GetComponent<T>() => (T)(object)transform.components.Find(c => c is T);
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Light : Component { public float intensity; }

public class Transform
{
    public string tag;
    public Vector3 position;
    public Transform parent;
    internal System.Collections.Generic.List<Component> components = [];
    /// <summary>
    /// Does nothing in this stub, whereas Unity turns the transform to face the target.
    /// </summary>
    public void LookAt(Transform target) { }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { transform = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// A name no component defines is skipped silently here; Unity's default SendMessage logs an
    /// error when no receiver exists.
    /// </summary>
    public void SendMessage(string method, object value = null)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(method, Instance | Public | NonPublic)
                ?.Invoke(component, value == null ? null : [value]);
    }
}

public static class Random { public static float value => System.Random.Shared.NextSingle(); }
public static class Time { public static float deltaTime; }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

public static class Application
{
    public static bool isPlaying = true;
    public static void Quit() => isPlaying = false;
}
