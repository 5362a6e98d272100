using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Wrapper of the end of a raid: cleared, or the title the battle gave its loss, and the rewards, one line each.
/// Confirm closes it and leaves the battle (BattleQuit).
/// </summary>
public class EventAdventrueResultFrameWrapper : MonoBehaviour
{
	public UILabel TitleLabel;
	public UILabel RewardsLabel;

	void RefreshUI(EventAdventrueResultFrame frame)
	{
		Battle3DState battle = App.Game.GameStateMgr.ActiveState as Battle3DState;
		TitleLabel.text = battle.GetBattleManager().Result.IsLeftWin ? MultilanguageMgr.GetMutiText("raid_cleared") : frame.TitleString;
		RewardsLabel.text = UIUtils.GetRewardLines(frame.FightResult.reward);
	}

	void OnConfirm()
	{
		App.Game.GUIFrameMgr.DeActive(GUIFrameID.EventAdventrueResultFrame, false);
		App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new GUIMsg("BattleQuit"));
	}
}
