using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Wrapper of the raid entrance: a button for each difficulty of each event instance ("Level" + its type + "_" + the
/// difficulty) with its name and the plays left today; pressing one asks the server for its first wave, which the reply
/// enters.
/// </summary>
public class EventAdventureFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject LevelTemplate;
	private readonly List<GameObject> levels = new List<GameObject>();

	void RefreshUI(EventAdventureFrame frame)
	{
		DataSysEventAdventure raids = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_EVENT_ADVENTURE) as DataSysEventAdventure;
		levels.ForEach(Destroy);
		levels.Clear();
		foreach (EventInstanceConfig instance in App.Game.ConfigureMgr.Cfg.eventInstanceConf)
		{
			foreach (EventInstanceLevelConfig level in instance.Levels.FindAll(e => e.Wave == 0))
			{
				EventInstanceConfig config = instance;
				int difficulty = level.Difficulty;
				string text = string.Format(MultilanguageMgr.GetMutiText("raid_level"), MultilanguageMgr.GetMutiText(instance.NameID), difficulty, raids.GetLeftCount(instance.Type));
				levels.Add(UIUtils.AddButton(Grid, LevelTemplate, "Level" + instance.Type + "_" + difficulty, text, go => Prepare(config, difficulty)));
			}
		}
		Grid.Reposition();
	}

	void Prepare(EventInstanceConfig instance, int difficulty)
	{
		Battle3DState.RaidInstanceDifficulty = difficulty;
		Battle3DState.CurrRaidInstanceLevelConfig = instance.GetLevelConfig(difficulty, 0);
		App.Game.GUIFrameMgr.PushStoreFrame();
		HttpBattleSender.RaidInstancePrepareRequest(instance.Type, difficulty, 0);
	}
}
