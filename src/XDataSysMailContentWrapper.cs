/*
 * Holds a system mail view's title, sender, date, content and attachment-status labels, the
 * attachment widgets, content panel and frame, and an obtain button. It registers on Awake.
 */
using UnityEngine;

public class XDataSysMailContentWrapper : MonoBehaviour
{
	public UILabel TitleLabel;
	public UILabel FromLabel;
	public UILabel DateLabel;
	public UILabel ContentLabel;
	public UILabel AttachmentStatusMsgLabel;
	public UISprite FavoriteIcon;
	public GameObject AttachmentItemObj;
	public GameObject AttachmentGrid;
	public GameObject AttachmentView;
	public UIPanel ContentPanel;
	public UISprite ContentFrame;
	public UISprite Icon;
	public GameObject ObtainBtn;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
