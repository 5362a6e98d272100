using UnityEngine;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the common dialog: the normal form shows the text with confirm and cancel; the other
/// form shows two icons with their values and two feature buttons. The buttons send the
/// CommonDialog*Msg messages.
/// </summary>
public class CommonDialogFrameWrapper : MonoBehaviour
{
	public UILabel TextLabel;
	public GameObject NormalPanel;
	public GameObject FeaturePanel;
	public UILabel ConfirmLabel;
	public UISprite Icon1;
	public UISprite Icon2;
	public UILabel Value1Label;
	public UILabel Value2Label;
	public UILabel Btn1Label;
	public UILabel Btn2Label;
	public GameObject CloseButton;

	void RefreshUI(CommonDialogFrame frame)
	{
		TextLabel.text = frame.ShowText;
		NormalPanel.SetActive(frame.NormalShow);
		FeaturePanel.SetActive(!frame.NormalShow);
		ConfirmLabel.text = frame.ConfirmText;
		Icon1.spriteName = frame.Icon1;
		Icon2.spriteName = frame.Icon2;
		Value1Label.text = frame.Value1;
		Value2Label.text = frame.Value2;
		Btn1Label.text = frame.Btn1Text;
		Btn2Label.text = frame.Btn2Text;
		CloseButton.SetActive(frame.CloseButton);
	}

	/// <summary>
	/// The values of the two icons change while the dialog is open, for example after a purchase.
	/// </summary>
	void SetValue1(string value)
	{
		Value1Label.text = value;
	}

	void SetValue2(string value)
	{
		Value2Label.text = value;
	}
}
