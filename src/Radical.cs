using System;
using UnityEngine;

public static class Radical
{
    public static void RemoveComponent(GameObject go, Type type)
    {
        Component component = go.GetComponent(type);
        if (component != null)
        {
            UnityEngine.Object.Destroy(component);
        }
    }

    /// <summary>
    /// The index of the first element that matches, or -1.
    /// </summary>
    public static int FindIndex<T>(T[] array, Predicate<T> match)
    {
        return Array.FindIndex(array, match);
    }
}
