using System.Text;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using view;

/// <summary>
/// Wrapper of the alliance list screen. IngoreOnce is set when the list was fetched just before the
/// screen opens, so that opening it asks for no list again.
/// </summary>
public class AllianceListFrameWrapper : MonoBehaviour
{
	public static bool IngoreOnce;

	public UILabel ListLabel;

	/// <summary>
	/// One line per alliance of the ranking, in rank order, with its war status.
	/// </summary>
	void RefreshAllianceByRank()
	{
		DataSysAlliance alliances = (DataSysAlliance)App.Game.DataSysMgr.GetDataSys(ESystemType.Alliance);
		StringBuilder text = new StringBuilder();
		for (int i = 0; i < alliances.TempRankList.Count; i++)
		{
			text.AppendLine((i + 1) + ". " + alliances.TempRankList[i].warStatus);
		}
		ListLabel.text = text.ToString();
	}
}
