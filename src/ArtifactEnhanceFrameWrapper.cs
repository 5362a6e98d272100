using System.Collections.Generic;
using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.FrameAssistantScript.Artifact;

/// <summary>
/// Wrapper of the artifact enhancement: the artifact's level and xp, the other artifacts to pick as material
/// (the artifact itself left out), and the button that enhances it with the picked ones.
/// </summary>
public class ArtifactEnhanceFrameWrapper : MonoBehaviour
{
	public UILabel LevelLabel;
	public EnhanceInputSelectionContainter Selection;
	public ArtifactListController List;

	private ArtifactEnhanceFrame frame;

	void RefreshUI(ArtifactEnhanceFrame frame)
	{
		this.frame = frame;
		frame.Artifact = App.Game.DataSysMgr.DataSysUser.GetArtifactByID(frame.Artifact.id);
		LevelLabel.text = "Lv." + (frame.Artifact.level + 1) + " EXP " + frame.Artifact.xp;
		Selection.BlockIDs.Clear();
		Selection.BlockIDs.Add(frame.Artifact.id);
		Selection.RemoveAllSelectedEntry();
		List.RefreshData();
	}

	void Enhance()
	{
		if (Selection.SelectedIDs.Count > 0)
		{
			HttpArtifactHandler.EnhanceCallback = response => frame.Refresh();
			HttpArtifactSender.SendEnhanceRequest(frame.Artifact.id, Selection.SelectedIDs.ConvertAll(e => e.ArtifactId));
		}
	}
}
