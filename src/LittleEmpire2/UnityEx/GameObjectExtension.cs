namespace LittleEmpire2.UnityEx
{
    using System.Collections.Generic;
    using UnityEngine;

    public static class GameObjectExtension
    {
        public static T EnsureComponent<T>(this GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            return (component != null) ? component : go.AddComponent<T>();
        }

        /// <summary>
        /// The children leave the parent at once and are destroyed at the end of the frame, so a
        /// grid refilled in the same frame holds only the new ones.
        /// </summary>
        public static void RemoveAllChildren(this GameObject go)
        {
            foreach (GameObject child in go.GetAllChildren())
            {
                if (child.transform.parent == go.transform)
                {
                    child.transform.parent = null;
                    Object.Destroy(child);
                }
            }
        }

        /// <summary>
        /// Every object below go, at any depth and active or not.
        /// </summary>
        public static List<GameObject> GetAllChildren(this GameObject go)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (Transform transform in go.GetComponentsInChildren<Transform>(true))
            {
                if (transform != go.transform)
                {
                    list.Add(transform.gameObject);
                }
            }
            return list;
        }

        public static T[] GetAllComponentsInChildren<T>(this GameObject go)
        {
            return go.GetComponentsInChildren<T>(true);
        }

        public static void SetLayerRecursively(this GameObject go, int layer)
        {
            foreach (Transform transform in go.GetComponentsInChildren<Transform>(true))
            {
                transform.gameObject.layer = layer;
            }
        }

        /// <summary>
        /// Shows a particle effect on the layer of the camera that draws it.
        /// </summary>
        public static void EnableParticleEffect(this GameObject go, string layerName)
        {
            go.SetLayerRecursively(LayerMask.NameToLayer(layerName));
            go.SetActive(true);
        }

        public static void AddToParent(this GameObject go, GameObject parent, bool resetTransform)
        {
            go.transform.parent = parent.transform;
            if (resetTransform)
            {
                go.transform.ResetLocalTRS();
            }
        }
    }
}
