/*
 * Alliance-war variant of the arena battle state. It keeps the arena's scene and flow, but takes
 * the opponent's gender and right-hand icon from DataSysAlliance.CurrentOpponentUser and sends the
 * saved formation through the alliance fight message.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using view;
using LBE.Data;
using LittleEmpire2.GameLogic.LogicObjs;
using TreeNodeHelper;
using config;
using LittleEmpire2.Base.Net;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class BattleAllianceBattleState : LittleEmpire2.GameLogic.GameState.BattleArenaState
{
    public BattleAllianceBattleState() : base()
    {
    }

    public override int GetOpponentGender()
    {
        return DataSysAlliance.CurrentOpponentUser.sex;
    }

    public override BattleMainFrameWapper.IconData GetRightIconData()
    {
        // The level shown is one above the stored value, so a stored 4 displays as 5.
        return new BattleMainFrameWapper.IconData()
        {
            Visible = true,
            Icon = UIUtils.GetUserIcon(DataSysAlliance.CurrentOpponentUser.icon),
            Name = DataSysAlliance.CurrentOpponentUser.name,
            level = DataSysAlliance.CurrentOpponentUser.level + 1
		};
    }

    public override void OnFight()
    {
        var formationSys = LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FORMATION) as DataSysFormantion;
        // The layout returned by saving the formation, with the same arguments the arena uses,
        // becomes the fight payload.
        var layout = formationSys.SaveFormationToDisk(0, true, null, string.Empty);
        HttpAllianceSender.SendPBAllianceWarFightMessage(DataSysAlliance.CurrentOpponentUser.id, layout);
    }
}
