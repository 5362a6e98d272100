using LittleEmpire2.UnityEx;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Creates the LogicObj it loads for and, unless unmanaged, puts it in the LogicSceneMgr; Load
    /// gives the owner its GameObject. owner turns null when the object is released, so a late
    /// asset is dropped.
    /// </summary>
    public abstract class LogicObjLoader
    {
        protected LogicObj owner;

        public LogicObjLoader(long guid, int type, bool unmanaged)
        {
            owner = new LogicObj(guid, type, this);
            Owner = owner;
            if (!unmanaged)
            {
                App.Game.LogicSceneMgr.AddLogicObj(owner);
            }
        }

        public LogicObj Owner { get; private set; }

        public abstract void Load(LoaderParam param);

        public virtual void Release()
        {
            owner = null;
        }

        /// <summary>
        /// Fits a box to the model's renderers when asked, so the object can be picked.
        /// </summary>
        protected BoxCollider AddBoxCollider(GameObject go, bool fitRenderers)
        {
            BoxCollider col = go.EnsureComponent<BoxCollider>();
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
            if (fitRenderers && renderers.Length > 0)
            {
                Bounds bounds = renderers[0].bounds;
                foreach (Renderer render in renderers)
                {
                    bounds.Encapsulate(render.bounds);
                }
                Vector3 min = go.transform.InverseTransformPoint(bounds.min);
                Vector3 max = go.transform.InverseTransformPoint(bounds.max);
                col.center = (min + max) / 2;
                col.size = max - min;
            }
            return col;
        }
    }
}
