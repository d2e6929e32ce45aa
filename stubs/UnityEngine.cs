// Stand-in for the Unity engine: only what _OnTooltip, its example and tests call; it keeps state, with no rendering or frame loop.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);

public record struct Color(float r, float g, float b, float a)
{
    public static Color red => new Color(1, 0, 0, 1);
    public static Color green => new Color(0, 1, 0, 1);
    public static Color white => new Color(1, 1, 1, 1);
}

public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

public class Component
{
    public GameObject gameObject;
    public string name => gameObject.name;
}

public class MonoBehaviour : Component { public bool enabled = true; }

public class Transform : Component
{
    internal List<Transform> children = new List<Transform>();
    public Vector3 localScale;
    public void SetParent(Transform parent) => parent.children.Add(this);
}

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    List<Component> components;

    public GameObject(string name, params System.Type[] types)
    {
        this.name = name;
        components = types.Prepend(typeof(Transform)).Select(type => (Component)System.Activator.CreateInstance(type)).ToList();
        components.ForEach(component => component.gameObject = this);
    }

    public Transform transform => GetComponent<Transform>();
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Inactive objects, and all under them, are skipped.
    public T[] GetComponentsInChildren<T>() => !activeSelf ? new T[0] :
        components.OfType<T>().Concat(transform.children.SelectMany(child => child.gameObject.GetComponentsInChildren<T>())).ToArray();

    // As the engine and NGUI's buttons do, calls that method of each script here.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var script in components.OfType<MonoBehaviour>())
        {
            var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}
