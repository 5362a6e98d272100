using System.Collections;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the toast: the text comes after the frame's delay and stays two seconds, then the
/// frame closes. A new toast hides the frame first, which stops the old one.
/// </summary>
public class TipFrameWrapper : MonoBehaviour
{
	public UILabel TextLabel;

	void ShowTip(TipFrame frame)
	{
		TextLabel.text = string.Empty;
		StartCoroutine(Show(frame.Text, frame.Delay));
	}

	IEnumerator Show(string text, float delay)
	{
		yield return new WaitForSeconds(delay);
		TextLabel.text = text;
		yield return new WaitForSeconds(2f);
		App.Game.GUIFrameMgr.DeActive(GUIFrameID.TipFrame, false);
	}
}
