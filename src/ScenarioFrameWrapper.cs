using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the scenario dialogue: one line at a time; Next shows the following line, and after
/// the last one (or on Skip) the scenario ends with ScenarioFinishMsg.
/// </summary>
public class ScenarioFrameWrapper : MonoBehaviour
{
	public UILabel LineLabel;
	private ScenarioConfig config;
	private int line;

	void Play(ScenarioConfig config)
	{
		this.config = config;
		line = -1;
		OnNext();
	}

	void OnNext()
	{
		line++;
		if (line < config.ScenarioLines.Count)
		{
			LineLabel.text = MultilanguageMgr.GetMutiText(config.ScenarioLines[line]);
		}
		else
		{
			App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new GUIMsg("ScenarioFinishMsg"));
		}
	}
}
