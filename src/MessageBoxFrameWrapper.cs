using UnityEngine;

/// <summary>
/// Wrapper of the message box: its text; the OK button sends MessageBoxOkMsg.
/// </summary>
public class MessageBoxFrameWrapper : MonoBehaviour
{
	public UILabel TextLabel;

	void SetText(string text)
	{
		TextLabel.text = text;
	}
}
