/*
 * Renders one task row in a server-party task list and handles its button. RefreshUI must run
 * first. It stores the task config and looks up the player's progress record by the config's gid
 * in the task-list data system. From that record's status it sets the progress label, the button
 * caption, the finish mask and the reward icons. ClickOnButton then uses the stored config and
 * record to jump to the task's target screen through DoTaskLink, request the reward from the
 * server, or show a message. DoTaskLink closes the task main frame unless a level or unlock check
 * blocked the jump.
 */
using System;
using UnityEngine;
using view;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI.Utils;

public class ServerPartyTaskItem : MonoBehaviour
{
    public UIGrid RewardGrid;
    public GameObject RewardItem;
    public UILabel Desc;
    public UILabel Progress;
    public UILabel ButtonText;
    public GameObject SelectedMask;
    /// <summary>
    /// Set only by RefreshUI. OnClick and ClickOnButton read it, so both expect RefreshUI to have
    /// run first.
    /// </summary>
    private PBNewerTaskConf taskConf;
    /// <summary>
    /// The player's progress for taskConf, taken from ServerPartyTaskViewDic. It stays null when
    /// the dictionary has no entry for the gid, and null is handled like a task that is not yet
    /// received.
    /// </summary>
    private PBViewUserNewerTask taskView;
    public GameObject ButtonObject;
	public GameObject FinishMask;

	void Start ()
	{
		
	}

    public void SetSelectedMask(int gid)
    {
		
    }

    private void OnClick()
    {
        // Hands the task's gid to a ChooseTask method on this object or a parent. It needs
        // taskConf to have been set by RefreshUI.
        this.SendMessageUpwards("ChooseTask", this.taskConf.gid);
    }

    
    public void RefreshUI( PBNewerTaskConf conf)
    {
			
		taskConf = conf;
		// The task-list data system holds both the per-gid progress records and the activity end
		// time used below.
		DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.TaskList) as DataSysTaskList;
        Desc.text = MultilanguageMgr.GetMutiText(taskConf.target);
        int value = 0;
        if (dataTask.ServerPartyTaskViewDic.ContainsKey(taskConf.gid))
        {
            taskView = dataTask.ServerPartyTaskViewDic[taskConf.gid];
            // count is the raw progress. It stays 0 when no record exists for this gid.
            value = taskView.count;
        }

        // Link 4 is the arena jump in DoTaskLink, and such tasks show no progress text.
        if (taskConf.taskLink == 4)
        {
            Progress.text = string.Empty;
        }
        else if (taskView != null && (taskView.status == 2 || taskView.status == 3))
        {
            // Records with status 2 or 3 also clear the progress text.
            Progress.text = string.Empty;
        }
        else
        {
            // Progress is capped at the target. For example, count 7 with targetCount 5 gives "5 /
            // 5", which is then inserted into the localized format string.
            int temp = Mathf.Min(value, taskConf.conditionList.targetCount);
            Progress.text = string.Format(MultilanguageMgr.GetMutiText("text_1975"),
                temp.ToString() + " / " + taskConf.conditionList.targetCount.ToString());
        }
			
		// The masks, the button and the reward sprite are reset before the status branches, so
		// each refresh starts from the same state. Only Received and Close turn the finish mask
		// on.
		FinishMask.SetActive (false);
		ButtonObject.SetActive (true);
        // The first child of the caption label carries a sprite that is shown only when a reward
        // can be claimed.
        UISprite btnSprite = ButtonText.transform.GetChild(0).GetComponent<UISprite>();
        btnSprite.enabled = false;
        if (taskView == null)
        {
            // With no progress record, the caption depends on whether the activity end time has
            // passed. The end time is multiplied by 1000 to compare it with the millisecond clock.
            DataSysUser memberData = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User) as DataSysUser;
            var serverAttr = memberData.ViewUser.userServerAttr;
            // Without server attributes, the time check is skipped and the not-ended caption is
            // used.
            if (serverAttr != null)
            {
                var now = LittleEmpire2.Base.Util.SysUtil.currentTimeMillis();
                if (dataTask.NewerTaskActiveEndTime * 1000 < now)
                {
                    ButtonText.text = MultilanguageMgr.GetMutiText("text_2001");
                }
                else
                {
                    ButtonText.text = MultilanguageMgr.GetMutiText("text_571");
                }
                
            }
            else
            {
                ButtonText.text = MultilanguageMgr.GetMutiText("text_571");
            }
            
        }
        else if (taskView.status == (int)TaskState.NotReceived)
        {
            // NotReceived gets the same ended or not-ended caption choice as a missing record.
            DataSysUser memberData = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User) as DataSysUser;
            var serverAttr = memberData.ViewUser.userServerAttr;
            if (serverAttr != null)
            {
                var now = LittleEmpire2.Base.Util.SysUtil.currentTimeMillis();
                if (dataTask.NewerTaskActiveEndTime * 1000 < now)
                {
                    ButtonText.text = MultilanguageMgr.GetMutiText("text_2001");
                }
                else
                {
                    ButtonText.text = MultilanguageMgr.GetMutiText("text_571");
                }

            }
            else
            {
                ButtonText.text = MultilanguageMgr.GetMutiText("text_571");
            }
        }
        else if (taskView.status == (int)TaskState.Reward)
        {
            // A claimable task changes the caption and shows the button sprite.
            ButtonText.text = MultilanguageMgr.GetMutiText("text_494");
            btnSprite.enabled = true;
        }
        else if (taskView.status == (int)TaskState.Received)
        {
            // Received and Close both hide the button and show the finish mask. Any other status
            // keeps the reset state from above.
            FinishMask.SetActive(true);
            ButtonObject.SetActive(false);
        }
        else if (taskView.status == (int)TaskState.Close)
        {
            FinishMask.SetActive(true);
            ButtonObject.SetActive(false);
        }

        // One icon is created per configured reward, cloned from the RewardItem template and
        // placed under the grid.
        foreach (PBConfReward reward in taskConf.rewards)
		{
			GameObject rewardObj = GameObject.Instantiate (RewardItem) as GameObject;
			rewardObj.SetActive (true);
			// Setting parent keeps the world transform, so scale and local position are reset to
			// sit in the grid's space.
			rewardObj.transform.parent = RewardGrid.transform;
			rewardObj.transform.localScale = Vector3.one;
			rewardObj.transform.localPosition = Vector3.zero;
			// LotteryItem is added when the template lacks one. ItemFrame, by contrast, must
			// already be on the template because its lookup below is used without a check.
			LotteryItem iconItem = rewardObj.GetComponent<LotteryItem> ();
			if (iconItem == null) {
				iconItem = rewardObj.AddComponent<LotteryItem> ();
			}

			// Fills the icon from the reward's type, level and count. The count label is then
			// shown and the level label hidden.
			iconItem.RefreshItemByGid (reward.type, reward.level, reward.count, -1);

			iconItem.SetLvVisible (false);
			iconItem.SetNumberVisible (true);
			rewardObj.GetComponent <ItemFrame> ().SetItem (reward.type, reward.level);
		}
		// Lays out all clones at once after the loop has added them.
		RewardGrid.Reposition ();

    }

    public void ClickOnButton()
    {
        // -1 means no preset difficulty. With a second condition entry, the mask is a single bit
        // at that position: for example, condition[1] = 2 gives 1 << 2 = 4. The mask is only used
        // by links above 1000.
        int difficultMask = -1;
        if (taskConf != null && taskConf.conditionList.condition.Count > 1)
        {
            difficultMask = 1 << taskConf.conditionList.condition[1];
        }

        // With no record, the jump happens only while the activity end time, times 1000, is still
        // ahead of the millisecond clock. Nothing else happens in this case.
        if (taskView == null)
        {
            DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.TaskList) as DataSysTaskList;
            var now = LittleEmpire2.Base.Util.SysUtil.currentTimeMillis();
            if (dataTask.NewerTaskActiveEndTime * 1000 > now)
            {
                DoTaskLink(taskConf.taskLink, difficultMask);
            }
            return;
        }
        
        if (taskView.status == (int)TaskState.NotReceived)
        {
            DataSysTaskList dataTask = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.TaskList) as DataSysTaskList;
            var now = LittleEmpire2.Base.Util.SysUtil.currentTimeMillis();
            if (dataTask.NewerTaskActiveEndTime * 1000 > now)
            {
                DoTaskLink(taskConf.taskLink, difficultMask);
            }
        }
        else if (taskView.status == (int)TaskState.Reward)
        {
            // Only sends the claim request for this gid. The row itself is not refreshed here.
            LittleEmpire2.GameLogic.HttpMsgSender.HttpActivitySender.GetServerPartyTaskReward(taskConf.gid);
        }
        else if (taskView.status == (int)TaskState.Received)
        {
            UnityEngine.Debug.LogError("already get reward");
        }
        else if (taskView.status == (int)TaskState.Close)
        {
            // A closed task only shows a toast.
            UICommon.ShowToast("past activity time", 0f);
        }

    }

    private void DoTaskLink(int Link, int difficultMask = -1)
    {
        // Stays true unless a level or unlock check fails. So the task main frame closes after a
        // jump, but stays open when a toast explains why nothing opened.
        bool closeFrame = true;
        Logger.LogYellow("Do task link: " + Link + " diff " + difficultMask);
        // Level ids are only opened when the player's level is high enough and the level is
        // unlocked; an unknown id opens nothing.
        if (Link > 1000)
        {
            // When no config matches, closeFrame stays true, so the main frame still closes. Ids
            // above 1000 also reach the switch below, where they fall to default.
            var instanceLevelConfig = App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(Link);
            if (instanceLevelConfig != null)
            {
                DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User) as DataSysUser;
                DataSysAdventure dataSys = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.Adventure);


                // Both the minimum player level and the adventure unlock must pass. The info frame
                // receives the level config and the difficulty mask before it is activated.
                if (dataSysUser.ViewUser.level >= instanceLevelConfig.MinUserLevel && !dataSys.IsLevelLocked(Link))
                {
                    var frame = (AdventureLevelInfoFrame)App.Game.GUIFrameMgr.GetFrame((int)FrameType.AdventureLevelInfo);
                    frame.Config = instanceLevelConfig;
                    frame.DefaultDifficultMask = difficultMask;
                    App.Game.GUIFrameMgr.Active((int)FrameType.AdventureLevelInfo);
                }
                else
                {
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_666"), 0);
                    closeFrame = false;
                }
            }
        }

        // Cases that only break still close the main frame at the end.
        switch (Link)
        {
            case 1:
            case 2:
            case 3:
                break;
            case 4:
                DataSysUser dataUser = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User) as DataSysUser;
                int arenaOpenLevel = App.Game.ConfigureMgr.Cfg.globalConf.pvpLevel;
                if (dataUser.ViewUser.level >= arenaOpenLevel)
                {
                    // Inside the home state the arena frame opens at once. Otherwise it is pushed
                    // onto the restore stack before the switch to the home state.
                    var homeState = App.Game.GameStateMgr.ActiveState as LittleEmpire2.GameLogic.GameState.HomeState;
                    if (homeState != null)
                    {
                        App.Game.GUIFrameMgr.Active((int)FrameType.ArenaNew);
                    }
                    else
                    {
                        App.Game.GUIFrameMgr.PushOneAdditionFrameToRestoreStack((int)FrameType.ArenaNew);
                        App.Game.GameStateMgr.SwitchTo((int)GameStateType.Home, new LittleEmpire2.GameLogic.GameState.HomeStateParam());
                    }
                }
                else
                {
                    string str1 = MultilanguageMgr.GetMutiText("text_192");
                    // The toast text gets the open level plus one in place of {0}; for example,
                    // pvpLevel 10 shows 11.
                    str1 = str1.Replace("{0}", (arenaOpenLevel + 1).ToString());
                    UICommon.ShowToast(str1, 0f);
                    closeFrame = false;
                }
                break;
            case 5:
                App.Game.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.FrameType.Friend);
                break;
            case 7:
                App.Game.GUIFrameMgr.Active((int)FrameType.Shop);
                break;
            case 11:
                UIUtils.ShowBuyDiamondFrame();
                break;
            case 12:
                App.Game.GUIFrameMgr.Active((int)FrameType.Circle);
                break;
            case 14:
                break;
            case 15:
                App.Game.GUIFrameMgr.Active((int)FrameType.Mastery);
                break;
            case 16:
                App.Game.GUIFrameMgr.Active((int)FrameType.HeroConvert);
                break;
            case 18:       
                // Link 18 leaves the current game state and switches to the login state.
                App.Game.GameStateMgr.SwitchTo((int)GameStateType.Login, new LittleEmpire2.GameLogic.GameState.LoginStateParam());
                break;
            case 19:
                // The instance map's mode and GotoLast are set before activation. Case 33 does the
                // same with Elite mode after its lock check.
                InstanceMapFrame.Instance.Mode = InstanceMode.Normal;
                InstanceMapFrame.Instance.GotoLast = false;
                App.Game.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.FrameType.InstanceMap);
                break;
            case 20:
                DataSysUser memberData = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User) as DataSysUser;
                int grabOpenLevel = App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel;
                if (memberData.ViewUser.level >= grabOpenLevel)
                {
                    App.Game.GUIFrameMgr.Active((int)FrameType.Grab);
                }
                else
                {
                    string grabTip = MultilanguageMgr.GetMutiText("text_1911");
                    grabTip = grabTip.Replace("{0}", (grabOpenLevel + 1).ToString());
                    UICommon.ShowToast(grabTip, 0f);
                    closeFrame = false;
                }
                break;
            case 21:
                break;
            case 22:
                App.Game.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.FrameType.Friend);
                break;
            case 23:
                DataSysUser crusadeData = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User) as DataSysUser;
                if (crusadeData.ViewUser.level < App.Game.ConfigureMgr.Cfg.globalConf.crusadeOpenLevel)
                {
                    UICommon.ShowToast(string.Format(MultilanguageMgr.GetMutiText("text_1475"), App.Game.ConfigureMgr.Cfg.globalConf.crusadeOpenLevel + 1), 0f);
                    closeFrame = false;
                }
                else
                {
                    App.Game.GUIFrameMgr.Active((int)FrameType.Crusade);
                }
                break;
            case 24:
                UIUtils.ShowBuyDiamondFrame();
                break;
            case 25:
                App.Game.GUIFrameMgr.Active((int)FrameType.HeroAltar);
                break;
            case 26:
                // IsGemShop is set to false before the mystery shop frame opens.
                MysteryShopFrame.Instance.IsGemShop = false;
                App.Game.GUIFrameMgr.Active((int)FrameType.MysteryShop);
                break;
            case 27:
                break;
            case 28:
                // The altar frame is activated first and then switched to its second tab. Case 29
                // does the same with the third tab.
                App.Game.GUIFrameMgr.Active((int)FrameType.HeroAltar);
                HeroAltarFrame.Instance.SetTab2();
                break;
            case 29:
                App.Game.GUIFrameMgr.Active((int)FrameType.HeroAltar);
                HeroAltarFrame.Instance.SetTab3();
                break;
            case 30:
                // Static fields on HeroInformationFrame select the main hero and a show state of 1
                // before the frame opens.
                PBViewHero mainHero = App.Game.DataSysMgr.DataSysUser.GetMaiCharHero();
                HeroInformationFrame.HeroID = mainHero.id;
                HeroInformationFrame.Hero = mainHero;
                HeroInformationFrame.ShowState = 1;
                App.Game.GUIFrameMgr.Active((int)FrameType.HeroInformation);
                break;
            case 31:
                App.Game.GUIFrameMgr.Active((int)FrameType.Training);
                break;
            case 32:
                PBGlobalConf globalConf = App.Game.ConfigureMgr.Cfg.globalConf;
                int userLevel = App.Game.DataSysMgr.DataSysUser.ViewUser.level;
                if (userLevel >= globalConf.towerOpenLevel)
                {
                    App.Game.GUIFrameMgr.Active((int)FrameType.Tower);
                }
                else
                {
                    // The toast appends " Lv." and towerOpenLevel + 1 to the localized text.
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_901") + " Lv." + (globalConf.towerOpenLevel + 1), 0f);
                    closeFrame = false;
                }
                break;
            case 33:
                DataSysAdventure adventureData = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.Adventure) as DataSysAdventure;
                if (adventureData.IsEliteInstanceLocked())
                {
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1643"), 0f);
                    closeFrame = false;
                }
                else
                {
                    InstanceMapFrame.Instance.Mode = InstanceMode.Elite;
                    InstanceMapFrame.Instance.GotoLast = false;
                    App.Game.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.FrameType.InstanceMap);
                }
                break;
            case 101:
                break;
            case 102:
                App.Game.GUIFrameMgr.Active((int)FrameType.Mastery);
                break;
            case 103:
                App.Game.GUIFrameMgr.Active((int)FrameType.Mastery);
                break;
            case 104:
                App.Game.GUIFrameMgr.Active((int)FrameType.Mastery);
                break;
            case 106:
                DataSysUser myPlayer = (DataSysUser)App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User);
                if (myPlayer.ViewUser.level < App.Game.ConfigureMgr.Cfg.globalConf.masteryLevel)
                {
                    string masteryTip = MultilanguageMgr.GetMutiText("text_1407").Replace("{0}", (App.Game.ConfigureMgr.Cfg.globalConf.masteryLevel + 1).ToString());
                    UICommon.ShowToast(masteryTip, 0f);
                    closeFrame = false;
                }
                else
                {
                    App.Game.GUIFrameMgr.Active((int)FrameType.Mastery);
                }
                break;
            case 107:
                DataSysUser grabData = App.Game.DataSysMgr.GetDataSys((int)LittleEmpire2.GameLogic.DataSystem.Define.DataSysType.User) as DataSysUser;
                int grabLevel = App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel;
                if (grabData.ViewUser.level >= grabLevel)
                {
                    App.Game.GUIFrameMgr.Active((int)FrameType.Grab);
                }
                else
                {
                    string grabTwoTip = MultilanguageMgr.GetMutiText("text_1911");
                    grabTwoTip = grabTwoTip.Replace("{0}", (grabLevel + 1).ToString());
                    UICommon.ShowToast(grabTwoTip, 0f);
                    closeFrame = false;
                }
                break;
            default:
                break;
        }

		if (closeFrame) {
			App.Game.GUIFrameMgr.DeActive((int)FrameType.ServerPartyTaskMain, true);
		}
    }

    void Awake()
    {
        // When an XDataServerPartyTaskItem is on the same object, its enabled flag and all its UI
        // references overwrite this component's own. In that case the values set on this component
        // are replaced.
        XDataServerPartyTaskItem baseData = GetComponent<XDataServerPartyTaskItem>();
        if (baseData != null)
        {
            enabled = baseData.enabled;
            RewardGrid = baseData.RewardGrid;
            RewardItem = baseData.RewardItem;
            Desc = baseData.Desc;
            Progress = baseData.Progress;
            ButtonText = baseData.ButtonText;
            SelectedMask = baseData.SelectedMask;
            ButtonObject = baseData.ButtonObject;
            FinishMask = baseData.FinishMask;
        }
    }
}
