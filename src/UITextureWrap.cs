/*
 * UITexture that loads its texture by file name through the app's resource manager. Before
 * OnStart, a set name is only recorded; OnStart then applies it, or defaultTextureName when none
 * was set. After that, each new name loads at once. Loading unloads the previous texture first,
 * and Release drops both material and texture.
 */
using System.Timers;
using UnityEngine;

[AddComponentMenu("NGUI/UI/UITextureWrap")]
[ExecuteInEditMode]
public class UITextureWrap : UITexture
{
    public bool autoResize = false;
    public string defaultTextureName;
    public ElapsedEventHandler finishHandler;

    bool init = false;
    bool texFileChanged = false;
    string texFileName;

    Texture2D texture;

    public string textureFileName
    {
        get
        {
            return texFileName;
        }
        set
        {
            // Null or empty names are ignored, so the current texture stays.
            if (value == string.Empty || value == null || value.Length == 0)
            {
                return;
            }

            texFileName = value;
            texFileChanged = true;


            if(init) {
                LoadTexture(texFileName);
            }
        }
    }

    protected override void OnStart() 
    {
        // The default name goes through the setter, and is used only when no name was set earlier.
        if(defaultTextureName != null && !texFileChanged)
        {
            // init is still false here, so the setter only records the name, and the load happens
            // just below.
            textureFileName = defaultTextureName;
        }

        if(texFileChanged) {
            texFileChanged = false;
            LoadTexture(texFileName);   
        }
        

		init=true;
    }

    private void LoadTexture(string name)
    {
        if (material == null)
        {
            Shader shader = Shader.Find("Unlit/Transparent Colored");
            material = new Material(shader);
            material.color = Color.white;
        }

        if (texture != null)
        {
            // The previous texture is unloaded before its replacement is loaded.
            Resources.UnloadAsset(texture);
            texture = null;
        }
        texture = LittleEmpire2.App.ResourceMgr.LoadRes(name) as Texture2D;
        
        if (null == texture){
            return;
        }

        material.mainTexture = texture;
        

        if (autoResize)
        {
            MakePixelPerfect();
        }

        if (finishHandler != null)
        {
            // Called with a null sender and null arguments, and only after a successful load.
            finishHandler.Invoke(null, null);
        }
    }

    public void Release() {
        material = null;
        if (texture != null)
        {
            Resources.UnloadAsset(texture);
            texture = null;
        }
    }
}
