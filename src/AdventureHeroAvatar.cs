/*
 * Shows one opponent's head: a hero's sprite comes from its global type, and any other unit's from
 * its warrior config's icon.
 */
using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.UI.Extension;

/// <summary>
/// Head of one opponent shown on the level info screen.
/// </summary>
public class AdventureHeroAvatar : MonoBehaviour
{
	public UISprite Icon;

	void Awake()
	{
		// An XDataAdventureHeroAvatar on the same object, when present, supplies enabled and Icon
		// in place of the serialized ones.
		XDataAdventureHeroAvatar data = GetComponent<XDataAdventureHeroAvatar>();
		if (data != null)
		{
			enabled = data.enabled;
			Icon = data.Icon;
		}
	}

	public void SetData(InstanceLevelConfig.Opponent opponent)
	{
		if (((GlobalType)opponent.Gid).IsHero())
		{
			Icon.SetSpriteNameByGlobalType((GlobalType)opponent.Gid);
		}
		else
		{
			Icon.spriteName = LittleEmpire2.App.Game.ConfigureMgr.GetWarriorConf(opponent.Gid).icon;
		}
	}
}
