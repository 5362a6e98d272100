// Stand-in for UnityEngine.Resources (Unity engine): loads view files <Engine.ResourcesRoot>/<path>.json as prefabs; missing art is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class Resources
    {
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            if (cache.TryGetValue(path, out Object o) && !Object.IsNull(o))
            {
                return o;
            }
            string file = Path.Combine(Engine.ResourcesRoot, path.Replace('\\', '/') + ".json");
            o = File.Exists(file) ? ViewFile.Load(file) : null;
            if (o != null)
            {
                cache[path] = o;
            }
            return o;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string txt = Path.Combine(Engine.ResourcesRoot, path.Replace('\\', '/') + ".txt");
            if (systemTypeInstance == typeof(TextAsset) && File.Exists(txt))
            {
                TextAsset asset = new TextAsset();
                asset.name = Path.GetFileName(path);
                asset.text = File.ReadAllText(txt);
                return asset;
            }
            Object o = Load(path);
            if (o is GameObject go && typeof(Component).IsAssignableFrom(systemTypeInstance))
            {
                return go.GetComponent(systemTypeInstance);
            }
            // A missing asset of a concrete type that is neither a component nor a GameObject (a
            // Material, say) becomes a blank instance, named after the path and cached. Unity's
            // Resources.Load returns null when nothing is found.
            if (o == null && typeof(Object).IsAssignableFrom(systemTypeInstance) && !typeof(Component).IsAssignableFrom(systemTypeInstance)
                && systemTypeInstance != typeof(GameObject) && !systemTypeInstance.IsAbstract)
            {
                o = (Object)Activator.CreateInstance(systemTypeInstance, true);
                o.name = Path.GetFileName(path);
                cache[path] = o;
            }
            return o != null && systemTypeInstance.IsInstanceOfType(o) ? o : null;
        }

        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            List<Object> found = new List<Object>();
            List<GameObject> all = new List<GameObject>(Engine.objects);
            foreach (Object asset in cache.Values)
            {
                if (asset is GameObject go)
                {
                    all.AddRange(Array.ConvertAll(go.GetComponentsInChildren<Transform>(true), t => t.gameObject));
                }
                else if (type.IsInstanceOfType(asset))
                {
                    found.Add(asset);
                }
            }
            foreach (GameObject go in all)
            {
                if (!go.destroyed && type.IsInstanceOfType(go))
                {
                    found.Add(go);
                }
                foreach (Component c in go.components)
                {
                    if (!c.destroyed && type.IsInstanceOfType(c))
                    {
                        found.Add(c);
                    }
                }
            }
            return found.ToArray();
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            // Unloading here only drops the cached entry, so a later Load reads the file again.
            // Unity frees the asset's memory and refuses GameObjects and components with an error.
            foreach (KeyValuePair<string, Object> kv in new List<KeyValuePair<string, Object>>(cache))
            {
                if (ReferenceEquals(kv.Value, assetToUnload))
                {
                    cache.Remove(kv.Key);
                }
            }
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // UnloadUnusedAssets frees nothing here and returns a fresh AsyncOperation, while
            // Unity releases assets that nothing references.
            return new AsyncOperation();
        }

        internal static void ClearCache()
        {
            cache.Clear();
        }
    }
}
