using config;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Builds the logic objects of the formation board, the battle and a visited city. Character
    /// models come from the battle pool when one of the same model is free, otherwise through
    /// AvatarLoader.
    /// </summary>
    public static class LogicObjFactory
    {
        public static LogicObj CreateTempWarroir(long id, PBWarriorItemConf conf, bool isLeft, int gender)
        {
            LogicObj obj = CreateAvatar(id, LBEObjType.GROUP, conf, gender);
            CharacterDataComp comp = new CharacterDataComp();
            comp.isLeftSide = isLeft;
            obj.AddComp(LogicCompType.CHARACTER_DATA, comp);
            return obj;
        }

        public static LogicObj CreateWarroir(long id, LBE.Warrior warrior, int gender)
        {
            LogicObj obj = CreateAvatar(id, LogicObjType.BATTLE_WARRIOR, App.Game.ConfigureMgr.GetWarriorConf(warrior.Type), gender);
            AddWarriorComps(obj, warrior);
            return obj;
        }

        /// <summary>
        /// The hero already standing on the board becomes the fighting warrior, so its model is not
        /// loaded a second time.
        /// </summary>
        public static void CreateWarroirByTempWarroir(LogicObj temp, LBE.Warrior warrior)
        {
            temp.Type = LogicObjType.BATTLE_WARRIOR;
            AddWarriorComps(temp, warrior);
        }

        /// <summary>
        /// A building of another player's city, at pos under parent, with nothing in progress.
        /// </summary>
        public static LogicObj CreateRemoteBuilding(long id, Vector3 pos, int type, Transform parent, int level, view.PBViewBuilding buildingData)
        {
            BuildingLoader loader = new BuildingLoader(id, LogicObjType.BUILDING, type, parent);
            LogicObj obj = loader.Owner;
            obj.AddComp((int)LogicObjComp.ECompType.BuildingData, new SampleBuildingDataComp(buildingData));
            obj.LogicObjStateMgr.ChangeState(new SampleBuildingNormalState());
            obj.LocalPosition = pos;
            string name = string.Format("Building/{0}_{1}", type, level);
            BuildingLoaderParam param = new BuildingLoaderParam();
            param.meshName = name;
            param.texName = name + "_tex";
            param.lmtexName = name + "_lm";
            loader.Load(param);
            return obj;
        }

        private static LogicObj CreateAvatar(long id, int type, PBWarriorItemConf conf, int gender)
        {
            string resName = string.Format("Character/{0}_{1}", conf.model, gender);
            AvatarLoader loader = new AvatarLoader(id, type);
            LogicObj obj = loader.Owner;
            obj.PoolKey = resName;
            GameObject pooled = LogicSceneMgr.BattlePool.Get(resName);
            if (pooled != null)
            {
                obj.Go = pooled;
            }
            else
            {
                SingleObjectLoaderParam param = new SingleObjectLoaderParam();
                param.resName = resName;
                loader.Load(param);
            }
            return obj;
        }

        private static void AddWarriorComps(LogicObj obj, LBE.Warrior warrior)
        {
            obj.AddComp((int)LogicObj.ComponentType.EFFECT, new EffectComp());
            obj.AddComp((int)LogicObj.ComponentType.WARRIOR, new WarriorComp(warrior));
        }
    }
}
