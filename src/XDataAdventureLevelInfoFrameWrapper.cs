/*
 * Holds references to the level info screen's labels, buttons and reward frames, and binds its
 * type name and object to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataAdventureLevelInfoFrameWrapper : MonoBehaviour
{
	public UILabel ChallengeCountLabel;
	public UILabel EXLabel;
	public UIButton FightButton;
	public UILabel Goldlabel;
	public UILabel LevelLabel;
	public UILabel NoDropLabel;
	public GameObject[] RewardFrames;
	public UILabel StaminaLabel;
	public GameObject SweepButtonObj;
	public UILabel SweepItemLabel;
	public UILabel SweepLabel;
	public GameObject SweepOnceButtonObj;
	/// <summary>
	/// This field is typed as the avatar holder, which binds itself in its own Awake as well.
	/// </summary>
	public XDataAdventureHeroAvatar HeroAvatar;
	public UIGrid HeroAvatarGrid;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
