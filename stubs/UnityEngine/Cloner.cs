// Stand-in for Unity's object copying behind Object.Instantiate (Unity engine): copies a tree with its components and saved fields.
// A field is copied when Unity would save it: public or [SerializeField], not static, readonly or [NonSerialized], and of a
// savable type (value, string, engine object, [Serializable] class, array or List of these). References to objects inside
// the copied tree point at their copies; other engine objects are shared. Other fields keep their constructor values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        internal static Object Clone(Object original, Transform parent, Vector3? position, Quaternion? rotation, bool keepName = false)
        {
            if (Object.IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                return original.CloneAsset();
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(src, map);
            foreach (KeyValuePair<object, object> kv in map)
            {
                if (kv.Key is Component)
                {
                    CopyFields(kv.Key, kv.Value, kv.Key.GetType(), map, 0);
                }
            }
            root.name = keepName ? src.name : src.name + "(Clone)";
            if (parent != null)
            {
                root.transform.mParent = parent;
                parent.children.Add(root.transform);
            }
            if (position.HasValue)
            {
                root.transform.position = position.Value;
                root.transform.rotation = rotation.Value;
            }
            bool live = parent == null || parent.gameObject.live;
            foreach (Transform t in root.GetComponentsInChildren<Transform>(true))
            {
                t.gameObject.isAsset = !live;
                if (live)
                {
                    Engine.objects.Add(t.gameObject);
                }
            }
            if (live && root.activeInHierarchy)
            {
                root.ActivationChanged(true);
            }
            return (Object)map[original];
        }

        private static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            GameObject go = new GameObject(src.name, true);
            go.layer = src.layer;
            go.SetActive(src.activeSelf);
            map[src] = go;
            map[src.transform] = go.transform;
            foreach (Component c in src.components)
            {
                if (!(c is Transform) && !c.destroyed)
                {
                    Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                    copy.Attach(go);
                    go.components.Add(copy);
                    map[c] = copy;
                }
            }
            foreach (Transform child in src.transform.children)
            {
                if (!child.destroyed)
                {
                    Transform t = CopyTree(child.gameObject, map).transform;
                    t.mParent = go.transform;
                    go.transform.children.Add(t);
                }
            }
            return go;
        }

        internal static bool Saved(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && Savable(f.FieldType);
        }

        private static bool Savable(Type t)
        {
            if (t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
            {
                return true;
            }
            // Arrays of arrays and Lists of Lists count as savable here, but Unity's serializer
            // skips such nested collections.
            if (t.IsArray)
            {
                return Savable(t.GetElementType());
            }
            if (t.IsGenericType)
            {
                return t.GetGenericTypeDefinition() == typeof(List<>) && Savable(t.GetGenericArguments()[0]);
            }
            return t.IsClass && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t);
        }

        private static void CopyFields(object src, object dst, Type type, Dictionary<object, object> map, int depth)
        {
            for (Type k = type; k != null && k != typeof(Object); k = k.BaseType)
            {
                foreach (FieldInfo f in k.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (Saved(f))
                    {
                        f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
                    }
                }
            }
        }

        private static object CopyValue(object v, Dictionary<object, object> map, int depth)
        {
            // A null field of a [Serializable] class stays null in the copy, whereas Unity's
            // serializer gives such a field a new default instance.
            if (v == null || v is string || v is ValueType)
            {
                return v;
            }
            if (v is Object o)
            {
                return map.TryGetValue(o, out object copy) ? copy : o;
            }
            if (v is Array a)
            {
                Array na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                {
                    na.SetValue(CopyValue(a.GetValue(i), map, depth), i);
                }
                return na;
            }
            if (v is IList list)
            {
                IList nl = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in list)
                {
                    nl.Add(CopyValue(e, map, depth));
                }
                return nl;
            }
            if (depth > 7)
            {
                return null;
            }
            object n = Activator.CreateInstance(v.GetType(), true);
            CopyFields(v, n, v.GetType(), map, depth + 1);
            return n;
        }
    }
}
