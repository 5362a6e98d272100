using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the world map: the normal and the elite entries, each opening the level map in its mode; the elite
/// entry takes no press while the elite levels are locked.
/// </summary>
public class BigMapFrameWrapper : MonoBehaviour
{
	public UIButton EliteButton;

	void InitUI(BigMapFrame frame)
	{
		DataSysAdventure adventure = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE) as DataSysAdventure;
		EliteButton.isEnabled = !adventure.IsEliteInstanceLocked();
	}

	void OnNormal()
	{
		Open(InstanceMode.Normal);
	}

	void OnElite()
	{
		Open(InstanceMode.Elite);
	}

	void Open(InstanceMode mode)
	{
		InstanceMapFrame.Instance.Mode = mode;
		App.Game.GUIFrameMgr.DeActive(GUIFrameID.InstanceMapFrame, false);
		App.Game.GUIFrameMgr.Active(GUIFrameID.InstanceMapFrame);
	}
}
