/*
 * Builds an avatar model synchronously. The named prefab is loaded and instantiated at the origin,
 * and each skinned mesh material is switched to a custom unlit shader through MaterialModifier. A
 * shadow child and a box collider are added before the model is parented and handed to the owner
 * as its Go.
 */
using LittleEmpire2.Base.ResMgr;
using UnityEngine;
using LittleEmpire2.LogicTriggerSystem;
using System;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class AvatarLoader : LogicObjLoader
    {
        public AvatarLoader(long guid, int type):
            base(guid, type, false)
        {
        }        

        override public void Load(LoaderParam param)
        {
            SingleObjectLoaderParam param0 = param as SingleObjectLoaderParam;
            UnityEngine.Object modelPrefab = App.ResourceMgr.LoadRes(param0.resName);
            GameObject model = (GameObject)GameObject.Instantiate(modelPrefab);
            model.transform.position = Vector3.zero;
            MaterialModifier.ModifySkinnedMeshMaterial(model, delegate(Material material)
            {
                material.shader = Shader.Find("Custom/Unlit");
            });
            InitShadow(model);
            AddBoxCollider(model, true);

            if(param0.parent != null)
            {
                // Parenting happens after the shadow and collider setup; with no parent the model
                // stays at the scene root.
                model.transform.parent = param0.parent;
            }
            owner.Go = model;
        }

        private void InitShadow(GameObject go)
        {
            UnityEngine.Object shadowPrefab = App.ResourceMgr.LoadRes("shadow");
            GameObject shadow = (GameObject)GameObject.Instantiate(shadowPrefab, go.transform.position, Quaternion.identity);
            shadow.transform.parent = go.transform;
            shadow.transform.localPosition = Vector3.zero;
            // The shadow is flattened: (1.5, 0.001, 1.5) times 4 gives a local scale of (6, 0.004,
            // 6).
            shadow.transform.localScale = new Vector3(1.5f, 0.001f, 1.5f) * 4;
        }
    }
}
