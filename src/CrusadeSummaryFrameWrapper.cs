using System.Text;
using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the crusade summary: the stage reached of all stages, the crusade coins, and each hero that fought with
/// the hp it has left, or fallen.
/// </summary>
public class CrusadeSummaryFrameWrapper : MonoBehaviour
{
	public UILabel StageLabel;
	public UILabel CoinLabel;
	public UILabel HeroesLabel;

	void RefreshUI(CrusadeSummaryFrame frame)
	{
		PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
		PBViewCrusade crusade = user.crusade;
		StageLabel.text = string.Format(MultilanguageMgr.GetMutiText(crusade.finalFinished ? "crusade_summary_finished" : "crusade_summary_stage"), crusade.currentStage, crusade.opponets.Count);
		CoinLabel.text = user.crusadeCoin.ToString();
		StringBuilder text = new StringBuilder();
		for (int i = 0; i + 2 < crusade.fightedHeros.Count; i += 3)
		{
			string name = ((GlobalType)crusade.fightedHeros[i]).GetName(0);
			text.AppendLine(crusade.deadHeros.Contains(crusade.fightedHeros[i]) ? string.Format(MultilanguageMgr.GetMutiText("crusade_summary_dead"), name) : string.Format(MultilanguageMgr.GetMutiText("crusade_summary_hp"), name, crusade.fightedHeros[i + 1]));
		}
		HeroesLabel.text = text.ToString();
	}
}
