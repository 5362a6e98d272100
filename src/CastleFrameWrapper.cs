using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the castle: the player's name and level, and the castle's (the city's) level.
/// </summary>
public class CastleFrameWrapper : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel LevelLabel;
	public UILabel CityLevelLabel;

	void RefreshUI(CastleFrame frame)
	{
		PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
		NameLabel.text = user.userInfo.name;
		// The player level is held from 0 and shown from 1.
		LevelLabel.text = string.Format(MultilanguageMgr.GetMutiText("castle_level"), user.level + 1);
		CityLevelLabel.text = string.Format(MultilanguageMgr.GetMutiText("castle_city_level"), user.cityLevel);
	}
}
