// Stand-in for UIPanel (NGUI): a widget container with a clip region (centre x, centre y, width, height), kept as set.
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField]
    private Vector4 mClipRegion = new Vector4(0f, 0f, 300f, 200f);

    public Vector4 baseClipRegion
    {
        get { return mClipRegion; }
        set { mClipRegion = value; }
    }

    public void SetRect(float x, float y, float width, float height)
    {
        mClipRegion = new Vector4(x + width * 0.5f, y + height * 0.5f, width, height);
    }

    public void SetDirty()
    {
    }
}
