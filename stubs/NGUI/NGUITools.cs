// Stand-in for NGUITools (NGUI): helpers for adding children and (de)activating objects.
using UnityEngine;

public static class NGUITools
{
    // Instantiates prefab under parent with an identity local transform and the parent's layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = prefab != null ? (GameObject)Cloner.Clone(prefab, parent != null ? parent.transform : null, null, null) : new GameObject();
        if (parent != null)
        {
            if (prefab == null)
            {
                go.transform.SetParent(parent.transform, false);
            }
            go.layer = parent.layer;
        }
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        return go;
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        for (Transform t = go != null ? go.transform : null; t != null; t = t.parent)
        {
            T c = t.GetComponent<T>();
            if (c != null)
            {
                return c;
            }
        }
        return null;
    }

    public static bool GetActive(GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }

    public static GameObject GetRoot(GameObject go)
    {
        return go != null ? go.transform.root.gameObject : null;
    }

    // Activating also activates every object below go.
    public static void SetActive(GameObject go, bool state)
    {
        if (go == null)
        {
            return;
        }
        if (state)
        {
            foreach (Transform child in go.transform.children.ToArray())
            {
                SetActive(child.gameObject, true);
            }
        }
        go.SetActive(state);
    }
}
