using System;
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// A scene entity: an id, a type, the GameObject its loader fills in (possibly later), and its
    /// components by slot. Release takes it out of the LogicSceneMgr.
    /// </summary>
    public class LogicObj
    {
        public enum ComponentType
        {
            INFO = 200,
            EFFECT,
            WARRIOR
        }

        private GameObject go;
        private Vector3? localPosition;
        private Action<GameObject> onLoaded;
        private Dictionary<int, LogicObjComp> comps = new Dictionary<int, LogicObjComp>();

        public LogicObj(long guid, int type, LogicObjLoader loader)
        {
            Guid = guid;
            Type = type;
            Loader = loader;
            LogicObjStateMgr = new LogicObjStateMgr(this);
        }

        public long Guid { get; private set; }

        public int Type { get; internal set; }

        public long ServerId { get; set; }

        public LogicObjLoader Loader { get; private set; }

        public LogicObjStateMgr LogicObjStateMgr { get; private set; }

        /// <summary>
        /// The battle pool key of the model; a released object with a key gives its GameObject back
        /// to the pool instead of destroying it.
        /// </summary>
        public string PoolKey { get; set; }

        public GameObject Go
        {
            get { return go; }
            set
            {
                go = value;
                if (go == null)
                {
                    return;
                }
                if (localPosition.HasValue)
                {
                    go.transform.localPosition = localPosition.Value;
                }
                Action<GameObject> call = onLoaded;
                onLoaded = null;
                if (call != null)
                {
                    call(go);
                }
            }
        }

        public Vector3 LocalPosition
        {
            set
            {
                localPosition = value;
                if (go != null)
                {
                    go.transform.localPosition = value;
                }
            }
        }

        /// <summary>
        /// Runs at once when the GameObject is already there, otherwise when the loader sets it.
        /// </summary>
        public void AddOnLoaded(Action<GameObject> call)
        {
            if (go != null)
            {
                call(go);
            }
            else
            {
                onLoaded += call;
            }
        }

        public void AddComp(int type, LogicObjComp comp)
        {
            comp.Owner = this;
            comps[type] = comp;
        }

        public LogicObjComp GetComp(int type)
        {
            LogicObjComp comp;
            comps.TryGetValue(type, out comp);
            return comp;
        }

        public LogicObjComp GetComp(ComponentType type)
        {
            return GetComp((int)type);
        }

        public LogicObjComp GetComp(LogicObjComp.ECompType type)
        {
            return GetComp((int)type);
        }

        public T GetComp<T>(ComponentType type) where T : LogicObjComp
        {
            return GetComp((int)type) as T;
        }

        /// <summary>
        /// Leaves the scene and drops the components. The GameObject reference is kept, so a caller
        /// that released the object only to keep its model (destroyGo false) still finds it in Go.
        /// </summary>
        public void Release(bool destroyGo)
        {
            App.Game.LogicSceneMgr.RemoveLogicObj(this);
            foreach (LogicObjComp comp in comps.Values)
            {
                comp.Release();
            }
            comps.Clear();
            onLoaded = null;
            if (Loader != null)
            {
                Loader.Release();
            }
            if (destroyGo && go != null)
            {
                if (PoolKey != null)
                {
                    LogicSceneMgr.BattlePool.Put(PoolKey, go);
                }
                else
                {
                    GameObject.Destroy(go);
                }
            }
        }
    }
}
