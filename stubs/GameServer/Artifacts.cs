// Stand-in for the game server: artifact enhancement: the materials go and their xp goes to the artifact enhanced.
using System.Collections.Generic;
using System.Linq;
using config;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Artifacts
	{
		/// <summary>
		/// The artifact takes the xp of the materials (their config's base xp, the xp of the levels they passed and
		/// their own) and rises a level for each levelUpXp it fills, up to its top level. Refused when a material is
		/// the artifact itself, worn, or not the player's.
		/// </summary>
		public static void Enhance(Account a, long id, List<long> materials, dynamic r)
		{
			PBViewHeroArtifact artifact = a.City.artifacts.Find(e => e.id == id);
			List<PBViewHeroArtifact> used = a.City.artifacts.FindAll(e => materials.Contains(e.id) && e.id != id && e.heroId == 0);
			if (artifact == null || used.Count == 0 || used.Count != materials.Count)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			foreach (PBViewHeroArtifact e in used)
			{
				PBHeroArtifactConf material = conf.GetArtifactConf(e.gid);
				artifact.xp += material.absorbXp + e.xp + material.levels.FindAll(l => l.level < e.level).ConvertAll(l => l.levelUpXp).Sum();
				a.City.artifacts.Remove(e);
			}
			List<PBArtifactLevelConf> levels = conf.GetArtifactConf(artifact.gid).levels;
			PBArtifactLevelConf level;
			while (artifact.level < levels.Count - 1 && (level = levels.Find(e => e.level == artifact.level)) != null && artifact.xp >= level.levelUpXp)
			{
				artifact.xp -= level.levelUpXp;
				artifact.level++;
			}
			r.commonResponse.city = a.Part(false, true);
		}
	}
}
