using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.ObjPool
{
    /// <summary>
    /// Keeps released models hidden by resource name, so the next object of the same model takes one
    /// instead of loading it again.
    /// </summary>
    public class GameObjectPool
    {
        private Dictionary<string, Stack<GameObject>> objs = new Dictionary<string, Stack<GameObject>>();

        /// <summary>
        /// A taken model is shown again with its rotation and scale reset. Models that a scene
        /// change destroyed are passed over.
        /// </summary>
        public GameObject Get(string key)
        {
            Stack<GameObject> stack;
            if (objs.TryGetValue(key, out stack))
            {
                while (stack.Count > 0)
                {
                    GameObject go = stack.Pop();
                    if (go != null)
                    {
                        go.transform.localRotation = Quaternion.identity;
                        go.transform.localScale = Vector3.one;
                        go.SetActive(true);
                        return go;
                    }
                }
            }
            return null;
        }

        public void Put(string key, GameObject go)
        {
            Stack<GameObject> stack;
            if (!objs.TryGetValue(key, out stack))
            {
                stack = new Stack<GameObject>();
                objs.Add(key, stack);
            }
            go.SetActive(false);
            go.transform.parent = null;
            stack.Push(go);
        }

        public void Clear()
        {
            foreach (Stack<GameObject> stack in objs.Values)
            {
                foreach (GameObject go in stack)
                {
                    GameObject.Destroy(go);
                }
            }
            objs.Clear();
        }
    }
}
