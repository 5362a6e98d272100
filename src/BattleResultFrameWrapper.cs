using System.Text;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the fight result: won or lost, the stars, and the rewards (one line each: the name, with its level,
/// and the count). Confirm closes it and leaves the battle (BattleQuit).
/// </summary>
public class BattleResultFrameWrapper : MonoBehaviour
{
	public GameObject WinPanel;
	public GameObject LosePanel;
	public UILabel StarLabel;
	public UILabel RewardsLabel;

	void RefreshUI(BattleResultFrame frame)
	{
		WinPanel.SetActive(BattleResultFrame.Summary.leftWin);
		LosePanel.SetActive(!BattleResultFrame.Summary.leftWin);
		StarLabel.text = new string('*', Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eInstance ? BattleResultFrame.starNum : 0);
		StringBuilder text = new StringBuilder();
		for (int i = 0; i + 2 < BattleResultFrame.rewards.Count; i += 3)
		{
			text.AppendLine(((GlobalType)BattleResultFrame.rewards[i]).GetName(BattleResultFrame.rewards[i + 2]) + " x" + BattleResultFrame.rewards[i + 1]);
		}
		RewardsLabel.text = text.ToString();
	}

	void OnConfirm()
	{
		App.Game.GUIFrameMgr.DeActive(GUIFrameID.BattleResultFrame, false);
		App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new GUIMsg("BattleQuit"));
	}
}
