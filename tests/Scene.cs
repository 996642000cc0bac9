using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene and a clean game state: every static field of the scripts
/// back at its type's default, arrays emptied at their length.
/// </summary>
public abstract class Scene
{
    protected Scene()
    {
        Host.Clear();
        foreach (var type in typeof(INICIO).Assembly.GetTypes())
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!field.IsInitOnly && !field.IsLiteral)
                    field.SetValue(null, field.FieldType.IsArray ? Array.CreateInstance(field.FieldType.GetElementType(), ((Array)field.GetValue(null)).Length)
                        : field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
    }

    /// <summary>An object with a BoxCollider, a trigger unless said otherwise.</summary>
    protected static GameObject Make(string name, bool trigger = true)
    {
        var made = new GameObject(name);
        made.AddComponent<BoxCollider>().isTrigger = trigger;
        return made;
    }

    protected static void Meet(GameObject a, GameObject b)
    {
        Host.Contact(a.GetComponent<BoxCollider>(), b.GetComponent<BoxCollider>());
    }

    protected static void Part(GameObject a, GameObject b)
    {
        Host.Part(a.GetComponent<BoxCollider>(), b.GetComponent<BoxCollider>());
    }

    protected static void Frames(int count)
    {
        for (var i = 0; i < count; i++)
            Host.Frame(0.5f);
    }
}
