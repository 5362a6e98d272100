// Stand-in for UITexture (NGUI): a widget showing a texture through a material; holds the material.
using UnityEngine;

public class UITexture : UIBasicSprite
{
    [SerializeField]
    private Material mMaterial;

    public Material material
    {
        get { return mMaterial; }
        set { mMaterial = value; }
    }

    public void MakePixelPerfect()
    {
    }
}
