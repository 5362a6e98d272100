using System.Collections.Generic;
using UnityEngine;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the VIP screen: the player's current VIP level, and a row for each VIP level of the
/// config ("Vip" + the level) with its privileges.
/// </summary>
public class VipInfoFrameWrapper : MonoBehaviour
{
	public UILabel VipLabel;
	public UIGrid Grid;
	public GameObject LevelTemplate;
	private readonly List<GameObject> rows = new List<GameObject>();

	void RefreshUI(VipInfoFrame frame)
	{
		view.PBViewUserVip vip = App.Game.DataSysMgr.DataSysUser.ViewUser.vip;
		VipLabel.text = "VIP " + (vip == null ? 0 : vip.vipLevel);
		rows.ForEach(DestroyImmediate);
		rows.Clear();
		foreach (PBVipConf conf in App.Game.ConfigureMgr.Cfg.vipConf)
		{
			GameObject row = NGUITools.AddChild(Grid.gameObject, LevelTemplate);
			row.name = "Vip" + conf.vipLevel;
			row.SetActive(true);
			List<string> lines = new List<string> { "VIP " + conf.vipLevel, string.Format(MultilanguageMgr.GetMutiText("vip_elite_resets"), conf.elitInstanceCount) };
			if (conf.autoSkill)
			{
				lines.Add(MultilanguageMgr.GetMutiText("vip_auto_skill"));
			}
			if (conf.canSweepRepeatedly)
			{
				lines.Add(MultilanguageMgr.GetMutiText("vip_sweep_repeatedly"));
			}
			row.GetComponent<UILabel>().text = string.Join("\n", lines.ToArray());
			rows.Add(row);
		}
		Grid.Reposition();
	}
}
