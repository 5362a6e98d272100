/*
 * Attaches an existing level-node GameObject to a logic object: the parameter type carries the
 * GameObject, and the loader's Load assigns it to owner.Go without creating anything.
 */
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.ObjPool;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Adventure
{
    public class LevelNodeObjLoaderParam : LoaderParam
    {
        private GameObject gameObject;

        public LevelNodeObjLoaderParam(GameObject levelNodeGameObject)
        {
            gameObject = levelNodeGameObject;
        }

        public GameObject LevelNodeGameObject
        {
            get
            {
                return gameObject;
            }
        }
    }

    public class LevelNodeObjLoader : LogicObjLoader
    {
        public LevelNodeObjLoader(long guid, int type)
            : base(guid, type, false)
        {
        }

        public override void Load(LoaderParam param)
        {
            // Load expects a LevelNodeObjLoaderParam; any other LoaderParam type throws
            // InvalidCastException here.
            LevelNodeObjLoaderParam levelNodeParam = (LevelNodeObjLoaderParam)param;
            owner.Go = levelNodeParam.LevelNodeGameObject;
        }
    }
}
