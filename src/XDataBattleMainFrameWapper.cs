/*
 * Collects every scene reference the battle screen needs, all assigned in the Inspector. These
 * cover control buttons, both players' head info and wall bars, skill heads, rune slots, the boss
 * bar and the skill-name popups. It has no logic of its own beyond Awake, which registers this
 * GameObject with the CodeUpdateManager singleton under the component's runtime type name.
 */
using UnityEngine;

public class XDataBattleMainFrameWapper : MonoBehaviour
{
	public GameObject SmallControlBoard;
	public GameObject ShowOrHideSprite;
	public GameObject FromationBoard;
	public GameObject SoldierPanel;
	public GameObject ConfirmButton;
	public GameObject QuitButton;
	public GameObject SkipBattleButton;
	public GameObject SpeedUpButton;
	public GameObject PlayPlaybackButton;
	public GameObject EnemyHeadInfoObject;
	public GameObject UserHeadInfoObject;
	public UILabel SpeedUpLabel;
	public UILabel LeftUserLevel;
	public UILabel RightUserLevel;
	public UISprite LeftUserIcon;
	public UISprite RightUserIcon;
	public UILabel LeftUserName;
	public UILabel RightUserName;
	/// <summary>
	/// Typed as XDataProgressBarView, so the Inspector accepts only objects carrying that component
	/// for the two wall bars.
	/// </summary>
	public XDataProgressBarView LeftWall;
	public XDataProgressBarView RightWall;
	public GameObject ConfirmLayOutButton;
	/// <summary>
	/// Array fields keep the order set in the Inspector, so any code that indexes WarriorObjects,
	/// spellHeads or GoSpellEffects relies on that order.
	/// </summary>
	public GameObject[] WarriorObjects;
	public GameObject[] spellHeads;
	public GameObject[] GoSpellEffects;
	public GameObject MainPlane;
	public Camera myCamera;
	public GameObject viewOther;
	public GameObject PlayBackQuit;
	public GameObject Surrender;
	public UILabel FightCapLeft;
	public UILabel FightCapRight;
	public GameObject AutoSkill;
	public GameObject AutoSkillActive;
	public GameObject AutoSkillLockIcon;
	public TweenPosition LeftArrow;
	public TweenPosition RightArrow;
	/// <summary>
	/// Each rune slot is an XDataLotteryItem, which gives direct access to its Icon, NumText and
	/// LvText without a GetComponent lookup.
	/// </summary>
	public XDataLotteryItem[] SelectedRunes;
	public GameObject GoIndictorRune;
	public GameObject Indicator;
	public GameObject[] Locks;
	public GameObject[] Adds;
	public GameObject ChallengeObj;
	public GameObject GoNextPvEObj;
	public GameObject SkillGuide;
	public GameObject KillLabel;
	public GameObject KillItemObj;
	public UILabel KillItemNum;
	public GameObject ScoreItemObj;
	public UILabel ScoreItemNum;
	public UILabel WaveNumLabel;
	public UILabel WaveComeLabel;
	public GameObject ProgressObj;
	public UISprite ProgressHead;
	public GameObject DefenderObj;
	public UILabel DefenderName;
	public UILabel DefenderSign;
	public UISprite DefenderIcon;
	public GameObject KOAnime;
	public GameObject FinishAnime;
	public GameObject BossRoot;
	public GameObject BossHpBar;
	public UILabel BossName;
	public UILabel BossHPLabel;
	public UISprite BossIcon;
	public GameObject SkillNameParent;
	public GameObject SkillNameItem;
	public GameObject SkillNameParentLeft;
	public GameObject SkillNameParentRight;
	public GameObject SkillNameSmallItem;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
