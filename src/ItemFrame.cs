using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Extension;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Sits on the frame sprite of an item icon and colours it by the item's quality.
/// </summary>
public class ItemFrame : MonoBehaviour
{
	public void SetItem(int gid, int level)
	{
		SetItemType((GlobalType)gid, false);
	}

	public void SetItemType(GlobalType type, bool gray)
	{
		UISprite sprite = GetComponent<UISprite>();
		sprite.spriteName = UIUtils.GetHeroFrameByQuality(GetQuality(type));
		sprite.SetSpriteInGray(gray);
	}

	/// <summary>
	/// Heroes and souls take the hero's quality, items and artifacts their own; other types have 0.
	/// </summary>
	public static int GetQuality(GlobalType type)
	{
		var conf = App.Game.ConfigureMgr;
		if (type.IsHero())
			return conf.GetWarriorConf((int)type).quality;
		if (type.IsHeroSoul())
			return conf.GetWarriorConf(conf.GetSoulConf((int)type).recruitHeroId).quality;
		if (type.IsItem())
			return conf.GetItemConf((int)type).quality;
		if (type.IsArtifact())
			return conf.GetArtifactConf((int)type).quality;
		return 0;
	}
}
