/*
 * Builds the recommended-artifacts tab for a hero. It reads the hero's recommended artifact gids
 * from the warrior config, wraps each one with the hero id and an availability status, sorts the
 * results, and returns them in a non-generic ArrayList for the list view.
 */
using System.Collections;
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Core;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.Base.Util;
using view;
using App = LittleEmpire2.App;


//推荐
class RecommandTabStrategy : TabStrategy
{
    public System.Collections.ArrayList FilterData(long heroid)
    {
        System.Collections.ArrayList listdatas = new System.Collections.ArrayList();

        DataSysUser userData = App.Game.DataSysMgr.DataSysUser;
        int userLevel = userData.ViewUser.level;

        view.PBViewHero heroData = LittleEmpire2.GameLogic.ConfigureMgr.GetHeroView(heroid);
        config.PBWarriorItemConf warriorConf = App.Game.ConfigureMgr.GetWarriorConf(heroData.gid);

        List<int> recommendList = new List<int>();
        // Copies the gids in order, so a duplicate gid produces a duplicate row.
        warriorConf.recommendArt.ForEach(e =>
        {
            recommendList.Add(e);
        });

        //武将推荐带上的全部属性
        List<ArtifactSingleItemData> recommandDatas = new List<ArtifactSingleItemData>();
        recommendList.ForEach(gid =>
        {
            var conf = App.Game.ConfigureMgr.GetArtifactConf(gid);
            ArtifactSingleItemData singleData = new ArtifactSingleItemData();
            singleData.targetHeroID = heroid;
            singleData.ArtifactConf = conf;
            // Status is 1 when the artifact's showLevel is at or below the user level, or else
            // when a scroll fragment for it exists; otherwise it is 0. For example, showLevel 20
            // with user level 15 and no fragment gives 0.
            if (conf.showLevel <= userLevel)
            {
                singleData.Status = 1;
            }
            else
            {
                if (GameLogicUtil.HaveScrollFragmentForArtifact(conf))
                {
                    singleData.Status = 1;
                }
                else
                    singleData.Status = 0;
            }
            recommandDatas.Add(singleData);
        });

        // Compares by Status first, breaks ties by GetLevel, and then by GetConfQuality.
        recommandDatas.Sort(new CompareChain<ArtifactSingleItemData>(true)
           .Add((ArtifactSingleItemData data) =>
           {
               return data.Status;
           }, false)
           .Add((ArtifactSingleItemData data) =>
           {
               return data.GetLevel();
           }, false)
           .Add((ArtifactSingleItemData data) =>
           {
               return data.GetConfQuality();
           }, false)
           );

        recommandDatas.ForEach(e => listdatas.Add(e));
        return listdatas;
    }
}
