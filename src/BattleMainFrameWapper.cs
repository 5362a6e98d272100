/*
 * Runs the battle screen's dynamic UI: hero paging, spell heads, fight power, boss HP, kill and
 * wave counters, and the skill-name popups. Awake wires up references and helper components. After
 * that, each battle-phase method (PrepareBattle, StartBattle, ShowChallenge, FinishBattle) starts
 * from HideUI and then turns back on only the controls that Battle3DState.CurrentBattleType
 * allows. Skill names wait in three queues (centre, left and right), and Update shows at most one
 * name per queue at a time. The static IsAutoSkilling flag keeps the player's auto-skill choice
 * between battles and is sent out as a GUIAutoSpellMsg each time it is applied or toggled.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using config;
using view;
using NGUI = NGUITools;
using LittleEmpire2.Base.Util;
using LBE;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using static LittleEmpire2.App.Game;
using LittleEmpire2.Base.AssetsHelper;
using static LittleEmpire2.App;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.PerformanceControl;
using LittleEmpire2.Base.Res;
using LittleEmpire2.GameLogic.Runtime.Battle3DPerformanceSys;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.LogicObjs;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.Operation;
using Assets.Scripts.GameLogic.UI.GUIWapper;

/// <summary>
/// 该控制器是所有动态UI的承载体
/// </summary>
public class BattleMainFrameWapper : MonoBehaviour
{
	#region 常量
	/// <summary>
	/// Number of hero slots on one page; RefreshPage writes WarriorObjects indices 0 to 4, so that
	/// array needs at least this many entries.
	/// </summary>
	const int MAX_WARRIORS_PER_LINE = 5;
	/// <summary>
	/// Compared with LBE.Warrior.Type in UpdateBattleArmy to find the hero whose spells go into the
	/// first three spell-head slots.
	/// </summary>
	const int MAIN_CHARACTER_TYPE = 20000000;
	/// <summary>
	/// Logic object type passed to GetLogicObjsByType in ResetBattle.
	/// </summary>
	const int LOGIC_OBJ_TYPE_CHARACTER = 302;
	/// <summary>
	/// Component id that ResetBattle reads from each object as a CharacterDataComp.
	/// </summary>
	const int COMP_CHARACTER_DATA = 200;
	#endregion
    /// <summary>
    /// Static, so it outlives this frame and carries into the next battle; only OnClickAutoSkill
    /// changes it, and CheckLastAutoUserSkillChoice reapplies it.
    /// </summary>
    public static bool IsAutoSkilling = false;
    #region 组件
	
	public GameObject SmallControlBoard; // 小的setting的控制面版
	
	public GameObject ShowOrHideSprite; // 给小的setting的显示与隐藏相对应的 “<” or "<"
	
	public GameObject FromationBoard; // 阵形面版
	
	public GameObject SoldierPanel; //士兵面版

	public GameObject ConfirmButton; // 确认开始战场

	public GameObject QuitButton; // 退出战场

    public GameObject SkipBattleButton; // 跳过战斗

	public GameObject SpeedUpButton; // 加速战斗

    public GameObject PlayPlaybackButton;//继续放录像

    public GameObject EnemyHeadInfoObject; // 敌人的头顶信息面版

	public GameObject UserHeadInfoObject; // 使用的头顶信息面版

	public UILabel SpeedUpLabel; // 速度文本
	
	public UILabel LeftUserLevel; // 左用户等级
	
	public UILabel RightUserLevel; // 右用户等级
    
	public UISprite LeftUserIcon; // 左用户人物头像
	
	public UISprite RightUserIcon; // 右用户人物头像

	public UILabel LeftUserName; // 左用户姓名
	
	public UILabel RightUserName; // 右用户姓名
	
	public ProgressBarView LeftWall; // 左边城墙
	
	public ProgressBarView RightWall; // 右边城墙

	public GameObject ConfirmLayOutButton; // 确认编辑阵形
	
	/// <summary>
	/// Hero slots for the current page, filled in carriedHeros order by RefreshPage; the slot index
	/// is the hero's position within the page.
	/// </summary>
	public GameObject[] WarriorObjects; // 战士战斗单位
	
	/// <summary>
	/// Source objects for spellHeadsWrapper, which has the same length and order; UpdateBattleArmy
	/// can write up to three slots for the main character plus one per other hero.
	/// </summary>
	public GameObject[] spellHeads; // 技能头像
	
	public GameObject[] GoSpellEffects; //头像被点击时的光效
	
	public GameObject MainPlane; // 战斗
		
	public Camera myCamera;//UI相机
    //查看对面
    public GameObject viewOther;
    //重放录像界面退出
    public GameObject PlayBackQuit;

    public GameObject Surrender;
    //左右战斗力
    public UILabel FightCapLeft;

    public UILabel FightCapRight;

    public GameObject AutoSkill;

    public GameObject AutoSkillActive;

	public GameObject AutoSkillLockIcon;
	//左右箭头
	public TweenPosition LeftArrow;
	public TweenPosition RightArrow;

	//符文
	public LotteryItem[] SelectedRunes;
	public GameObject GoIndictorRune;

	/// <summary>
	/// Maps a rune slot count to the user level that opens it; InitCarriedWarriors fills it, and
	/// OpenRuneChooseFrame reads key index + 1.
	/// </summary>
	private Dictionary<int , int> runeOpenCountToLevelDic = new Dictionary<int, int>();

    //指示标
    public GameObject Indicator;

    public GameObject[] Locks;

    public GameObject[] Adds;

	public GameObject ChallengeObj;
	public GameObject GoNextPvEObj;

	public GameObject SkillGuide;//CD好了提示框
	
	public GameObject KillLabel;
	public GameObject KillItemObj;
	public UILabel KillItemNum;
	public GameObject ScoreItemObj;
	public UILabel ScoreItemNum;
	public UILabel WaveNumLabel;
	public UILabel WaveComeLabel;
	public GameObject ProgressObj;// 进度条
	public UISprite ProgressHead;//进度条的凸起部分
	public GameObject DefenderObj;
	public UILabel DefenderName;
	public UILabel DefenderSign;
	public UISprite DefenderIcon;
	public GameObject KOAnime;
	public GameObject FinishAnime;
	//boss
	public GameObject BossRoot;
	public UIProgressBar BossHpBar;
	public UILabel BossName;
	public UILabel BossHPLabel;
	public UISprite BossIcon;
    /// <summary>
    /// While this is non-null, Update refreshes the boss HP bar every frame; Awake clears it and
    /// SetBossWarrior sets it.
    /// </summary>
    private LBE.Warrior BossWarrior;
	/// <summary>
	/// Kill labels made by ShowKillNum; they wait here until a ShowKillCoroutine loop activates
	/// them.
	/// </summary>
	private Queue<GameObject> killAnimeQueue = new Queue<GameObject>();
	//技能名拖尾特效
	public GameObject SkillNameParent;
    public GameObject SkillNameItem;
    /// <summary>
    /// Centre-lane names waiting to be shown.
    /// </summary>
    Queue<SkillNameData> skillShowQueue = new Queue<SkillNameData>();
    /// <summary>
    /// Centre-lane names now flying, keyed by component instance id; Update pops a new name only
    /// while this is empty.
    /// </summary>
    Dictionary<int, SkillShowFlyItem> procressingSkillNames = new Dictionary<int, SkillShowFlyItem>();

    public GameObject SkillNameParentLeft;
    public GameObject SkillNameParentRight;
    public GameObject SkillNameSmallItem;
    /// <summary>
    /// Left-lane waiting names, shown with the small item template.
    /// </summary>
    Queue<SkillNameData> skillShowQueueLeft = new Queue<SkillNameData>();
    Dictionary<int, SkillShowFlyItem> procressingSkillNamesLeft = new Dictionary<int, SkillShowFlyItem>();

    /// <summary>
    /// Right-lane waiting names; this lane also uses SkillNameSmallItem.
    /// </summary>
    Queue<SkillNameData> skillShowQueueRight = new Queue<SkillNameData>();
    Dictionary<int, SkillShowFlyItem> procressingSkillNamesRight = new Dictionary<int, SkillShowFlyItem>();
    #endregion



    /// <summary>
    /// Update calls this only when the lane's queue is non-empty and its in-flight dictionary is
    /// empty, so Dequeue always has an item. The leftRight argument picks the parent: 1 is left, 2
    /// is right, anything else is centre.
    /// </summary>
    private void PopOneSkillNameToShow(Queue<SkillNameData> queue, Dictionary<int, SkillShowFlyItem> nameDic, GameObject cloneItem,int leftRight)
    {
        //取出名字
        SkillNameData skillData = queue.Dequeue();
        
        #region Instantiate技能名
        GameObject item = GameObject.Instantiate(cloneItem) as GameObject;
        if (leftRight == 1)
        {
            item.transform.parent = SkillNameParentLeft.transform;
        }
        else if (leftRight == 2)
        {
            item.transform.parent = SkillNameParentRight.transform;
        }
        else
        {
            item.transform.parent = SkillNameParent.transform;
        }
        
        // Reparenting through transform.parent keeps the world position, so the local transform is
        // reset here to put the clone at the parent's origin with unit scale.
        item.transform.localPosition = Vector3.zero;
        item.transform.localScale = Vector3.one;
        item.SetActive(true);
        #endregion

        //挂上技能名飞行行为脚本
        var skillNameUi = item.AddComponent<SkillShowFlyItem>();
        skillNameUi.StartMove(skillData.HeroIcon, skillData.SkillName, skillData.leftRight);

        //记录进行中的技能名
        nameDic.Add(skillNameUi.GetInstanceID(), skillNameUi);
    }

    /// <summary>
    /// Sends data to a lane by its leftRight value (1 left, 2 right); every other value goes to the
    /// centre lane.
    /// </summary>
    private void PushOneSkillNameData(SkillNameData data)
    {
        if (data.leftRight == 1)
        {
            DoSkillNamePush(skillShowQueueLeft, procressingSkillNamesLeft, data);
        }
        else if (data.leftRight == 2)
        {
            DoSkillNamePush(skillShowQueueRight, procressingSkillNamesRight, data);
        }
        else
        {
            DoSkillNamePush(skillShowQueue, procressingSkillNames, data);
        }
    }

    /// <summary>
    /// A new name is queued behind the one in flight, and every in-flight item is told to
    /// ShortenTime so the waiting name appears sooner.
    /// </summary>
    private void DoSkillNamePush(Queue<SkillNameData> queue, Dictionary<int, SkillShowFlyItem> nameDic, SkillNameData data)
    {
        queue.Enqueue(data);
        if (nameDic.Count > 0)
        {
            foreach (var item in nameDic.Values)
            {
                item.ShortenTime();
            }
        }
    }

    

    /// <summary>
    /// Removes the skill names.
    /// </summary>
    /// <param name="instanceId">Instance id.</param>
    private void RemoveSkillNames(int instanceId)
    {
        if (procressingSkillNames.ContainsKey(instanceId))
        {
            procressingSkillNames.Remove(instanceId);
        }
    }

    /// <summary>
    /// Left-lane version of RemoveSkillNames.
    /// </summary>
    private void RemoveSkillNamesLeft(int instanceId)
    {
        if (procressingSkillNamesLeft.ContainsKey(instanceId))
        {
            procressingSkillNamesLeft.Remove(instanceId);
        }
    }

    /// <summary>
    /// Right-lane version of RemoveSkillNames.
    /// </summary>
    private void RemoveSkillNamesRight(int instanceId)
    {
        if (procressingSkillNamesRight.ContainsKey(instanceId))
        {
            procressingSkillNamesRight.Remove(instanceId);
        }
    }

	/// <summary>
	/// Hero ids that InitCarriedWarriors loads from DataSysWarrior; RefreshPage shows them in this
	/// order, five per page.
	/// </summary>
	List<Int64> carriedHeros = new List<Int64>();
    SpellHeadWrapper[] spellHeadsWrapper;
	
	/// <summary>
	/// Zero-based page now shown; RefreshPage always keeps it in 0..totalPage.
	/// </summary>
	int currentPage = 0;

	/// <summary>
	/// Highest valid page index (not a page count) once InitCarriedWarriors has adjusted it.
	/// </summary>
	int totalPage = 0;
	
	/// <summary>
	/// Number of heroes on a partly filled last page (count mod 5); zero means the last page is
	/// full or there are no heroes.
	/// </summary>
	int lastPageEndIndex = 0;
	
	/// <summary>
	/// Set by StartBattle for players below level 5, and passed to every spell head's Sync each
	/// frame.
	/// </summary>
	bool showHintArrow = false;

    /// <summary>
    /// This can only turn the button on; HideUI is what hides it again.
    /// </summary>
    public void ShowSurrenderButton()
    {
        if (LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.level >= LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.retreatOpenLevel)
        {
            Surrender.SetActive(true);
        }
    }

	void ResetSkillGuide()
	{
		SkillGuide.SetActive(false);
	}
	/// <summary>
	/// Freezes scene time by setting Time.timeScale to 0 while the ready-skill prompt is up;
	/// ResetSkillGuide hides the prompt but does not touch the time scale.
	/// </summary>
	void SkillCdOver(){
		SkillGuide.SetActive(true);
		Time.timeScale=0;
	}
	
	/// <summary>
	/// When an XDataBattleMainFrameWapper sits on the same object, every reference comes from it,
	/// and so does this behaviour's enabled flag. Without it, the serialized fields are used as
	/// they are. Spell-head wrappers are built in both cases.
	/// </summary>
	void Awake()
	{
		XDataBattleMainFrameWapper mData = GetComponent<XDataBattleMainFrameWapper>();
		if(mData != null)
		{
			enabled = mData.enabled;
			SmallControlBoard = mData.SmallControlBoard;
			ShowOrHideSprite = mData.ShowOrHideSprite;
			FromationBoard = mData.FromationBoard;
			SoldierPanel = mData.SoldierPanel;
			ConfirmButton = mData.ConfirmButton;
			QuitButton = mData.QuitButton;
            SkipBattleButton = mData.SkipBattleButton;
			SpeedUpButton = mData.SpeedUpButton;
            PlayPlaybackButton = mData.PlayPlaybackButton;
			EnemyHeadInfoObject = mData.EnemyHeadInfoObject;
			UserHeadInfoObject = mData.UserHeadInfoObject;
			SpeedUpLabel = mData.SpeedUpLabel;
			LeftUserLevel = mData.LeftUserLevel;
			RightUserLevel = mData.RightUserLevel;
			LeftUserIcon = mData.LeftUserIcon;
			RightUserIcon = mData.RightUserIcon;
			LeftUserName = mData.LeftUserName;
			RightUserName = mData.RightUserName;
			// The wall objects get a ProgressBarView added when they lack one, so LeftWall and
			// RightWall are never null while the source reference exists.
			if(null != mData.LeftWall)
			{
				LeftWall = mData.LeftWall.gameObject.GetComponent<ProgressBarView>();
				if(LeftWall == null)
					LeftWall = mData.LeftWall.gameObject.AddComponent<ProgressBarView>();
			}
			if(null != mData.RightWall)
			{
				RightWall = mData.RightWall.gameObject.GetComponent<ProgressBarView>();
				if(RightWall == null)
					RightWall = mData.RightWall.gameObject.AddComponent<ProgressBarView>();
			}
			ConfirmLayOutButton = mData.ConfirmLayOutButton;
			WarriorObjects = mData.WarriorObjects;
			spellHeads = mData.spellHeads;
			GoSpellEffects = mData.GoSpellEffects;
			MainPlane = mData.MainPlane;
			myCamera = mData.myCamera;
            viewOther = mData.viewOther;
            PlayBackQuit = mData.PlayBackQuit;
            Surrender = mData.Surrender;
            FightCapLeft = mData.FightCapLeft;
            FightCapRight = mData.FightCapRight;
            AutoSkill = mData.AutoSkill;
			AutoSkillActive = mData.AutoSkillActive;
			AutoSkillLockIcon = mData.AutoSkillLockIcon;
			LeftArrow = mData.LeftArrow;
			RightArrow = mData.RightArrow;
			
			Locks = mData.Locks;
			Adds = mData.Adds;
			Indicator = mData.Indicator;
			
			ChallengeObj = mData.ChallengeObj;
			GoNextPvEObj = mData.GoNextPvEObj;
			SkillGuide=mData.SkillGuide;
			KOAnime=mData.KOAnime;
			FinishAnime=mData.FinishAnime;
			BossRoot=mData.BossRoot;
			BossIcon=mData.BossIcon;
			BossName=mData.BossName;
			BossHpBar=mData.BossHpBar.EnsureComponent<UIProgressBar>();
			BossHPLabel=mData.BossHPLabel;
			KillLabel=mData.KillLabel;
			KillItemNum=mData.KillItemNum;
			KillItemObj=mData.KillItemObj;
			ScoreItemNum=mData.ScoreItemNum;
			ScoreItemObj=mData.ScoreItemObj;
			WaveNumLabel=mData.WaveNumLabel;
			WaveComeLabel=mData.WaveComeLabel;
			ProgressObj=mData.ProgressObj;
			ProgressHead=mData.ProgressHead;
			DefenderObj=mData.DefenderObj;
			DefenderName=mData.DefenderName;
			DefenderSign=mData.DefenderSign;
			DefenderIcon=mData.DefenderIcon;
            SkillNameParent = mData.SkillNameParent;
            SkillNameItem = mData.SkillNameItem;
            SkillNameParentLeft = mData.SkillNameParentLeft;
            SkillNameParentRight = mData.SkillNameParentRight;
            SkillNameSmallItem = mData.SkillNameSmallItem;
		}
		
		// Each spell head gets a SpellHeadWrapper, added when missing, so HideUI, Update and
		// UpdateBattleArmy can index spellHeadsWrapper without null checks.
		spellHeadsWrapper = new SpellHeadWrapper[spellHeads.Length];
		for(int i = 0; i < spellHeads.Length; i++)
		{
			var ret = spellHeads[i].GetComponent<SpellHeadWrapper>();
			if(ret == null)
			{
				ret = spellHeads[i].AddComponent<SpellHeadWrapper>();
			}
			spellHeadsWrapper[i] = ret;
		}

		// Rune slots are only rebuilt from mData; a null source entry leaves the matching slot
		// null.
		if (mData != null)
		{
		SelectedRunes = new LotteryItem[mData.SelectedRunes.Length];


		for (int i = 0; i < mData.SelectedRunes.Length; i++)
		{
			if (mData.SelectedRunes[i] != null)
			{
				SelectedRunes[i] = mData.SelectedRunes[i].gameObject.GetComponent<LotteryItem>();
				if (SelectedRunes[i] == null)
					SelectedRunes[i] = mData.SelectedRunes[i].gameObject.AddComponent<LotteryItem>();
			}
		}
		GoIndictorRune = mData.GoIndictorRune;
		}
		
		// With no boss set and the boss panel hidden, Update skips the HP refresh until
		// SetBossWarrior is called.
		BossWarrior=null;
		BossRoot.SetActive(false);
		
	}
	
	/// <summary>
	/// Battle reports and playbacks skip setup and go straight to the playback-end controls.
	/// </summary>
	void Start () 
	{
		if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eBattleReport 
		    || Battle3DState.IsPlayingPlayBack
		    )
		{
			HideUI ();
			ShowPlayBackEndUI ();		  
		}
		
	}
	/// <summary>
	/// HideUI also hides QuitButton and DefenderObj, so those two are set after it. ChallengeObj is
	/// set before it, which is fine because HideUI does not touch ChallengeObj. The defender's name
	/// and icon come from the battle state's right-side icon data.
	/// </summary>
	public void ShowChallenge(bool visi)
	{
		ChallengeObj.SetActive(visi);
		ConfirmButton.SetActive(false);
		SoldierPanel.SetActive(false);
		HideUI();
		QuitButton.SetActive(visi);
		DefenderObj.SetActive(visi);
		var state = BattleMainFrame.BattleState.BattleState;
		var icon=state.GetRightIconData();
		DefenderName.text=icon.Name;
		DefenderIcon.spriteName=icon.Icon;
	}
	/// <summary>
	/// Same order as ShowChallenge: GoNextPvEObj is outside HideUI, and QuitButton must be shown
	/// again after it.
	/// </summary>
	public void ShowGoNextPvE()
	{
		GoNextPvEObj.SetActive(true);
		ConfirmButton.SetActive(false);
		SoldierPanel.SetActive(false);
		HideUI();
		QuitButton.SetActive(true);
	}
	/// <summary>
	/// A null Sign leaves the label's current text unchanged.
	/// </summary>
	public void ShowSignObj (SignData sign)
	{
		if (DefenderSign != null)
		{
			if (sign.Sign != null)
			{
				DefenderSign.text=sign.Sign;
			}
		}
	}
	/// <summary>
	/// Called by name through Invoke from CalculateMyFightCap, so renaming it breaks that call. The
	/// active state must be a Battle3DState. The enemy's fight power is shown only in eInstance
	/// battles; other types hide it.
	/// </summary>
	public void ReaLCalulateFightCap()
	{
		var myCap = (App.Game.GameStateMgr.ActiveState as Battle3DState).GetMyCurrentFightCap();
        FightCapLeft.gameObject.SetActive(true);
        FightCapLeft.text = myCap.ToString();

        if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eInstance)
        {
            SetRightFightCap((App.Game.GameStateMgr.ActiveState as Battle3DState).GetEnemyFightCap());
        }
        else
        {
            FightCapRight.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// The bar only moves forward: with value 0.6, SetProgress(0.4) changes nothing and
	/// SetProgress(0.8) sets 0.8.
	/// </summary>
	public void SetProgress(float f)
	{
		var progress = ProgressObj.GetComponent<UIProgressBar>();
		if (progress.value < f)
		{
			progress.value=f;
		}
	}
	public void ClearFightCap()
	{
        FightCapLeft.gameObject.SetActive(true);
        FightCapLeft.text = "0";
	}
    /// <summary>
    /// Debounced recompute: each call cancels the pending invoke and schedules a new one 0.1 s
    /// later, so a burst of calls gives one update 0.1 s after the last call.
    /// </summary>
    public void CalculateMyFightCap()
    {
		CancelInvoke ("ReaLCalulateFightCap");
		Invoke ("ReaLCalulateFightCap",0.1f);
    }

    public void SetLeftFightCap(int cap)
    {
        FightCapLeft.gameObject.SetActive(true);
        FightCapLeft.text = cap.ToString();
    }
    public void SetRightFightCap(int cap)
    {
        FightCapRight.gameObject.SetActive(true);
        FightCapRight.text = cap.ToString();
    }
	
	/// <summary>
	/// When not visible, the whole head panel is hidden and the labels keep their old text. A level
	/// of -1 is shown as "?".
	/// </summary>
	public void SetLeftIconAndName (IconData data)
	{
		if (!data.Visible)
		{
			UserHeadInfoObject.SetActive(false);
			return;
		}
		UserHeadInfoObject.SetActive(true);
		LeftUserIcon.spriteName = data.Icon;
		LeftUserName.text = data.Name;
        LeftUserLevel.text = data.level == -1 ? "?" : data.level.ToString();
	}

	/// <summary>
	/// Mirror of SetLeftIconAndName for the enemy head panel.
	/// </summary>
	public void SetRightIconAndName (IconData data)
	{
		if (!data.Visible)
		{
			EnemyHeadInfoObject.SetActive(false);
			return;
		}
		EnemyHeadInfoObject.SetActive(true);
        RightUserIcon.spriteName = data.Icon;
		RightUserName.text = data.Name;
        RightUserLevel.text = data.level == -1 ? "?" : data.level.ToString();
	}
	
	/// <summary>
	/// The board tweens between its home position and a local y of 1000 over 0.1 s. The toggle's
	/// collider stays off until CompleteMove, which blocks a second tap in the middle of a tween.
	/// </summary>
	public void ShowOrHideDashboard()
	{
		if (Vector3.zero == SmallControlBoard.transform.localPosition)
		{
        	Hashtable args = iTween.Hash("position",new Vector3(0,1000,0),"time",0.1f,"islocal",true,
  								"easetype",iTween.EaseType.linear,"oncomplete","CompleteMove","oncompletetarget",this.gameObject);		
			iTween.MoveTo(SmallControlBoard,args);			
		}
		else
		{
        	Hashtable args = iTween.Hash("position",Vector3.zero,"time",0.1f,"islocal",true,
        	                      		"easetype",iTween.EaseType.linear,"oncomplete","CompleteMove","oncompletetarget",this.gameObject);		
			iTween.MoveTo(SmallControlBoard,args);
		}
		
		ShowOrHideSprite.gameObject.transform.parent.GetComponent<BoxCollider>().enabled = false;
	}
	
	/// <summary>
	/// iTween calls this by name through oncomplete. It turns the collider back on and flips the
	/// arrow sprite 180 degrees to match the board's new side.
	/// </summary>
	void CompleteMove()
	{
		ShowOrHideSprite.gameObject.transform.parent.GetComponent<BoxCollider>().enabled = true;
		ShowOrHideSprite.gameObject.transform.Rotate(Vector3.forward,180,Space.Self);
	}

	/// <summary>
	/// Speed 1 shows the bare text. Other speeds append "x" and speed / 2 in integer division, so 4
	/// gives x2 and 3 gives x1. The first child label gets the same string.
	/// </summary>
	public void ChangeSpeedUpText(int speed)
	{
        var str = string.Empty;
		if (speed == 1)
		{
            str = MultilanguageMgr.GetMutiText("text_70");
            SpeedUpLabel.text = str;
            SpeedUpLabel.gameObject.transform.GetChild(0).GetComponent<UILabel>().text = str;
		}      
		else
		{
            str = MultilanguageMgr.GetMutiText("text_70") + "x" + (speed / 2).ToString();
            SpeedUpLabel.text = str;
            SpeedUpLabel.gameObject.transform.GetChild(0).GetComponent<UILabel>().text = str;
        }
    }

    /// <summary>
    /// Returns the index of the first spell whose trigger is TAP. With no match it returns 0, the
    /// same value as a match at index 0.
    /// </summary>
    int GetTapToLaunchSkill(LBE.Warrior hero)
    {
        var skills = new List<LBE.Spell>();
        skills.AddRange(hero.Spells);
        for (var i = 0; i < skills.Count; i++)
        {
            if (skills[i].config.triggerType == soldier.SpellTrigger._SpellTrigger_TAP)
            {
                return i;
            }
        }

        return 0;
    }

	/// <summary>
	/// Example page maths: 12 heroes give totalPage 2 and lastPageEndIndex 2, so pages 0 to 2. 10
	/// heroes give 2 and 0, and the full last page brings totalPage down to 1. 0 heroes leave
	/// totalPage 0 and hide both arrows.
	/// </summary>
	void InitCarriedWarriors()
	{
		var count = 0;
		
		carriedHeros.Clear();
		var warriorData = App.Game.DataSysMgr.GetDataSys((int)EDataSysType.ST_Warrior) as DataSysWarrior;
		warriorData.LoadCarriedHerosFormDisk();
		carriedHeros.AddRange(warriorData.CarryedHeros);
		count += warriorData.CarryedHeros.Count;

		totalPage =  count / MAX_WARRIORS_PER_LINE;
		lastPageEndIndex = count % MAX_WARRIORS_PER_LINE;
		
		// Battle reports stop once the counts are set, before the page adjustment, the arrows,
		// RefreshPage and the rune table.
		if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eBattleReport)
		{
			return;
		} 
		
	
		if (lastPageEndIndex == 0 && totalPage > 0)
		{
			totalPage--;
		}
		
		if (totalPage < 1)
		{
			LeftArrow.gameObject.SetActive(false);
			RightArrow.gameObject.SetActive(false);
		}
		else
		{
			LeftArrow.gameObject.SetActive(true);
			RightArrow.gameObject.SetActive(true);
			
			LeftArrow.ResetToBeginning();
			LeftArrow.PlayForward();
			
			RightArrow.ResetToBeginning();
			RightArrow.PlayForward();
		}
		RefreshPage(0);

		// The first level entry for each positive runeCount wins. The dictionary is never cleared,
		// so calling this again keeps the earlier entries.
		foreach(var r in App.Game.ConfigureMgr.Cfg.levelConf)
		{
			if (!runeOpenCountToLevelDic.ContainsKey(r.runeCount)&&r.runeCount > 0)
				runeOpenCountToLevelDic.Add(r.runeCount, r.userLevel);
		}

		var playerData=App.Game.DataSysMgr.GetDataSys (EDataSysType.ST_User) as DataSysUser;
		RefreshSelectedRunes();

	}
	/// <summary>
	/// Invoke uses the method name, with a 1.2 s delay.
	/// </summary>
	void DelayToViewMyArmy()
	{
		Invoke ("ViewMyArmy",1.2f);
	}
	/// <summary>
	/// The camera moves to the player's army only when the embattle camera type is not eNormal.
	/// </summary>
	void ViewMyArmy()
	{
		if (EmbattleOperation.cameraMoveType != Battle3DState.EBattleCameraMoveType.eNormal)
		{
			
			((App.Game.GameStateMgr.ActiveState as Battle3DState)).CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy);
		}
	}

	/// <summary>
	/// Calls BattleMainFrame.Instance.DoFight through a named invoke after 1 s.
	/// </summary>
	void DelayDoFight()
	{
		Invoke ("CallFight",1f);
	}
	void CallFight()
	{
		BattleMainFrame.Instance.DoFight();
	}


	/// <summary>
	/// Out-of-range pages wrap: totalPage + 1 becomes 0 and -1 becomes totalPage. Example with 12
	/// heroes on page 2: indices 10 and 11 fill slots 0 and 1, and slots 2 to 4 are hidden.
	/// </summary>
	void RefreshPage(int page)
	{
		
		if(page > totalPage)
		{
			page = 0;
		}
		else if(page < 0)
		{
			page = totalPage;
		}
		
		currentPage = page;
		
		//当前页最小的下标
		int currentPageMinIndex = currentPage * MAX_WARRIORS_PER_LINE;
		
		var count = 0;
		
		// The carried heroes of the current page get slots in order, at most one page's worth.
		for(int i=currentPageMinIndex, currentPageMaxIndex = Math.Min(currentPageMinIndex + MAX_WARRIORS_PER_LINE, carriedHeros.Count); i < currentPageMaxIndex; i++)
		{	

			WarriorObjects[count].SetActive(true);
			
			var warriorItem = WarriorObjects[count].GetComponent<WarriorItem>();
			// A slot without a WarriorItem is hidden but still uses its position, so the next hero
			// goes into the next slot.
			if(warriorItem == null)
			{
				WarriorObjects[count].SetActive(false);
			}
			else
			{
				WarriorObjects[count].SetActive(true);
				warriorItem.InitHeroID(carriedHeros[i]);
			}
			
			++count;
		}

		for(int i = count; i < MAX_WARRIORS_PER_LINE; i++)
		{
			WarriorObjects[i].SetActive(false);	
		}

		// Resets the slots' fade tweens so a newly shown page is fully opaque.
		StopAllAlphaTween();
		
	}
	
	/// <summary>
	/// Each lane shows one skill name at a time. Spell heads are synced every frame with their slot
	/// index, and boss HP is polled while a boss is set.
	/// </summary>
	void Update()
	{
        if (skillShowQueue.Count > 0 && procressingSkillNames.Count == 0)
        {
            PopOneSkillNameToShow(skillShowQueue, procressingSkillNames, SkillNameItem,0);
        }
        if (skillShowQueueLeft.Count > 0 && procressingSkillNamesLeft.Count == 0)
        {
            PopOneSkillNameToShow(skillShowQueueLeft, procressingSkillNamesLeft, SkillNameSmallItem, 1);
        }
        if (skillShowQueueRight.Count > 0 && procressingSkillNamesRight.Count == 0)
        {
            PopOneSkillNameToShow(skillShowQueueRight, procressingSkillNamesRight, SkillNameSmallItem, 2);
        }
        

		for (int i = 0; i < spellHeadsWrapper.Length; i++)
		{
			spellHeadsWrapper[i].Sync(showHintArrow,i);
		}

		if (BossWarrior != null)
		{
			UpdateBossHP();
		}
	}
	
	
	
	/// <summary>
	/// After HideUI only the two head panels come back. A left-side win pushes the progress bar to
	/// full.
	/// </summary>
	public void FinishBattle(bool isLeftWin)
	{
		HideUI();
		EnemyHeadInfoObject.SetActive(true);
		UserHeadInfoObject.SetActive(true);
		if (isLeftWin)
		{
			SetProgress(1f);
		}
	}
	
	public void ShowPlayBackEndUI()
	{
        PlayBackQuit.SetActive(true);
        // The replay button stays hidden when the battle ended by surrender.
        if (!Battle3DState.IsSurrender)
        {
            PlayPlaybackButton.SetActive(true);
        }
        QuitButton.SetActive(false);
	}

    //单人或直接打眼前时刷新界面
    public void RefreshUserInfo()
    {
        var state = BattleMainFrame.BattleState.BattleState;
        SetLeftIconAndName(state.GetLeftIconData());
        SetRightIconAndName(state.GetRightIconData());
    }
	
	//换人重铸战场，播放界面
	public void PrepareBattle()
	{		
        // User info is refreshed even for battle reports, which then return before any other
        // control changes. In alliance embattles the confirm button is always hidden. Other types
        // hide it while the camera is viewing the enemy.
        RefreshUserInfo();
        if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eBattleReport)
        {
            return;
        }     
		HideUI();
		ChallengeObj.SetActive(false);
		MainPlane.SetActive(true);
        if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eAllianceEmbattle)
        {
            ConfirmButton.SetActive(false);
        }
        else
        {
            ConfirmButton.SetActive(!(EmbattleOperation.cameraMoveType == Battle3DState.EBattleCameraMoveType.eViewEnemy));
        }
		
		QuitButton.SetActive(true);
		SoldierPanel.SetActive(true);
        SmallControlBoard.SetActive(true);
        var playerData = App.Game.DataSysMgr.GetDataSys(EDataSysType.ST_User) as DataSysUser;
        viewOther.SetActive(BattleMainFrame.BattleState.BattleState.ShowViewOther());
		CalculateMyFightCap();
        //头像显示
        if (playerData.ViewUser.userInfo.sex == 0)
        {
            ProgressHead.spriteName = "ui_common_icon_men";
        }
        else
        {
            ProgressHead.spriteName = "ui_common_icon_women";
        }
	}
	
	/// <summary>
	/// Order matters: the hero pages are built first, then the prep UI, then the soldier panel.
	/// Last, the carried-warrior table is reset and each left-side character already in the scene
	/// is marked as used.
	/// </summary>
	public void ResetBattle()
	{
		InitCarriedWarriors();
		
		PrepareBattle();

		ShowSoldierPanel(true);

		BattleMainFrame.InitCarryedWarroirDic(true);
		var characterObjs = App.Game.LogicSceneMgr.GetLogicObjsByType(LOGIC_OBJ_TYPE_CHARACTER);
		foreach (var obj in characterObjs)
		{
			var dataComp = obj.GetComp(COMP_CHARACTER_DATA) as CharacterDataComp;
			if (dataComp != null && dataComp.isLeftSide)
			{
				BattleMainFrame.UseOneWarrior(dataComp.CharacterIDs);
			}
		}
	}
	
	/// <summary>
	/// Shows or hides the whole UI by turning the UI camera on or off.
	/// </summary>
	void SetVisible(bool enable)
	{
		myCamera.enabled = enable;
	}

    public void ShowSkipButton()
    {
        SkipBattleButton.SetActive(true);
	}

    /// <summary>
    /// Reapplies the stored auto-skill choice. In eInstance this needs the auto-skill level or a
    /// VIP level that grants it. The indicator is only turned on, never off here, because HideUI
    /// has already turned it off during StartBattle. Battle types not listed are left unchanged.
    /// </summary>
    public void CheckLastAutoUserSkillChoice()
    {
        switch (Battle3DState.CurrentBattleType)
        {
            case Battle3DState.EBattleType.eInstance:
				{
					var playerData = App.Game.DataSysMgr.DataSysUser;
					var vipData = App.Game.ConfigureMgr.GetVipConf(playerData.ViewUser.vip.vipLevel);

                    if (playerData.ViewUser.level < ConfigureMgr.Cfg.globalConf.autoSkillLevel && !vipData.autoSkill)
					{
						return;
					}

                    if (IsAutoSkilling)
                    {
                        AutoSkillActive.SetActive(IsAutoSkilling);
                    }
                    App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new LittleEmpire2.GameLogic.UI.GUIAutoSpellMsg(IsAutoSkilling));
                }
                break;
            case Battle3DState.EBattleType.eExpand:
            case Battle3DState.EBattleType.eRaidInstance:
            case Battle3DState.EBattleType.eCrusade:
            case Battle3DState.EBattleType.eEliteInstance:
            case Battle3DState.EBattleType.eTowerRaid:
				//打开上一次自动技能存储
				if (IsAutoSkilling)
				{
					AutoSkillActive.SetActive(IsAutoSkilling);
				}
				App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new LittleEmpire2.GameLogic.UI.GUIAutoSpellMsg(IsAutoSkilling));	
                break;
        }
    }

    /// <summary>
    /// Arena, loot and alliance battles refuse with a toast, and eInstance also checks the level or
    /// VIP gate. Otherwise the static flag flips, the indicator follows it, and the new value is
    /// broadcast.
    /// </summary>
    public void OnClickAutoSkill()
    {
        if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eArena 
			|| Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eLoot
            || Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eAllianceBattle)
        {
            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_913"));
            return;
        }
        else if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eInstance)
        {
            var playerData = App.Game.DataSysMgr.GetDataSys((int)EDataSysType.ST_User) as DataSysUser;
            var vipData = App.Game.ConfigureMgr.GetVipConf(playerData.ViewUser.vip.vipLevel);

            if (playerData.ViewUser.level < ConfigureMgr.Cfg.globalConf.autoSkillLevel && !vipData.autoSkill)
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1017"));
                return;
            }
        }

        IsAutoSkilling = !IsAutoSkilling;
        AutoSkillActive.SetActive(IsAutoSkilling);
        App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new LittleEmpire2.GameLogic.UI.GUIAutoSpellMsg(IsAutoSkilling));
    }
	
	/// <summary>
	/// Sets the baseline hidden layout that each phase method starts from. ChallengeObj,
	/// GoNextPvEObj, ProgressObj, MainPlane and the kill and wave labels are not touched here.
	/// </summary>
	public void HideUI()
	{
		FromationBoard.SetActive(false);
		foreach(var n in spellHeadsWrapper)
		{
			n.gameObject.SetActive(false);
		}
		
		ConfirmButton.SetActive(false);
		ConfirmLayOutButton.SetActive(false);
		QuitButton.SetActive(false);
        PlayBackQuit.SetActive(false);
        Surrender.SetActive(false);
		PlayPlaybackButton.SetActive(false);
		SpeedUpButton.SetActive(false);
        SmallControlBoard.SetActive(false);
		SoldierPanel.SetActive(false);
		AutoSkill.SetActive(false);
        AutoSkillLockIcon.SetActive(false);
        AutoSkillActive.SetActive(false);
		SkipBattleButton.SetActive(false);
        viewOther.SetActive(false);
        EnemyHeadInfoObject.SetActive(false);
        UserHeadInfoObject.SetActive(false);
		BossRoot.SetActive(false);
		DefenderObj.SetActive(false);
	}

    /// <summary>
    /// After HideUI, shows the head panels and, if the battle state asks for it, the progress bar.
    /// It turns on hint arrows below level 5, resets the speed text and rebuilds the spell heads.
    /// Playback shows only the skip button. Otherwise each battle type gets its own surrender, skip
    /// and auto-skill controls, and then the saved auto-skill choice is reapplied.
    /// </summary>
    public void StartBattle() 
	{
		HideUI();
		GoNextPvEObj.SetActive(false);
        EnemyHeadInfoObject.SetActive(true);
		ProgressObj.SetActive(BattleMainFrame.BattleState.BattleState.ShowProgress());
        UserHeadInfoObject.SetActive(true);
		//切换的时候
        var playerData = App.Game.DataSysMgr.GetDataSys((int)EDataSysType.ST_User) as DataSysUser;
		showHintArrow = playerData.ViewUser.level < 5;
		
        ChangeSpeedUpText(1);
		UpdateBattleArmy();
        if (Battle3DState.IsPlayingPlayBack)
        {
            SkipBattleButton.SetActive(true);
        }
        else
        {           
			switch (Battle3DState.CurrentBattleType)
            {
                case Battle3DState.EBattleType.eInstance:
                    ShowSurrenderButton();
                    // In eInstance the auto button needs the first spell head to be visible and
                    // the level requirement met, or a VIP level that grants it.
                    AutoSkill.SetActive(spellHeadsWrapper[0].gameObject.activeSelf 
				           && (playerData.ViewUser.level >= ConfigureMgr.Cfg.globalConf.autoSkillLevel || App.Game.ConfigureMgr.GetVipConf(playerData.ViewUser.vip.vipLevel).autoSkill));
                    break;
                // These three types show auto-skill as locked and active; only alliance battles
                // hide the skip button.
                case Battle3DState.EBattleType.eAllianceBattle:
                case Battle3DState.EBattleType.eArena:
                case Battle3DState.EBattleType.eLoot:
                    if (Battle3DState.CurrentBattleType != Battle3DState.EBattleType.eAllianceBattle)
                    {
                        SkipBattleButton.SetActive(true);
                    }
                    else
                    {
                        SkipBattleButton.SetActive(false);
                    }
                    AutoSkill.SetActive(true);
					AutoSkillLockIcon.SetActive(true);
                    AutoSkillActive.SetActive(true);
                    break;
                default:
                    ShowSurrenderButton();
                    AutoSkill.SetActive(true);
                    break;
            }          
            CheckLastAutoUserSkillChoice();
        }
		
		// The UI camera is enabled last, after every control is in its final state.
		SetVisible (true);
	}
	
	/// <summary>
	/// Showing the panel also refreshes the rune red-dot indicator.
	/// </summary>
	public void ShowSoldierPanel(bool show)
	{		
		SoldierPanel.SetActive(show);
		if(show)
		{
			RefreshRuneIndictor();
		}
	}

	/// <summary>
	/// Toggles the board instantly along x between 0 and 160, unlike ShowOrHideDashboard, which
	/// tweens it along y.
	/// </summary>
	void ShowHideControlBoard()
	{
		if (SmallControlBoard.transform.localPosition == Vector3.zero)
		{
			SmallControlBoard.transform.localPosition = new Vector3(160,0,0);
			
		}
		else 
		{
			SmallControlBoard.transform.localPosition = Vector3.zero;
		}
	}

	/// <summary>
	/// Shows the control board.
	/// </summary>
	/// <param name="show">If set to <c>true</c> show.</param>
	void ShowControlBoard(bool show)
	{
		if (show) 
		{
			SmallControlBoard.transform.localPosition = Vector3.zero;
		}
		else 
		{
			// Hiding the board also closes the formation board.
			SmallControlBoard.transform.localPosition = new Vector3(160,0,0);
			FromationBoard.SetActive(false);
		}
	}

	/// <summary>
	/// Shows the confirm button.
	/// </summary>
	/// <param name="show">If set to <c>true</c> show.</param>
	void ShowConfirmButton(bool show)
	{
        // Alliance embattles always hide the confirm button. Hiding it also hides quit, but
        // showing it leaves quit as it was.
        if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eAllianceEmbattle)
        {
            ConfirmButton.SetActive(false);
            return;
        }
        ConfirmButton.SetActive(show);
        if (!show)
        {
            QuitButton.SetActive(show);
        }
	}
	
	




	void OnDrop(GameObject go)
	{
	}
	

	/// <summary>
	/// Clears the soldier item.
	/// </summary>
	void ClearSoldierItem()
	{
		foreach(var item in WarriorObjects)
		{
			// DontRequireReceiver lets slots without a ClearItem handler pass without an error.
			item.SendMessage("ClearItem", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	/// <summary>
	/// Unlike RefreshPage, this adds a WarriorItem to slots that lack one instead of hiding them.
	/// </summary>
	public void RefreshWarroirNum()
	{
		foreach(var item in WarriorObjects)
		{
			var warriorItem = item.GetComponent<WarriorItem>();
			if(warriorItem == null)
			{
				warriorItem = item.AddComponent<WarriorItem>();
			}
			warriorItem.RefreshNum();	
		}
	}
	
	
	/// <summary>
	/// All spell heads are hidden first and only the ones given a hero are refilled.
	/// </summary>
	void UpdateBattleArmy()
	{
		//技能
		foreach(var uiSpell in spellHeadsWrapper)
		{
			uiSpell.gameObject.SetActive(false);
		}
		
		var state = App.Game.GameStateMgr.ActiveState as Battle3DState;

		var Bm = state.GetBattleManager();
		// When IsRevertShow is set, the right army's heroes fill the spell heads; otherwise the
		// left army's do.
		var army = Bm.IsRevertShow ? Bm.RightArmy:Bm.LeftArmy;
		var armyE = Bm.IsRevertShow ? Bm.LeftArmy:Bm.RightArmy;
		var heros = army.Heros.ToArray();
		if (heros.Length > 0)
		{

			var warriorData = App.Game.DataSysMgr.GetDataSys((int)EDataSysType.ST_Warrior) as DataSysWarrior;
			// Sorted by the pos of the matching hero record; heroes without a record use -1 as
			// their key.
			Array.Sort(heros, new CompareChain<LBE.Warrior>(false).Add<int>(item => 
			            warriorData.GetHeroWithSameGid(item.Type) == null ? -1 : warriorData.GetHeroWithSameGid(item.Type).pos));

			var count = 0;
			//auto search for main character
			//for slot 0
			var main = Array.FindIndex(heros, hero => hero.Type == MAIN_CHARACTER_TYPE);
			// The main character's hero is set on slots 0, 1 and 2. count is then set to 3 either
			// way, so with no main character those three slots stay hidden.
			if (main != -1)
			{
				spellHeadsWrapper[count++].SetHero(heros[main],0);
				spellHeadsWrapper[count++].SetHero(heros[main],0);
				spellHeadsWrapper[count++].SetHero(heros[main],0);
			}

			//for other
			count = 3;
			for (var i = 0; i < heros.Length; ++i)
			{
				var ret = warriorData.GetHeroWithSameGid(heros[i].Type);
				// A hero counts as the main character from its record when one exists, and from
				// the type constant when there is none. Every other hero takes the next slot from
				// 3 on, so the wrapper array must hold 3 plus their number.
				if (ret != null ? !ret.IsMainCharacter() : heros[i].Type != MAIN_CHARACTER_TYPE)
				{
					spellHeadsWrapper[count++].SetHero(heros[i],0);
				}
			}
		}

		LBE.Warrior Bw;
		// When the battle state reports a boss, it gets the boss panel and its HP is tracked from
		// then on.
		if (state.BattleState.ShowBossHPBarStatic(out Bw)) //try finding boss
		{
			SetBossWarrior(Bw);
		}
	}

    /// <summary>
    /// Refused with a toast during playback; an index beyond the wrapper array is ignored.
    /// </summary>
    public void AutoSpellSkill(int index)
    {
        if (Battle3DState.IsPlayingPlayBack)
        {
            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_914"));
            return;
        }
        if (spellHeadsWrapper.Length > index)
        {
            spellHeadsWrapper[index].Spell();
        }
    }
	
	//停掉所有排兵布阵的透明度渐变
	public void StopAllAlphaTween()
	{
		foreach(var warriorItem in WarriorObjects)
		{
			TweenAlpha tween = warriorItem.GetComponentInChildren<TweenAlpha>();
			if(null != tween)
			{
				tween.alpha = 1;
				tween.enabled = false;
			}
		}
	}

	/// <summary>
	/// RefreshPage wraps, so paging up from page 0 goes to the last page.
	/// </summary>
	public void WarriorPageUp()
	{
		RefreshPage(currentPage -1);
	}
	
	/// <summary>
	/// Paging down from the last page wraps back to page 0.
	/// </summary>
	public void WarriorPageDown()
	{
		RefreshPage(currentPage + 1);
	}
	
	void RefreshSkills()
	{
		// Only the first hero slot's skills are refreshed.
		WarriorObjects[0].GetComponent<WarriorItem>().RefreshSkills();
	}

	void RefreshSelectedRunes()
	{
		
	}
    /// <summary>
    /// index is zero-based, so slot 0 looks up rune count 1; a count missing from
    /// runeOpenCountToLevelDic throws KeyNotFoundException. The first slot and the other slots show
    /// different locked toasts.
    /// </summary>
    private void OpenRuneChooseFrame(int index)
    {
        var playerData=App.Game.DataSysMgr.GetDataSys (EDataSysType.ST_User) as DataSysUser;
        var needLevel = runeOpenCountToLevelDic[index + 1];
        if (playerData.ViewUser.level < needLevel)
        {
			if (index == 0)
			{
            	UICommon.ShowToast(string.Format(MultilanguageMgr.GetMutiText("text_1425"), needLevel + 1));
			}
			else
			{
				UICommon.ShowToast(string.Format(MultilanguageMgr.GetMutiText("text_1426"), needLevel + 1));
			}
            return;
        }
        App.Game.GUIFrameMgr.Active((int)EGUIWindow.UIRuneChooseFrame);
    }

	
	
	/// <summary>
	/// HP values are cast to int, which cuts off fractions: 1234.7 of 5000 shows as "1234/5000".
	/// </summary>
	private void UpdateBossHP()
	{
		BossHpBar.value=BossWarrior.HpRate;
		BossHPLabel.text=((int)BossWarrior.CurrentHp)+"/"+((int)BossWarrior.MaxHp);
	}
	
	/// <summary>
	/// Sets the boss warrior.
	/// </summary>
	/// <param name="boss">Boss.</param>
	public void SetBossWarrior(LBE.Warrior boss)
	{
		// Setting a boss replaces the progress bar with the boss panel and starts HP polling in
		// Update.
		BossWarrior=boss;
		BossRoot.SetActive(true);
		ProgressObj.SetActive(false);
		var conf=LittleEmpire2.App.Game.ConfigureMgr.GetWarriorConf(boss.Type);
		BossName.text=MultilanguageMgr.GetMutiText (conf.nameId);
		BossIcon.spriteName=conf.icon;
	}
	
	/// <summary>
	/// Each call starts another endless ShowKillCoroutine, and each one activates at most one
	/// queued label per frame.
	/// </summary>
	public void ShowKillItem()
	{
		KillItemObj.SetActive (true);
		StartCoroutine (ShowKillCoroutine());
	}
	
	/// <summary>
	/// Each kill clones the KillLabel template under this object at the template's local position
	/// and queues it for a running coroutine. The total count is shown at once.
	/// </summary>
	public void ShowKillNum(int num)
	{
		var obj=NGUITools.AddChild (this.gameObject, KillLabel);
		obj.transform.localPosition=KillLabel.transform.localPosition;
		var num1=obj.GetComponent<UILabel>();
		if (num1!=null)
		{
			num1.text=string.Format(MultilanguageMgr.GetMutiText("text_1806"),num);
		}
		killAnimeQueue.Enqueue (obj);
		KillItemObj.SetActive (true);
		KillItemNum.text=num.ToString ();
	}
	
	/// <summary>
	/// The loop never exits; it ends only when Unity stops it, for example when this GameObject is
	/// deactivated or destroyed.
	/// </summary>
	private IEnumerator ShowKillCoroutine()
	{
		while (true)
		{
			if (killAnimeQueue.Count > 0)
			{
				var obj = killAnimeQueue.Dequeue ();
				obj.SetActive (true);
			}
			yield return null;
		}
	}

	public void ShowEventWave()
	{
		var playerData = App.Game.DataSysMgr.DataSysUser;
		var wave = playerData.ViewUser.raidPalace;
		WaveNumLabel.gameObject.SetActive(true);
		// The displayed wave is waveCount + 1, so a stored count of 0 shows wave 1.
		WaveNumLabel.text=string.Format(MultilanguageMgr.GetMutiText("text_1792"),wave.waveCount+1);
		
		ScoreItemObj.SetActive(true);
		ScoreItemNum.text=wave.score.ToString();
	}
	public void ShowKOAnime(bool anime)
	{
		
		KOAnime.SetActive (anime);
	}
	
	public void ShowFinishAnime(bool anime)
	{
		FinishAnime.SetActive (anime);
	}
	
	public void ShowNextWaveAnimation(int wave)
	{
		// Unlike ShowEventWave, the wave number here is shown exactly as passed in.
		WaveComeLabel.text=string.Format(MultilanguageMgr.GetMutiText("text_1793"),wave);
		WaveComeLabel.gameObject.SetActive(true);
	}

    /// <summary>
    /// 显示符文装备的红点提示
    /// </summary>
    private void RefreshRuneIndictor()
    {
        var runeData = App.Game.DataSysMgr.GetDataSys((int)EDataSysType.ST_Rune) as DataSysRune;
        if (runeData.CanEquipedMoreRune())
        {
            GoIndictorRune.gameObject.SetActive(true);
        }
        else
        {
            GoIndictorRune.gameObject.SetActive(false);
        }
    }
	
	
	/// <summary>
	/// Head-panel data for one side: Visible false hides the panel, and a level of -1 shows as "?";
	/// Sex is not read in this class.
	/// </summary>
	public class IconData
	{
		public bool Visible;
		public string Icon;
		public int level;
		public string Name;
		public int Sex;
	}
	/// <summary>
	/// Only Sign is read here, by ShowSignObj.
	/// </summary>
	public class SignData
	{
		public Vector3 TarPos;
		public string Sign ;
	}
}
