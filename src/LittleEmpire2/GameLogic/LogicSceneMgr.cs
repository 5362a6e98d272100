using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.ObjPool;
using LittleEmpire2.GameLogic.Operation;
using UnityEngine;

namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// The logic objects of the current scene, the camera that looks at them and the operation that
    /// takes the player's input. Models of released battle characters wait in the battle pool,
    /// which outlives the scene.
    /// </summary>
    public class LogicSceneMgr
    {
        private static GameObjectPool battlePool = new GameObjectPool();

        private List<LogicObj> objs = new List<LogicObj>();
        private GameCamera camera = new GameCamera();
        private OperationMgr operationMgr;
        private view.PBAllianceWarStatus allianceWarStatus;

        public static GameObjectPool BattlePool
        {
            get { return battlePool; }
        }

        public GameCamera Camera
        {
            get { return camera; }
        }

        /// <summary>
        /// The operation that is replaced is released, so it stops listening for input.
        /// </summary>
        public OperationMgr OperationMgr
        {
            get { return operationMgr; }
            set
            {
                if (operationMgr != null && operationMgr != value)
                {
                    operationMgr.Release();
                }
                operationMgr = value;
            }
        }

        public void AddLogicObj(LogicObj obj)
        {
            objs.Add(obj);
        }

        public void RemoveLogicObj(LogicObj obj)
        {
            objs.Remove(obj);
        }

        public List<LogicObj> GetLogicObjsByType(int type)
        {
            return objs.FindAll(obj => obj.Type == type);
        }

        /// <summary>
        /// The first object of the type that the match accepts; the match is not asked again after
        /// it says yes.
        /// </summary>
        public LogicObj FindLogicObj(int type, Predicate<LogicObj> match)
        {
            return objs.Find(obj => obj.Type == type && match(obj));
        }

        public void DestroyLogicObj(long guid)
        {
            LogicObj obj = objs.Find(o => o.Guid == guid);
            if (obj != null)
            {
                obj.Release(true);
            }
        }

        public void DestroyLogicObjsByType(int type)
        {
            foreach (LogicObj obj in GetLogicObjsByType(type))
            {
                obj.Release(true);
            }
        }

        public void Clear()
        {
            foreach (LogicObj obj in objs.ToArray())
            {
                obj.Release(true);
            }
        }

        /// <summary>
        /// Every battle object still in the scene (warriors, weapons, board heroes, boss grids)
        /// goes, its model back to the battle pool.
        /// </summary>
        public void ClearBattlePool()
        {
            for (int type = LogicObjType.BATTLE_WARRIOR; type <= (int)EObjType.EBOSS_GRID; type++)
            {
                DestroyLogicObjsByType(type);
            }
        }

        /// <summary>
        /// Destroys the pooled models, so nothing of the last battle is held.
        /// </summary>
        public static void AvoidMemLeak()
        {
            battlePool.Clear();
        }

        /// <summary>
        /// Where the ray through the screen point meets the ground (y = 0).
        /// </summary>
        public Vector3 GetTerrainInsect(Vector2 screenPos)
        {
            Ray ray = camera.UnityCamera.ScreenPointToRay(new Vector3(screenPos.x, screenPos.y, 0f));
            return ray.origin + ray.direction * (-ray.origin.y / ray.direction.y);
        }

        /// <summary>
        /// The building whose work ends first, or null when no building has work left.
        /// </summary>
        public LogicObj GetMinLeftTimeBuilding()
        {
            LogicObj building = null;
            int minLeft = int.MaxValue;
            foreach (LogicObj obj in GetLogicObjsByType(LogicObjType.BUILDING))
            {
                SampleBuildingDataComp comp = obj.GetComp(LogicObjComp.ECompType.BuildingData) as SampleBuildingDataComp;
                if (comp.BuildingData.timeLeft > 0 && comp.BuildingData.timeLeft < minLeft)
                {
                    minLeft = comp.BuildingData.timeLeft;
                    building = obj;
                }
            }
            return building;
        }

        /// <summary>
        /// Takes the red tint off buildings that were marked as not placeable.
        /// </summary>
        public void ResetForbiddenBuilding()
        {
            foreach (LogicObj obj in GetLogicObjsByType(LogicObjType.BUILDING))
            {
                MaterialModifier modifier = obj.Go != null ? obj.Go.GetComponent<MaterialModifier>() : null;
                if (modifier != null)
                {
                    modifier.SetColor(Color.white);
                }
            }
        }

        /// <summary>
        /// Keeps the alliance war status that the alliance building's icon shows.
        /// </summary>
        public void SetAllianceStateIcon(view.PBAllianceWarStatus warStatus)
        {
            allianceWarStatus = warStatus;
        }
    }
}
