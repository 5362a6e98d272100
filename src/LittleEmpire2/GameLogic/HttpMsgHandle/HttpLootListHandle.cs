using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using rpc;
using view;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// The loot fight's reply, kept as the arena fight's is: the summary and rewards (the fragment taken on a win) for the
    /// result screen, and the playback for the battle to replay.
    /// </summary>
    internal class HttpLootListHandle
    {
        public static void HandleArenaGrabFightResponse(PBBaseMessage msg)
        {
            PBArenaGrabFightMessage message = msg.arenaGrabFight;
            if (message.commonResponse.success)
            {
                BattleResultFrame.Summary = message.response.summary;
                BattleResultFrame.rewards.Clear();
                foreach (PBViewReward r in message.response.reward)
                {
                    BattleResultFrame.rewards.Add(r.type);
                    BattleResultFrame.rewards.Add(r.count);
                    BattleResultFrame.rewards.Add(r.level);
                }
                if (App.Game.GameStateMgr.ActiveState is Battle3DState)
                {
                    (App.Game.GameStateMgr.ActiveState as Battle3DState).CachePlaybackAsset(message.response.playback);
                }
            }
        }
    }
}
