// Stand-in for UIGrid (NGUI): lays its children out in cells (cellWidth x cellHeight, maxPerLine per line), on Start and when asked.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical
    }

    public Arrangement arrangement;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool sorted;
    public bool hideInactive = true;
    private bool mReposition;

    /// <summary>
    /// Setting false here clears a pending layout, while NGUI's setter ignores false and only acts
    /// on true.
    /// </summary>
    public bool repositionNow
    {
        set { mReposition = value; }
    }

    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform t in transform.children)
        {
            if (!t.destroyed && (!hideInactive || t.gameObject.activeSelf))
            {
                list.Add(t);
            }
        }
        if (sorted)
        {
            list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        }
        return list;
    }

    public void Reposition()
    {
        mReposition = false;
        List<Transform> list = GetChildList();
        for (int i = 0; i < list.Count; i++)
        {
            int line = maxPerLine > 0 ? i / maxPerLine : 0;
            int cell = maxPerLine > 0 ? i % maxPerLine : i;
            float z = list[i].localPosition.z;
            // NGUI's grid can slide children into place with animateSmoothly; here they jump
            // straight to their cells.
            list[i].localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * cell, -cellHeight * line, z)
                : new Vector3(cellWidth * line, -cellHeight * cell, z);
        }
    }

    private void Start()
    {
        Reposition();
    }

    private void Update()
    {
        if (mReposition)
        {
            Reposition();
        }
    }
}
