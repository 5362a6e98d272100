using System.Collections;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using view;

/// <summary>
/// A quality tab: the player's artifacts of one quality colour, in the order they are held.
/// </summary>
class OtherTabStrategy : TabStrategy
{
	private ArtifactQualityColor color;

	public OtherTabStrategy(ArtifactQualityColor color)
	{
		this.color = color;
	}

	public ArrayList FilterData(long heroId)
	{
		ArrayList list = new ArrayList();
		foreach (PBViewHeroArtifact artifact in App.Game.DataSysMgr.DataSysUser.ViewUser.artifacts)
		{
			if ((ArtifactQualityColor)artifact.GetConfQuality() == color)
			{
				list.Add(new ArtifactSingleItemData { targetHeroID = heroId, ArtifactConf = App.Game.ConfigureMgr.GetArtifactConf(artifact.gid), Status = 1 });
			}
		}
		return list;
	}
}
