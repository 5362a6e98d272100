/*
 * Holds references to the artifact info screen's labels, buttons, icon and compose-effect grid,
 * and binds its type name and object to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataArtifactInfoFrameWrapper : MonoBehaviour
{
	public UILabel TitleLabel;
	public UILabel LevelLabel;
	public UILabel[] EffectLabels;
	public UISprite[] EffectIcons;
	public UILabel PassiveDescLabel;
	public UILabel InfoLabel;
	public GameObject LeftRightButtonObjs;
	public UIButton MiddleButton;
	public UIButton RightButton;
	public UILabel MiddleButtonLabel;
	public UILabel RightButtonLabel;
	public XDataLotteryItem IconView;
	public GameObject AttriObj;
	public UILabel ComposeEffectLabel;
	public UILabel NoComposeEffectLabel;
	public UIGrid ComposeGrid;
	/// <summary>
	/// This field is typed as the compose-effect holder, which binds itself in its own Awake as
	/// well.
	/// </summary>
	public XDataArtifactComposeEffectItem EffectItem;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
