// Stand-in for UnityEngine.GameObject (Unity engine): a named node holding components, with activation, lookup and messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isAsset;
        internal bool keepOnLoad;
        private bool mActive = true;
        private readonly Transform mTransform;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            mTransform = new Transform();
            mTransform.Attach(this);
            components.Add(mTransform);
            if (!asset)
            {
                Engine.objects.Add(this);
            }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Transform transform
        {
            get { return mTransform; }
        }

        /// <summary>
        /// Any integer is stored, whereas Unity accepts only layers 0 to 31 and logs an error for
        /// other values.
        /// </summary>
        public int layer { get; set; }

        public bool activeSelf
        {
            get { return mActive; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = mTransform; t != null; t = t.mParent)
                {
                    if (!t.gameObject.mActive)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        internal bool live
        {
            get { return !isAsset && !destroyed; }
        }

        public void SetActive(bool value)
        {
            if (mActive == value)
            {
                return;
            }
            bool before = activeInHierarchy;
            mActive = value;
            if (live && before != activeInHierarchy)
            {
                ActivationChanged(!before);
            }
        }

        internal void ActivationChanged(bool active)
        {
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour mb && !c.destroyed)
                {
                    if (active)
                    {
                        mb.Wake();
                    }
                    else
                    {
                        mb.Sleep(true);
                    }
                }
            }
            foreach (Transform child in mTransform.children.ToArray())
            {
                if (child.gameObject.mActive && activeInHierarchy == active)
                {
                    child.gameObject.ActivationChanged(active);
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (rc.type != null && GetComponent(rc.type) == null)
                {
                    AddComponent(rc.type);
                }
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            components.Add(c);
            if (live && activeInHierarchy && c is MonoBehaviour mb)
            {
                mb.Wake();
            }
            return c;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (!c.destroyed && type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (!c.destroyed && c is T t)
                {
                    return t;
                }
            }
            return default(T);
        }

        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>(false);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.components)
            {
                if (!c.destroyed && c is T t)
                {
                    found.Add(t);
                }
            }
            foreach (Transform child in go.mTransform.children)
            {
                Collect(child.gameObject, includeInactive, found);
            }
        }

        public static GameObject Find(string name)
        {
            bool rooted = name.StartsWith("/");
            string[] parts = name.TrimStart('/').Split(new char[] { '/' }, 2);
            foreach (GameObject go in Engine.objects.ToArray())
            {
                if (go.destroyed || go.name != parts[0] || (rooted && go.mTransform.mParent != null))
                {
                    continue;
                }
                Transform t = parts.Length > 1 ? go.mTransform.Find(parts[1]) : go.mTransform;
                if (t != null && t.gameObject.activeInHierarchy)
                {
                    return t.gameObject;
                }
            }
            return null;
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Engine.Deliver(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }
    }
}
