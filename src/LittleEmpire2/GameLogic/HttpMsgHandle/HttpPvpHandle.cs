/*
 * Receives server replies to PvP ranking and opponent-search requests and copies the returned
 * entries into the battle data system, which BattleListFrame then redraws. Both filled handlers
 * follow the same order. They check the common success flag, clear the matching collection, refill
 * it from the response, and only then call BattleListFrame.Instance.Refresh(). A failed reply
 * therefore leaves the earlier lists and the screen untouched.
 */
using rpc;
using view;
using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    class HttpPvpHandle
    {
        public HttpPvpHandle()
        {

        }


        public static void HandleGetPVPRegionRankResponse(PBBaseMessage msg)
        {
        }

        public static void HandleGetPVPTopRankResponse(PBBaseMessage msg)
        {
            Logger.Log("HandleGetPVPTopRankResponseHandleGetPVPTopRankResponse");
            PBGetPVPTopRankMessage getPVPTopRank = msg.getPVPTopRank;
            // On failure nothing is cleared or refreshed, so the previously shown top list stays
            // as it was.
            if (getPVPTopRank.commonResponse.success)
            {
                DataSysBattleList ds = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysBattle) as DataSysBattleList;
                // The list is emptied first so that it holds exactly the entries of this response,
                // keyed by each rank item's id.
                ds.TopListInfos.Clear();
                foreach (PBViewPVPRankItem topRankItem in getPVPTopRank.response.topRankItems)
                {
                    TopListItemInfo info = new TopListItemInfo();
                    info.TopItem = topRankItem;
                    ds.TopListInfos.Add(info.TopItem.id, info);
                }

                BattleListFrame.Instance.Refresh();
            }
        }
        public static void HandleArenaPVPFightResponse(PBBaseMessage msg)
        {
        }

        public static void HandleArenaPVPExerciseResponse(PBBaseMessage msg)
        {
        }

        public static void HandleFindPVPOpponentResponse(PBBaseMessage msg)
        {
            Logger.Log("HandleFindPVPOpponentResponseHandleFindPVPOpponentResponse");
            PBFindPVPOpponentMessage resp = msg.findPVPOpponent;
            if (resp.commonResponse.success)
            {
                DataSysBattleList ds = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysBattle) as DataSysBattleList;
                ds.BattleItemInfos.Clear();

                DataSysUser dataUser = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysUser) as DataSysUser;
                foreach (PBViewPVPOpponent item in resp.response.opps)
                {
                    BattleItemInfo info = new BattleItemInfo();
                    info.Opponent = item;
                    // Self is set by comparing the opponent's user id with the logged-in user's
                    // id, so the current player can be told apart in the list.
                    if (info.Opponent.userSimple.id == dataUser.ViewUser.userInfo.id)
                    {
                        info.Self = true;
                    }
                    else
                    {
                        info.Self = false;
                    }
                    // Only the first entry for a user id is kept. A later entry with the same id
                    // is dropped with a warning rather than overwriting the first or throwing.
                    if (!ds.BattleItemInfos.ContainsKey(info.Opponent.userSimple.id))
                    {
                        ds.BattleItemInfos.Add(info.Opponent.userSimple.id, info);
                    }
                    else
                    {
                        Logger.LogWarning("key exsit!!!");
                    }
                }

                BattleListFrame.Instance.Refresh();
            }
        }

        public static void HandleSpyUserHeroResponse(PBBaseMessage msg)
        {
        }

    }//class

}//end namespace
