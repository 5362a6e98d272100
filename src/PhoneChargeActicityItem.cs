using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.HttpMsgSender;
using view;

/// <summary>
/// One step of the phone-credit activity: its text and progress, and a button that completes it.
/// State 1 means the step can be completed.
/// </summary>
public class PhoneChargeActicityItem : MonoBehaviour
{
	public UILabel DescLabel;
	public UILabel ProgressLabel;
	public GameObject Button;
	private int key;

	public void Init(int key, int target, string desc, string progressText, int state, PBViewUserActivity.PBUserExtendData.PBUserActivityEntry entry)
	{
		this.key = key;
		DescLabel.text = MultilanguageMgr.GetMutiText(desc);
		ProgressLabel.text = string.Format(MultilanguageMgr.GetMutiText(progressText), target);
		Button.SetActive(state == 1);
	}

	void OnComplete()
	{
		HttpActivitySender.SendCompletePhoneChargeActivityMessage(key, Button);
	}
}
