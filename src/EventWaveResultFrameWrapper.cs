using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of a cleared raid wave: the wave coming (shown from 1), its time limit and the score this wave gained.
/// </summary>
public class EventWaveResultFrameWrapper : MonoBehaviour
{
	public UILabel WaveLabel;
	public UILabel ScoreLabel;

	void RefreshUI(EventWaveResultFrame frame)
	{
		WaveLabel.text = string.Format(MultilanguageMgr.GetMutiText("raid_next_wave"), frame.Wave + 1, frame.NextTime);
		ScoreLabel.text = string.Format(MultilanguageMgr.GetMutiText("raid_score_gain"), frame.ScoreGain);
	}
}
