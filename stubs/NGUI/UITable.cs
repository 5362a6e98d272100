// Stand-in for UITable (NGUI): lays its active children out in rows of 'columns' (0: one row), each cell sized by the child's widget, on Start and when asked.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
    public int columns;
    public Vector2 padding = Vector2.zero;
    private bool mReposition;

    public bool repositionNow
    {
        set { mReposition = value; }
    }

    private void Reposition()
    {
        mReposition = false;
        List<Transform> list = new List<Transform>();
        foreach (Transform t in transform.children)
        {
            if (!t.destroyed && t.gameObject.activeSelf)
            {
                list.Add(t);
            }
        }
        float x = 0f;
        float y = 0f;
        float rowHeight = 0f;
        for (int i = 0; i < list.Count; i++)
        {
            if (columns > 0 && i > 0 && i % columns == 0)
            {
                x = 0f;
                y -= rowHeight + padding.y * 2f;
                rowHeight = 0f;
            }
            UIWidget w = list[i].GetComponent<UIWidget>();
            list[i].localPosition = new Vector3(x + padding.x, y - padding.y, list[i].localPosition.z);
            // Each cell advances by this child's own widget width, while NGUI measures all widgets
            // under the child and aligns each column to its widest cell.
            x += (w != null ? w.width : 0) + padding.x * 2f;
            rowHeight = Mathf.Max(rowHeight, w != null ? w.height : 0);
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
