using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using view;

/// <summary>
/// Wrapper of the formation slots (slot 0 keeps the last fight's formation, so they start at 1):
/// each shows how many warriors it holds. A tap saves the board into the slot (open type 0) or
/// puts the slot's formation on the board (open type 1), and closes the frame.
/// </summary>
public class FormationFrameWrapper : MonoBehaviour
{
	public UILabel TitleLabel;
	public GameObject[] Slots;
	public UILabel[] SlotLabels;
	private int openType;

	void InitUI(int type)
	{
		openType = type;
		TitleLabel.text = MultilanguageMgr.GetMutiText("formation_title_" + type);
		DataSysFormantion formation = App.Game.DataSysMgr.GetDataSys(DataSysCode.FORMATION_SYS) as DataSysFormantion;
		for (int i = 0; i < Slots.Length; i++)
		{
			int slot = i + 1;
			PBViewLayout layout = formation.LoadFormation(slot);
			SlotLabels[i].text = layout == null ? string.Format(MultilanguageMgr.GetMutiText("formation_slot_empty"), slot)
				: string.Format(MultilanguageMgr.GetMutiText("formation_slot"), slot, layout.layout.Count / 4);
			UIEventListener.Get(Slots[i]).onClick = go => OnSlot(slot);
		}
	}

	void OnSlot(int slot)
	{
		if (openType == 0)
		{
			(App.Game.DataSysMgr.GetDataSys(DataSysCode.FORMATION_SYS) as DataSysFormantion).SaveFormationToDisk(slot, false, null, string.Empty);
		}
		else
		{
			(App.Game.GameStateMgr.ActiveState as Battle3DState).LoadFormation(slot);
		}
		App.Game.GUIFrameMgr.DeActive(GUIFrameID.FormationFrame);
	}
}
