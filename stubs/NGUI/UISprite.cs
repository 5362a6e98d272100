// Stand-in for UISprite (NGUI): a sprite from an atlas; holds the atlas and sprite name.
using UnityEngine;

public class UISprite : UIBasicSprite
{
    [SerializeField]
    private UIAtlas mAtlas;
    [SerializeField]
    private string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }
}
