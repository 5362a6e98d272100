// Stand-in for UIWidget (NGUI): a drawable rectangle with colour and size; nothing is drawn.
using UnityEngine;

public class UIWidget : UIRect
{
    [SerializeField]
    private Color mColor = Color.white;
    [SerializeField]
    private int mWidth = 100;
    [SerializeField]
    private int mHeight = 100;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = Mathf.Clamp01(value); }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = value < 2 ? 2 : value; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value < 2 ? 2 : value; }
    }

    /// <summary>
    /// Empty here, while NGUI marks the widget's geometry for rebuilding on its panel.
    /// </summary>
    public void SetDirty()
    {
    }

    private void Start()
    {
        OnStart();
    }

    protected virtual void OnStart()
    {
    }
}
