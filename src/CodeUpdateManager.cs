using System;
using UnityEngine;

/// <summary>
/// Prefabs carry only XData components (serialized references); each registers here on wake, and
/// bind puts the logic behaviour named after it (the name without "XData") on the same object.
/// </summary>
public class CodeUpdateManager : SingletonMonoBehavior<CodeUpdateManager>
{
    public void bind(string name, GameObject go)
    {
        string logicName = name.Substring("XData".Length);
        Type type = Array.Find(typeof(CodeUpdateManager).Assembly.GetTypes(), t => (t.Name == logicName) && typeof(MonoBehaviour).IsAssignableFrom(t));
        if ((type != null) && (go.GetComponent(type) == null))
        {
            go.AddComponent(type);
        }
    }
}
