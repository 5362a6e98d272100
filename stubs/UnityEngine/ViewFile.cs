// Stand-in for Unity's prefab assets (Unity engine): reads a view file (JSON) into a prefab, an object tree outside the scene.
//
// A view file is one object: { "name": "Bag", "active": true, "layer": 5, "localPosition": [0, 0, 0], "localRotation": [0, 0, 0],
// "localScale": [1, 1, 1], "components": [ { "type": "UILabel", "text": "Hello", "color": "#FFCC00" }, ... ], "children": [ ... ] }.
// Every key is optional. A component names its class in "type" (simple or full name, looked up in every loaded assembly);
// its other keys set fields (any visibility) or properties of that name. Values: numbers, strings, booleans, enum names or
// numbers, [x, y(, z(, w))] for vectors, euler angles for a Quaternion, [r, g, b(, a)] or "#RRGGBB(AA)" for a Color, arrays for
// arrays and Lists, { ... } for a plain class, and for engine objects a reference: "Path/Inside/File" (relative to the file's
// root object, "" for the root itself) or { "ref": "Path", "component": "UILabel" } or { "asset": "Other/View" } (another
// Resources path). A reference to a GameObject gives the object; to a component type, that component of the object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class ViewFile
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        private static int assemblyCount;

        internal static GameObject Load(string file)
        {
            JsonDocumentOptions options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), options))
            {
                List<(object, JsonElement)> pending = new List<(object, JsonElement)>();
                GameObject root = Build(doc.RootElement, null, pending);
                if (!doc.RootElement.TryGetProperty("name", out _))
                {
                    root.name = Path.GetFileNameWithoutExtension(file);
                }
                foreach ((object target, JsonElement e) in pending)
                {
                    SetMembers(target, e, root);
                }
                return root;
            }
        }

        private static GameObject Build(JsonElement e, Transform parent, List<(object, JsonElement)> pending)
        {
            GameObject go = new GameObject(e.TryGetProperty("name", out JsonElement n) ? n.GetString() : "GameObject", true);
            if (parent != null)
            {
                go.transform.mParent = parent;
                parent.children.Add(go.transform);
            }
            foreach (JsonProperty p in e.EnumerateObject())
            {
                switch (p.Name)
                {
                    case "active":
                        go.SetActive(p.Value.GetBoolean());
                        break;
                    case "layer":
                        go.layer = p.Value.GetInt32();
                        break;
                    case "localPosition":
                        go.transform.localPosition = (Vector3)Value(p.Value, typeof(Vector3), null);
                        break;
                    case "localRotation":
                        go.transform.localRotation = (Quaternion)Value(p.Value, typeof(Quaternion), null);
                        break;
                    case "localScale":
                        go.transform.localScale = (Vector3)Value(p.Value, typeof(Vector3), null);
                        break;
                    case "components":
                        foreach (JsonElement c in p.Value.EnumerateArray())
                        {
                            string name = c.GetProperty("type").GetString();
                            Type t = FindType(name);
                            if (t == null || !typeof(Component).IsAssignableFrom(t))
                            {
                                Debug.LogWarning("View file: unknown component type " + name);
                                continue;
                            }
                            pending.Add((t == typeof(Transform) ? go.transform : go.AddComponent(t), c));
                        }
                        break;
                    case "children":
                        foreach (JsonElement c in p.Value.EnumerateArray())
                        {
                            Build(c, go.transform, pending);
                        }
                        break;
                }
            }
            return go;
        }

        internal static Type FindType(string name)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (assemblies.Length != assemblyCount)
            {
                assemblyCount = assemblies.Length;
                types.Clear();
                foreach (Assembly a in assemblies)
                {
                    Type[] all;
                    try
                    {
                        all = a.GetTypes();
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        all = Array.FindAll(ex.Types, t => t != null);
                    }
                    foreach (Type t in all)
                    {
                        if (typeof(Object).IsAssignableFrom(t))
                        {
                            types.TryAdd(t.FullName, t);
                            types.TryAdd(t.Name, t);
                        }
                    }
                }
            }
            return types.TryGetValue(name, out Type found) ? found : null;
        }

        private static void SetMembers(object target, JsonElement e, GameObject root)
        {
            foreach (JsonProperty p in e.EnumerateObject())
            {
                if (p.Name == "type" && target is Component)
                {
                    continue;
                }
                try
                {
                    SetMember(target, p.Name, p.Value, root);
                }
                catch (Exception ex)
                {
                    Debug.LogWarning("View file: can't set " + target.GetType().Name + "." + p.Name + ": " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets any field, public or private, or any writable property found on the class or its
        /// bases; Unity's serializer, by contrast, saves only public fields and fields marked
        /// SerializeField, and never properties.
        /// </summary>
        private static void SetMember(object target, string name, JsonElement v, GameObject root)
        {
            const BindingFlags all = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (Type k = target.GetType(); k != null; k = k.BaseType)
            {
                FieldInfo f = k.GetField(name, all);
                if (f != null)
                {
                    f.SetValue(target, Value(v, f.FieldType, root));
                    return;
                }
                PropertyInfo p = k.GetProperty(name, all);
                if (p != null && p.CanWrite)
                {
                    p.SetValue(target, Value(v, p.PropertyType, root));
                    return;
                }
            }
            throw new MissingMemberException("no such field or property");
        }

        private static object Value(JsonElement v, Type t, GameObject root)
        {
            if (v.ValueKind == JsonValueKind.Null)
            {
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            if (t == typeof(string))
            {
                return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            }
            if (t == typeof(bool))
            {
                return v.GetBoolean();
            }
            if (t.IsEnum)
            {
                return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString(), true) : Enum.ToObject(t, v.GetInt64());
            }
            if (t.IsPrimitive || t == typeof(decimal))
            {
                return Convert.ChangeType(v.GetDouble(), t, CultureInfo.InvariantCulture);
            }
            if (t == typeof(Color) && v.ValueKind == JsonValueKind.String)
            {
                string hex = v.GetString().TrimStart('#');
                uint c = uint.Parse(hex.Length == 6 ? hex + "FF" : hex, NumberStyles.HexNumber);
                return new Color((c >> 24) / 255f, (c >> 16 & 255) / 255f, (c >> 8 & 255) / 255f, (c & 255) / 255f);
            }
            if (t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Quaternion) || t == typeof(Color))
            {
                float[] a = new float[] { 0f, 0f, 0f, t == typeof(Color) ? 1f : 0f };
                int i = 0;
                foreach (JsonElement x in v.EnumerateArray())
                {
                    a[i++] = (float)x.GetDouble();
                }
                if (t == typeof(Vector2))
                {
                    return new Vector2(a[0], a[1]);
                }
                if (t == typeof(Vector3))
                {
                    return new Vector3(a[0], a[1], a[2]);
                }
                if (t == typeof(Vector4))
                {
                    return new Vector4(a[0], a[1], a[2], a[3]);
                }
                return t == typeof(Quaternion) ? (object)Quaternion.Euler(a[0], a[1], a[2]) : new Color(a[0], a[1], a[2], a[3]);
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                return Reference(v, t, root);
            }
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                List<object> items = new List<object>();
                foreach (JsonElement x in v.EnumerateArray())
                {
                    items.Add(Value(x, et, root));
                }
                IList list = t.IsArray ? Array.CreateInstance(et, items.Count) : (IList)Activator.CreateInstance(t);
                for (int i = 0; i < items.Count; i++)
                {
                    if (t.IsArray)
                    {
                        list[i] = items[i];
                    }
                    else
                    {
                        list.Add(items[i]);
                    }
                }
                return list;
            }
            // Builds any plain class, through a non-public constructor if need be; Unity
            // serializes a custom class field only when that class is marked System.Serializable.
            object o = Activator.CreateInstance(t, true);
            SetMembers(o, v, root);
            return o;
        }

        private static Object Reference(JsonElement v, Type t, GameObject root)
        {
            Object o;
            string component = null;
            JsonElement r = v;
            if (v.ValueKind == JsonValueKind.String || v.TryGetProperty("ref", out r))
            {
                string path = r.GetString();
                Transform tr = path == "" ? root.transform : root.transform.Find(path);
                if (tr == null)
                {
                    throw new ArgumentException("no object at path '" + path + "'");
                }
                o = tr.gameObject;
            }
            else
            {
                string path = v.GetProperty("asset").GetString();
                o = typeof(Component).IsAssignableFrom(t) || t == typeof(GameObject) || t == typeof(Object) ? Resources.Load(path) : Resources.Load(path, t);
            }
            if (v.ValueKind == JsonValueKind.Object && v.TryGetProperty("component", out JsonElement c))
            {
                component = c.GetString();
            }
            if (o is GameObject go && (component != null || typeof(Component).IsAssignableFrom(t)))
            {
                Type ct = component != null ? FindType(component) : t;
                return ct == null ? null : go.GetComponent(ct);
            }
            return o;
        }
    }
}
