using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the mail box: the ids of the mails the server reported, one a line, or none. This
/// source has no request for a mail's content.
/// </summary>
public class MailUIFrameWrapper : MonoBehaviour
{
	public UILabel ListLabel;

	void RefreshUI(MailUIFrame frame)
	{
		ListLabel.text = MailController.Instance.MailIds.Count == 0 ? MultilanguageMgr.GetMutiText("text_998") : string.Join("\n", MailController.Instance.MailIds.ConvertAll(e => e.ToString()).ToArray());
	}
}
