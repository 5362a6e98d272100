using System.Text;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using config;
using view;

/// <summary>
/// Wrapper of the artifact synthesis screen; currentCombineGid is the artifact it opens on. It
/// shows the artifact, how many of each of its fragments the player holds, and the stamina that
/// looting more of them takes.
/// </summary>
public class ArtifactSynthesisFrameWrapper : MonoBehaviour
{
	public static int currentCombineGid;

	public UILabel NameLabel;
	public UILabel FragmentsLabel;
	public UILabel StaminaLabel;

	void InitUI()
	{
		PBHeroArtifactConf conf = App.Game.ConfigureMgr.GetArtifactConf(currentCombineGid);
		NameLabel.text = conf == null ? string.Empty : MultilanguageMgr.GetMutiText(conf.nameId);
		DataSysUser user = App.Game.DataSysMgr.DataSysUser;
		StringBuilder text = new StringBuilder();
		foreach (PBArtifactFragmentConf fragment in App.Game.ConfigureMgr.Cfg.artifactFragmentConf.FindAll(e => e.artifactGid == currentCombineGid))
		{
			PBViewArtifactFragment held = user.GetArtifactFragment(fragment.gid);
			text.AppendLine(fragment.type + ": " + (held == null ? 0 : held.count));
		}
		FragmentsLabel.text = text.ToString();
		RefreshStamina();
	}

	void RefreshStamina()
	{
		StaminaLabel.text = App.Game.DataSysMgr.DataSysUser.ViewUser.stamina.ToString();
	}
}
