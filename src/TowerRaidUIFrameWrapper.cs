/*
 * Rebuilds the floor buttons from the tower raid config and the player's tower data, then shows
 * the sweeps left and asks the server for the top list, whose reply fills the rank label later. A
 * click on the open floor leads to Fight, which starts a battle only if the server accepts the
 * prepare request. OnSweep reruns RefreshUI after a successful sweep, so the buttons, count and
 * top list catch up.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using view;
using rpc;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Wrapper of the tower raid: a button a floor ("Floor" + its number), cleared, open (the one after the highest cleared)
/// or locked; the open floor's button prepares its fight and enters it. Sweep fights the cleared floors again for
/// their rewards, once for each sweep left today; the top list shows the players by their highest floor.
/// </summary>
public class TowerRaidUIFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject FloorTemplate;
	public UILabel SweepLabel;
	public UILabel SweepRewardLabel;
	public UILabel RankLabel;
	private readonly List<GameObject> floors = new List<GameObject>();

	void RefreshUI(TowerRaidUIFrame frame)
	{
		DataSysTowerRaid tower = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TOWER_RAID) as DataSysTowerRaid;
		floors.ForEach(Destroy);
		floors.Clear();
		foreach (TowerRaidInstanceConfig floor in App.Game.ConfigureMgr.Cfg.towerRaidConf)
		{
			// With a highest cleared floor of 3, floors up to 3 are cleared, floor 4 is open and
			// floors 5 onward are locked. The key picks both the text and whether a click handler
			// is attached.
			string state = floor.InstanceID <= tower.GetMaxFloor() ? "tower_cleared" : (floor.InstanceID == tower.GetMaxFloor() + 1 ? "tower_open" : "tower_locked");
			// This per-iteration copy keeps each click closure on its own floor, however the
			// compiler scopes the foreach variable.
			TowerRaidInstanceConfig config = floor;
			// Only the open floor gets a handler. The cast gives the conditional a delegate type,
			// since a lambda and null have none in common.
			floors.Add(UIUtils.AddButton(Grid, FloorTemplate, "Floor" + floor.InstanceID, string.Format(MultilanguageMgr.GetMutiText(state), floor.InstanceID), state == "tower_open" ? go => Fight(config) : (UIEventListener.VoidDelegate)null));
		}
		Grid.Reposition();
		SweepLabel.text = string.Format(MultilanguageMgr.GetMutiText("tower_sweeps"), tower.GetCurRemainSweepCount());
		HttpTowerRaidSender.SendGetRaidTowerTopRankRequest((req, res) =>
		{
			StringBuilder text = new StringBuilder();
			foreach (PBViewRaidTowerRankItem item in res.getRaidTowerTopRank.response.topRankItems)
			{
				text.AppendLine(string.Format(MultilanguageMgr.GetMutiText("tower_rank"), item.rank, item.user.name, item.floor));
			}
			RankLabel.text = text.ToString();
		});
	}

	void Fight(TowerRaidInstanceConfig floor)
	{
		HttpTowerRaidSender.SendTowerRaidPrepareRequset(floor.InstanceID, (req, res) =>
		{
			if (res.raidTowerPrepare.commonResponse.success)
			{
				// A refused prepare does nothing. On success the floor is stored before the battle
				// starts with the server's playback.
				Battle3DState.CurrTowerRaidInstanceConfig = floor;
				App.Game.GUIFrameMgr.PushStoreFrame();
				Battle3DState.EnterBattle(Battle3DState.EBattleType.eTowerRaid, res.raidTowerPrepare.response.playback);
			}
		});
	}

	void OnSweep()
	{
		HttpTowerRaidSender.SendTowerSweepRequest((req, res) =>
		{
			if (!res.raidTowerSweep.commonResponse.success)
			{
				UICommon.ShowToast(MultilanguageMgr.GetMutiText("tower_no_sweep"), 0f);
				return;
			}
			StringBuilder text = new StringBuilder();
			foreach (PBRaidTowerSweepMessage.PBTowerSweepReward floor in res.raidTowerSweep.response.rewards)
			{
				foreach (PBViewReward reward in floor.reward)
				{
					text.AppendLine(string.Format(MultilanguageMgr.GetMutiText("tower_sweep_reward"), floor.raidGid, ((GlobalType)reward.type).GetName(reward.level), reward.count));
				}
			}
			SweepRewardLabel.text = text.ToString();
			// The frame comes from its Instance because the callback has none of its own. This
			// also sends a new top list request.
			RefreshUI(TowerRaidUIFrame.Instance);
		});
	}
}
