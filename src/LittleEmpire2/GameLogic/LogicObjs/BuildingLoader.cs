/*
 * Loads a building from three assets (a mesh prefab, a main texture and a lightmap texture), each
 * requested through ResourceMgr.GetAsset with its own callback. Each callback stores its object,
 * sets its flag and calls ResReadyNotify. ResReadyNotify builds the building only once all three
 * flags are set, in whatever order they arrive. The instance gets the lightmapped shader and
 * textures and a box collider sized from its renderers or the config footprint. It is then
 * parented under the transform given to the constructor, and wide buildings loaded asynchronously
 * also play a dust effect.
 */
using LittleEmpire2.Base.ResMgr;
using UnityEngine;
using System;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.LogicTriggerSystem;
using config;
using LittleEmpire2.GameLogic.LogicObjs.Building;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class BuildingLoader : LogicObjLoader
    {
        private bool meshLoaded;
        private bool texLoaded;
        private bool lmtexLoaded;

        private string meshName;
        private string textureName;
        private string lmtextureName;

        private UnityEngine.Object meshObj;
        private UnityEngine.Object textureObj;
        private UnityEngine.Object lmtexObj;

        private config.PBBuildingConf conf;
        private bool playDust = false;
        private Transform parentTransform;
        public BuildingLoader(long guid, int type, int buildingType, Transform parentTransform):
            base(guid, type, false)
        {
            // conf is looked up once by building type and supplies the width and height used for
            // the load size, the dust effect and the collider.
            conf = App.Game.ConfigureMgr.GetBuildingConf(buildingType);
            this.parentTransform = parentTransform;
        }
        
        override public void Load(LoaderParam param)
        {
            BuildingLoaderParam param0 = param as BuildingLoaderParam;

            this.meshName = param0.meshName;
            this.textureName = param0.texName;
            this.lmtextureName = param0.lmtexName;

            // The flags are reset on every Load, so a second Load waits for all three of its own
            // assets.
            meshLoaded = false;
            texLoaded = false;
            lmtexLoaded = false;

            // The footprint sum is passed to every GetAsset call; for example, a 4 by 3 building
            // gives 7.
            int size = (conf.width + conf.height);

            // Dust plays only for asynchronous loads of buildings whose width is greater than 3.
            if (param.isAsyncLoad && conf.width > 3)
            {
                playDust = true;
            }

            App.ResourceMgr.GetAsset(meshName + ".prefab", meshName + ".prefab", new ResListener(OnLoadMeshPrefab, string.Empty), param.isAsyncLoad, 1, size);
            App.ResourceMgr.GetAsset(textureName + ".png", textureName + "_tex", new ResListener(OnLoadTexture, string.Empty), param.isAsyncLoad, 1, size);
            App.ResourceMgr.GetAsset(lmtextureName + ".png", lmtextureName + "_tex", new ResListener(OnLoadlmTexture, string.Empty), param.isAsyncLoad, 1, size);
        }

        private void ResReadyNotify()
        {
            if(owner == null)
            {
                return;
            }
            // A callback that receives null returns without setting its flag, so this check never
            // passes for that load.
            if (meshLoaded && texLoaded && lmtexLoaded)
            {
                // With no parent to attach to, the owner is released instead of building the
                // object.
                if (parentTransform == null)
                {
                    owner.Release(true);
                    return;
                }
                GameObject go = (GameObject)GameObject.Instantiate(meshObj);
                Texture tex = textureObj as Texture;
                Texture lmtex = lmtexObj as Texture;
                MeshRenderer render = go.GetComponentInChildren<MeshRenderer>();
                if (render != null)
                {
                    SetMaterial(render, tex, lmtex);
                    AddCollider(go, conf);
                }
                // Assigning transform.parent keeps the world scale by changing localScale;
                // restoring the saved value keeps the prefab's own local scale under the new
                // parent.
                Vector3 temp = go.transform.localScale;
                go.transform.parent = parentTransform;
                go.transform.localScale = temp;
                owner.Go = go;
				if(playDust == true)
				{
					// width / 2 is integer division, so a width of 5 gives 2.
					SampleBuildingSelectedState.PlayDustEffect(go.transform, conf.width / 2);
				}
            }
        }

        private static void SetMaterial(MeshRenderer render, Texture tex, Texture lmtex)
        {
            if (render != null)
            {
                // sharedMaterial is edited in place, so every renderer that uses this material
                // gets the same shader and textures.
                Material material = render.sharedMaterial;
                material.shader = Shader.Find("Custom/Lightmapped/Diffuse");
                material.SetTexture("_MainTex", tex);
                material.SetTexture("_LightMap", lmtex);
                material.SetColor("_Color", Color.white);
            }
        }

        private void OnLoadMeshPrefab(UnityEngine.Object Obj, string param)
        {
            if(null == Obj)
            {
                return;
            }

            meshObj = Obj;
            meshLoaded = true;
            
            ResReadyNotify();
        }

        private void OnLoadTexture(UnityEngine.Object Obj, string param)
        {
            if (null == Obj)
            {
                return;
            }

            textureObj = Obj;
            texLoaded = true;

            ResReadyNotify();
        }

        private void OnLoadlmTexture(UnityEngine.Object Obj, string param)
        {
            if (null == Obj)
            {
                return;
            }

            lmtexObj = Obj;
            lmtexLoaded = true;

            ResReadyNotify();
        }

        private void AddCollider(GameObject go, config.PBBuildingConf conf)
        {
            BoxCollider col = AddBoxCollider(go, true);
            // When the root has no MeshRenderer, the collider is fitted to the union of all child
            // renderer bounds.
            if (go.GetComponent<MeshRenderer>() == null)
            {
                MeshRenderer[] meshRenderers = go.GetComponentsInChildren<MeshRenderer>();
                if (meshRenderers != null)
                {
                    // Starting from a zero-size box at the root's position keeps the root's pivot
                    // inside the bounds.
                    Bounds meshBounds = new Bounds(go.transform.position, Vector3.zero);
                    foreach (MeshRenderer render in meshRenderers)
                    {
                        meshBounds.Encapsulate(render.bounds);
                    }
                    Vector3 min = go.transform.InverseTransformPoint(meshBounds.min);
                    Vector3 max = go.transform.InverseTransformPoint(meshBounds.max);
                    Vector3 scale = max - min;
                    col.center = (min + max) / 2;
                    // min and max are converted into local space separately, so under rotation or
                    // negative scale a component of max - min can be negative; Abs keeps each size
                    // positive.
                    col.size = new Vector3(Math.Abs(scale.x), Math.Abs(scale.y), Math.Abs(scale.z));
                }
            }
            else
            {
                Vector3 temp = col.size;
                // With a renderer on the root, the x and z extents are widened to at least the
                // config width and height: size (2, 3, 2) with width 4 and height 3 becomes (4, 3,
                // 3).
                col.size = new Vector3(Math.Max(conf.width, temp.x), temp.y, Math.Max(conf.height, temp.z));
            }
        }
    }
}
