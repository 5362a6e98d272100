using LittleEmpire2;
using config;
using view;

/// <summary>
/// One row of a hero's artifact list: an artifact type for a hero, and whether it can be had
/// (Status 1) or not (0).
/// </summary>
public class ArtifactSingleItemData
{
	public long targetHeroID;
	public PBHeroArtifactConf ArtifactConf;
	public int Status;

	/// <summary>
	/// Level of the held artifact of this type; -1 when none is held.
	/// </summary>
	public int GetLevel()
	{
		PBViewHeroArtifact held = App.Game.DataSysMgr.DataSysUser.ViewUser.artifacts.Find(e => e.gid == ArtifactConf.gid);
		return held == null ? -1 : held.level;
	}

	public int GetConfQuality()
	{
		return ArtifactConf.quality;
	}
}
