/*
 * Drives the panel that shows one adventure level's details and starts its fights and sweeps. A
 * caller passes the level config to SetConfig, which calls RefreshUI. RefreshUI reads counts from
 * the adventure, item and user data systems and fills the labels, opponent avatars and reward
 * slots. It also reruns whenever the self-user data raises Change while the panel is active, and a
 * coroutine refreshes the sweep-count label once a second. Sweep and OnFightBtn test a chain of
 * conditions in order, show the first failing message, and otherwise send the request. Awake
 * copies widget references from a sibling XData component when one exists.
 */
using System.Linq;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.UnityEx;

public class AdventureLevelInfoFrameWrapper : UnityEngine.MonoBehaviour {
    private static readonly string[] DropProbabilityTextIDs = new string[] {
        "text_864",
        "text_865",
        "text_866",
    };

    public UILabel ChallengeCountLabel;
    public UILabel EXLabel;
    public UIButton FightButton;
    public UILabel Goldlabel;
    public UILabel LevelLabel;
    public UILabel NoDropLabel;
    /// <summary>
    /// Fixed pool of reward slots. RefreshUI fills the first min(slots, rewards) of them and hides
    /// the rest, so rewards beyond the slot count are not shown.
    /// </summary>
    public UnityEngine.GameObject[]  RewardFrames;
    public UILabel StaminaLabel;
    public UnityEngine.GameObject SweepButtonObj;
    public UILabel SweepItemLabel;
    public UILabel SweepLabel;
    public UnityEngine.GameObject SweepOnceButtonObj;

    /// <summary>
    /// Template that is cloned into HeroAvatarGrid once for each shown opponent. RefreshUI calls
    /// SetData on the AdventureHeroAvatar of each clone.
    /// </summary>
    public AdventureHeroAvatar HeroAvatar;
    public UIGrid HeroAvatarGrid;

    /// <summary>
    /// Reassigned on every RefreshUI. RefreshSweepLabels does nothing while it is null, so the
    /// once-a-second timer can run before the first config arrives.
    /// </summary>
    private LittleEmpire2.GameLogic.DataSystem.DataSysAdventure adventureData;
    private LittleEmpire2.GameLogic.Conf.InstanceLevelConfig config;

    /// <summary>
    /// Stays -1 until the first RefreshUI sets it to 0. It is sent with sweep requests, stored in
    /// Battle3DState before a fight, and compared with the level rank in OnFightBtn.
    /// </summary>
    private int currentDifficulty = -1;
    private int defaultDifficultMask;

    /// <summary>
    /// Lets the difficulty reset in RefreshUI run only on the first refresh, so later refreshes
    /// keep the current difficulty.
    /// </summary>
    private bool initializingToggle = true;

    /// <summary>
    /// Kept so OnDestroy can unsubscribe from the same data system that Start subscribed to.
    /// </summary>
    private LittleEmpire2.GameLogic.DataSystem.DataSysUser userDataForEvent;

	private void Start() {
		userDataForEvent = (LittleEmpire2.GameLogic.DataSystem.DataSysUser)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER);
		userDataForEvent.Change += new System.Action<LittleEmpire2.GameLogic.DataSystem.DataSysUser>(OnDataChange);
		// Invoke finds PlaySoundEffect by its string name, 0.3 seconds after Start. Renaming that
		// method stops the sound without a compile error.
		base.Invoke("PlaySoundEffect", 0.3f);
	}

	private void OnDestroy() {
		if(userDataForEvent != null) {
			// A new delegate for the same target and method removes the earlier subscription,
			// because delegate removal compares target and method. Without this the user data
			// system would keep a reference to this component.
			userDataForEvent.Change -= new System.Action<LittleEmpire2.GameLogic.DataSystem.DataSysUser>(OnDataChange);
		}
	}
	private void PlaySoundEffect() {
		LittleEmpire2.App.SoundMgr.Play(LittleEmpire2.Base.Sound.AudioResources.screenup, false, false, 1f);
	}
	private void OnDataChange(LittleEmpire2.GameLogic.DataSystem.DataSysUser userData) {
		// Change events that arrive while the panel is inactive in the hierarchy are ignored, and
		// the labels keep their old values until the next refresh.
		if(base.gameObject.activeInHierarchy) {
			RefreshUI();
		}
	}

    /// <summary>
    /// Entry point for showing a level. A null config is stored but starts no refresh. Sweep and
    /// OnFightBtn read config without checks, so it must be set before either runs.
    /// </summary>
    public void SetConfig(LittleEmpire2.GameLogic.Conf.InstanceLevelConfig config) {
        this.config = config;
        if (config != null) {
            RefreshUI();
        }
    }

    public void InitDefaultDifficult(int mask) {
        defaultDifficultMask = mask;
    }

    private bool IsSweepCoolingDown() {
        return false;
    }

    private void RefreshSweepLabels() {
        if (adventureData != null) {
            // GetMutiText returns a format string whose single placeholder gets the number of
            // sweeps left for this level.
            SweepLabel.text = string.Format(LittleEmpire2.MultilanguageMgr.GetMutiText("text_454"), adventureData.GetLevelSweepCountLeft(config.LevelID));
        }
    }

    /// <summary>
    /// Refreshes the sweep label once a second for as long as the coroutine runs, so the count is
    /// kept current without an event.
    /// </summary>
    private System.Collections.IEnumerator SweepTimer() {
        while (true) {
            RefreshSweepLabels();
            yield return new UnityEngine.WaitForSeconds(1f);
        }
    }

	private void OnEnable() {
		Logger.Log ("SweepTimer starts.");
		// Starts on each enable, which can happen before SetConfig. The adventureData guard in
		// RefreshSweepLabels covers that case.
		StartCoroutine(SweepTimer());
	}
    private void RefreshUI() {
        adventureData = (LittleEmpire2.GameLogic.DataSystem.DataSysAdventure)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);

        if (initializingToggle) {
            currentDifficulty = 0;
            RefreshSelection();
            initializingToggle = false;
        }

        LevelLabel.text = LittleEmpire2.App.Game.ConfigureMgr.InstanceConfMgr.GetLevelName(config);
        EXLabel.text = (string.Empty + config.PlayerExp);
        Goldlabel.text = (string.Empty + config.Gold);
        // Shows remaining plays over the maximum. With MaxPlayCount 5 and GetLevelCount 2 the
        // label reads 3/5.
        ChallengeCountLabel.text = (string.Empty + (config.MaxPlayCount - this.adventureData.GetLevelCount(this.config.LevelID))) + "/" + config.MaxPlayCount;
        StaminaLabel.text = string.Empty + config.StaminaCost;
        SweepItemLabel.text = string.Empty + GetSweepItemCount();
        RefreshSweepLabels();

        RefreshSweepButtons();

        // Avatars are rebuilt from scratch on each refresh, so repeated data changes do not pile
        // up duplicate children.
        LittleEmpire2.UnityEx.GameObjectExtension.RemoveAllChildren(HeroAvatarGrid.gameObject);
        for (int i = 0; i < config.Opponents.Count; i++) {
            var oppo = config.Opponents[i];
            // Only opponents whose Gid appears in ShowNpc get an avatar. For example, opponents
            // with Gids 7, 8 and 9 and a ShowNpc of [8] produce one avatar.
            if (config.ShowNpc.FindIndex((int e) => e == oppo.Gid) == -1) continue;
            UnityEngine.GameObject newFrame = NGUITools.AddChild(HeroAvatarGrid.gameObject, HeroAvatar.gameObject);
            // Each clone is activated explicitly, so the template itself can stay inactive.
            newFrame.SetActive(true);
            newFrame.GetComponent<AdventureHeroAvatar>().SetData(oppo);
        }
        // Asks the NGUI grid to lay out the new children on its next update.
        HeroAvatarGrid.repositionNow = true;

        NoDropLabel.gameObject.SetActive(config.Rewards.Count == 0);
        // With 4 slots and 6 rewards, slots 0 to 3 are filled and the hiding loop below does not
        // run. With 4 slots and 2 rewards, slots 0 and 1 are filled and slots 2 and 3 are hidden.
        for (int i = 0; i < UnityEngine.Mathf.Min(RewardFrames.Length, config.Rewards.Count); i++) {
            RewardFrames[i].SetActive(true);
            var reward = config.Rewards[i];
            // Each slot must carry both a LotteryItem and an ItemFrame, because the GetComponent
            // results are used without null checks.
            RewardFrames[i].GetComponent<LotteryItem>().RefreshItemByGid(reward.type, reward.level, reward.count, -1);
            RewardFrames[i].GetComponent<ItemFrame>().SetItem(reward.type, reward.level);
        }
        for (int i = config.Rewards.Count; i < RewardFrames.Length; i++) {
            RewardFrames[i].SetActive(false);
        }
    }

    /// <summary>
    /// The two sweep buttons are toggled together, and only when both references are set.
    /// </summary>
    private void RefreshSweepButtons() {
        bool quickSweepEnabled = true;
        if (SweepButtonObj != null && SweepOnceButtonObj != null) {
            SweepButtonObj.SetActive(quickSweepEnabled);
            SweepOnceButtonObj.SetActive(quickSweepEnabled);
        }
    }

    /// <summary>
    /// Runs on the first refresh and re-applies sweep button visibility.
    /// </summary>
    private void RefreshSelection() {
        RefreshSweepButtons();
    }

    /// <summary>
    /// The "as" cast yields null when the item data system is missing or of another type. The
    /// method then returns 0, and callers treat that as having no sweep items.
    /// </summary>
    private int GetSweepItemCount() {
        LittleEmpire2.GameLogic.DataSystem.DataSysItem dataSysItem = LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ITEM) as LittleEmpire2.GameLogic.DataSystem.DataSysItem;
        return (dataSysItem == null) ? 0 : dataSysItem.GetItemCount(LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.sweepItemId);
    }

    /// <summary>
    /// Runs 0.3 seconds after the buy action closes the common dialog, and hands the shortfall to
    /// the shop frame.
    /// </summary>
    private void ShowInsufficientMojo() {
        Logger.Log("Should show insifficient mojo dialog.");
        LittleEmpire2.GameLogic.UI.ShopFrame.Instance.DealInsufficientMojo();
    }
    /// <summary>
    /// Builds a two-choice dialog: the left action buys a sweep item with mojo and the right action
    /// uses one from the bag. The cost and remaining count are captured when the dialog is built,
    /// but the player's mojo is read only when the left button is hit.
    /// </summary>
    private void OnSweepCoolingDown(int difficulty) {
        LittleEmpire2.GameLogic.DataSystem.DataSysUser userData = (LittleEmpire2.GameLogic.DataSystem.DataSysUser)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER);
        LittleEmpire2.GameLogic.DataSystem.DataSysShop dataSysShop = (LittleEmpire2.GameLogic.DataSystem.DataSysShop)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP);
        int sweepItemID = LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.sweepItemId;
        int sweepItemStoreID = LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.sweepItemShopGid;
        int cost = dataSysShop.CalSingleShopItemMojo(sweepItemStoreID);
        int remainingCount = GetSweepItemCount();

        LittleEmpire2.GameLogic.UI.DialogFeature1EventHandler buyWithMojo = () => {
            Logger.Log("Left button hit.");

            // When the player lacks mojo, the dialog closes first and the shop's shortfall
            // handling follows by name after a delay.
            if (userData.ViewUser.mojo < cost) {
                LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
                Invoke("ShowInsufficientMojo", 0.3f);
            } else {
                Logger.Log("Buying sweep item using store ID: " + sweepItemStoreID + "(item ID: " + sweepItemID + ")");
                // Sends the purchase for the configured shop entry. Unlike the other branches,
                // this branch leaves the dialog open.
                LittleEmpire2.GameLogic.HttpMsgSender.HttpItemSender.SendBuyItemRequset(sweepItemStoreID, 0, 1, 0);
            }
        };
        LittleEmpire2.GameLogic.UI.DialogFeature2EventHandler useTicket = () => {
            Logger.Log("Right button hit.");

            view.PBViewItem item = userData.GetItem(sweepItemID);
            if (item != null) {
                // Assigned before the use request is sent, so it is in place by the time any
                // response arrives.
                LittleEmpire2.GameLogic.UI.BagFrame.UseItemSuccessText = LittleEmpire2.MultilanguageMgr.GetMutiText("item_020012");
                LittleEmpire2.GameLogic.HttpMsgSender.HttpItemSender.SendPBItemUseMessage(item.id, 1, 0);
                LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
            } else {
                // When the user holds no sweep item, only a toast appears and the dialog stays
                // open.
                LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.MultilanguageMgr.GetMutiText("text_655"), 0);
            }
        };

        // The two icons and the cost and count strings label the two buttons. The confirm callback
        // does nothing, so only the two feature handlers act.
        LittleEmpire2.GameLogic.UI.UICommon.ShowCommonDlg(
            LittleEmpire2.MultilanguageMgr.GetMutiText("text_467"), false,
            "ui_common_icon_mojo", "icon_ticket", cost.ToString(), remainingCount.ToString(),//ui_common_icon_mojo icon_ticket
            LittleEmpire2.MultilanguageMgr.GetMutiText("text_452"),
            LittleEmpire2.MultilanguageMgr.GetMutiText("text_453"),
            string.Empty, (bool confirm) => { }, buyWithMojo, useTicket, false);
    }

    /// <summary>
    /// Fills the sweep result frame with generated data and opens it without a server response. It
    /// builds ten rounds of 4 to 7 identical rewards each, plus five extra rewards.
    /// </summary>
    private void TestSweepResultPanel() {
        var frame = (LittleEmpire2.GameLogic.UI.LogicFrame.AdventureSweepResultFrame)LittleEmpire2.App.Game.GUIFrameMgr.GetFrame(GUIFrameID.AdventureSweepResultFrame);
        rpc.PBInstanceSweepMessage.PBResponse response = new rpc.PBInstanceSweepMessage.PBResponse();
        frame.SweepResponse = response;
        for (int i = 0; i < 10; ++i) {
            var subItem = new rpc.PBInstanceSweepMessage.PBSweepReward();
            // Random.Range is redrawn on every loop check. The first four iterations always pass,
            // and the loop stops at 7 at most.
            for (int j = 0; j < UnityEngine.Random.Range(4, 8); ++j) {
                subItem.reward.Add(new view.PBViewReward() {
                    count = 1,
                    type = 50000062,
                });
            }
            response.result.Add(subItem);
        }
        for (int i = 0; i < 5; ++i) {
            response.extraReward.Add(new view.PBViewReward() {
                count = 1,
                type = 50000062,
            });
        }
        LittleEmpire2.App.Game.GUIFrameMgr.Active(GUIFrameID.AdventureSweepResultFrame);
    }

    /// <summary>
    /// Routes the click as an upward GUI message naming OnSweepBtnImpl with argument 0, instead of
    /// calling Sweep directly. The method name is a string, so renaming the Impl method breaks the
    /// route without a compile error.
    /// </summary>
    public void OnSweepBtn() {
        LittleEmpire2.App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new LittleEmpire2.GameLogic.UI.GUISendUpwardsMsg(gameObject, "OnSweepBtnImpl", 0, UnityEngine.SendMessageOptions.RequireReceiver));
    }

    /// <summary>
    /// Ignores the times argument. Passing false sweeps every remaining count.
    /// </summary>
    private void OnSweepBtnImpl(int times) {
        Sweep(false);
    }

    public void OnSweepOnceBtn() {
        LittleEmpire2.App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new LittleEmpire2.GameLogic.UI.GUISendUpwardsMsg(gameObject, "OnSweepOnceBtnImpl", 0, UnityEngine.SendMessageOptions.RequireReceiver));
    }

    /// <summary>
    /// Passing true limits the sweep to at most one run.
    /// </summary>
    private void OnSweepOnceBtnImpl(int times) {
        Sweep(true);
    }

    /// <summary>
    /// Tests conditions in a fixed order and acts on the first that fails. The order is: rank, VIP
    /// permission, player-level gates, elite daily cap, sweeps left, sweep items, then stamina. A
    /// request is sent only if all of them pass.
    /// </summary>
    public void Sweep(bool once) {
        var userData = (LittleEmpire2.GameLogic.DataSystem.DataSysUser)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER);

        config.PBVipConf vipConfig = LittleEmpire2.App.Game.ConfigureMgr.GetVipConf(userData.ViewUser.vip.vipLevel);
        LittleEmpire2.GameLogic.DataSystem.DataSysAdventure dataSysAdv = (LittleEmpire2.GameLogic.DataSystem.DataSysAdventure)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
        int leftCount = dataSysAdv.GetLevelSweepCountLeft(config.LevelID);
        // If once is set and 1 sweep is left, times is 1. If once is not set and 5 are left, times
        // is 5. With none left, times is 0, and the leftCount check below stops the sweep before
        // any request.
        int times = once ? UnityEngine.Mathf.Min(1, leftCount) : leftCount;
        int remainingCount = GetSweepItemCount();
        int playerLevel = userData.ViewUser.level;
        bool canSweepRepeatedly = playerLevel >= LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.repeatSweepOpenLevel;
        bool canSweepOnce = playerLevel >= LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.sweepOpenLevel;
        // Only non-normal levels have a daily cap. With 8 done today and a cap of 10, sweeping 3
        // gives 11 and is refused, while a single sweep gives 9 and passes.
        bool reachLimit = !config.IsNormalLevel && LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.dailyElitInstanceCount + times > LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.eliteInstanceDayCount;

        // A level needs rank 3 or more before it can be swept. This check comes before every other
        // gate.
        if (dataSysAdv.GetLevelRank(config.LevelID) < 3) {
            LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.MultilanguageMgr.GetMutiText("text_1445"), 0);
        } else if (!once && !vipConfig.canSweepRepeatedly) {
            LittleEmpire2.GameLogic.UI.UICommon.ShowCommonDlg(
                LittleEmpire2.MultilanguageMgr.GetMutiText("text_916"), false,
                string.Empty, string.Empty, string.Empty, string.Empty,
                LittleEmpire2.MultilanguageMgr.GetMutiText("text_1133"),
                LittleEmpire2.MultilanguageMgr.GetMutiText("text_1132"),
                string.Empty, null, () => LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false),
                () => {
                    LittleEmpire2.GameLogic.UI.Utils.UIUtils.ShowBuyDiamondFrame();
                    LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
                }, false);
        } else if (!once && vipConfig.canSweepRepeatedly && !canSweepRepeatedly) {
            // The toast is given repeatSweepOpenLevel + 1. With an opening level of 30, the text
            // receives 31.
            LittleEmpire2.GameLogic.UI.UICommon.ShowToast(string.Format(LittleEmpire2.MultilanguageMgr.GetMutiText("text_993"), LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.repeatSweepOpenLevel + 1), 0);
        } else if (once && !canSweepOnce) {
            LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.MultilanguageMgr.GetMutiText("text_1717"), 0);
        } else if (reachLimit) {
            LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.MultilanguageMgr.GetMutiText("text_208"), 0);
        } else if (leftCount == 0) {
            // Passes -1 to the shared challenge-count handler, where OnFightBtn passes
            // currentDifficulty.
            LittleEmpire2.GameLogic.GameResourceUtil.OnInsufficientChallengeCount(this.config, -1);
        } else if (remainingCount < times) {
            LittleEmpire2.GameLogic.UI.UICommon.ShowCommonDlg(LittleEmpire2.MultilanguageMgr.GetMutiText("text_1462"), false,
                string.Empty, string.Empty, string.Empty, string.Empty,
                LittleEmpire2.MultilanguageMgr.GetMutiText("text_1133"),
                LittleEmpire2.MultilanguageMgr.GetMutiText("text_571"),
                string.Empty,
                null,
                () => {
                    LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
                }, () => {
                    LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
                    // Opens the shop 0.25 seconds after closing the dialog rather than in the same
                    // call.
                    LittleEmpire2.UnityEx.TimingExtension.ExecuteLater(
                        this,
                        () => LittleEmpire2.App.Game.GUIFrameMgr.Active(GUIFrameID.ShopFrame),
                        0.25f);
                }
                , false);
            Logger.Log("Sweep item ID: " + LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.sweepItemId + ", Sweep item Shop ID: " + LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.sweepItemShopGid);
        } else {
            // Stamina covers every sweep at once. For example, 5 sweeps at a cost of 6 need 30,
            // and anything less hands off to the stamina handler without sending a request.
            int staminaUsage = times * config.StaminaCost;
            if (userData.ViewUser.stamina < staminaUsage) {
                LittleEmpire2.GameLogic.GameResourceUtil.OnInsufficientStanima();
            } else {
                // Sends the level, the current difficulty and the count. The callback receives
                // null on failure. On success it puts the response into the result frame before
                // activating that frame.
                LittleEmpire2.GameLogic.HttpMsgSender.HttpInstanceMsgSender.SendSweepRequest(config.LevelID, currentDifficulty, times, (rpc.PBInstanceSweepMessage message) => {
                    if (message != null) {
                        // Logs each sweep round's rewards as a bracketed list of (type, count,
                        // level) entries.
                        Logger.Log("Sweep rewards: " + string.Join(",", message.response.result.Select(e => "[" + string.Join(", ", e.reward.Select(r => "(" + r.type + ", " + r.count + ", " + r.level + ")").ToArray()) + "]").ToArray()));
                        LittleEmpire2.GameLogic.UI.LogicFrame.AdventureSweepResultFrame frame = (LittleEmpire2.GameLogic.UI.LogicFrame.AdventureSweepResultFrame)LittleEmpire2.App.Game.GUIFrameMgr.GetFrame(GUIFrameID.AdventureSweepResultFrame);
                        frame.SweepResponse = message.response;
                        LittleEmpire2.App.Game.GUIFrameMgr.Active(GUIFrameID.AdventureSweepResultFrame);
                        // Each listed frame is refreshed only if it is active. TaskListFrame and
                        // EquipFragmentFrame also require their instance's IsActive flag.
                        if (LittleEmpire2.App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactSynthesisFrame)) { LittleEmpire2.GameLogic.UI.ArtifactSynthesisFrame.Instance.CacheStack(); LittleEmpire2.GameLogic.UI.ArtifactSynthesisFrame.Instance.CallWapperFunction("InitUI", null); }
                        if (LittleEmpire2.App.Game.GUIFrameMgr.IsActive(GUIFrameID.GemAcquireStatckFrame)) {
                            LittleEmpire2.GameLogic.UI.GemAcquireStatckFrame.Instance.CacheStack();
                            LittleEmpire2.GameLogic.UI.GemAcquireStatckFrame.Instance.CallWapperFunction("InitMainGem", LittleEmpire2.GameLogic.UI.GemAcquireStatckFrame.GemGid);
                        }
                        if (LittleEmpire2.App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactAdventureListFrame)) { LittleEmpire2.GameLogic.UI.LogicFrame.ArtifactAdventureListFrame.Instance.CallWapperFunction("RefreshUI", null); }
                        if (LittleEmpire2.App.Game.GUIFrameMgr.IsActive(GUIFrameID.TaskListFrame) && LittleEmpire2.GameLogic.UI.TaskListFrame.Instance.IsActive) { LittleEmpire2.GameLogic.UI.TaskListFrame.Instance.Refresh(LittleEmpire2.GameLogic.UI.TaskListFrame.Instance.Category); }
                        if (LittleEmpire2.App.Game.GUIFrameMgr.IsActive(GUIFrameID.EquipFragmentFrame) && LittleEmpire2.GameLogic.UI.EquipFragmentFrame.Instance.IsActive) { LittleEmpire2.GameLogic.UI.EquipFragmentFrame.Instance.Refresh(); }
                        if (LittleEmpire2.App.Game.GUIFrameMgr.IsActive(GUIFrameID.EquipChooseFrame)) { LittleEmpire2.GameLogic.UI.EquipChooseFrame.Instance.RebuildEquipList(); }
                        // Raises UpdateHeroToBattleIndicator after every successful sweep.
                        LittleEmpire2.App.Game.EventMgr.SendEvent(new LittleEmpire2.GameLogic.GameEvent.NorGameEvent("UpdateHeroToBattleIndicator"));
                    } else {
                        Logger.Log("Sweep Response returns failure.");
                    }
                });
            }
        }
    }

    /// <summary>
    /// Tests conditions in order: difficulty against rank, elite cap, stamina, play count. The
    /// elite cap uses &gt;= with no added count, so 10 done against a cap of 10 is refused.
    /// </summary>
    public void OnFightBtn() {
        var userData = (LittleEmpire2.GameLogic.DataSystem.DataSysUser)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER);
        var dataSysAdv = (LittleEmpire2.GameLogic.DataSystem.DataSysAdventure)LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
        int dailyDun = LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.dailyElitInstanceCount;
        int upLimitDun = LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.eliteInstanceDayCount;
        bool reachLimit = !config.IsNormalLevel && (dailyDun >= upLimitDun);
        int rank = dataSysAdv.GetLevelRank(config.LevelID);

        if (currentDifficulty > rank) {
            // If difficulty exceeds the level's rank, the fight is refused. With rank 0,
            // difficulty 1 shows text_977 and difficulty 2 or more shows text_978.
            LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.MultilanguageMgr.GetMutiText(currentDifficulty == 1 ? "text_977" : "text_978"), 0);
        } else if (reachLimit) {
            LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.MultilanguageMgr.GetMutiText("text_208"), 0);
        } else if (userData.ViewUser.stamina < config.StaminaCost) {
            LittleEmpire2.GameLogic.GameResourceUtil.OnInsufficientStanima();
        } else if (dataSysAdv.GetLevelCount(config.LevelID) >= config.MaxPlayCount) {
            LittleEmpire2.GameLogic.GameResourceUtil.OnInsufficientChallengeCount(this.config, currentDifficulty);
        } else {
            // Closes the panel, stores the difficulty and config in Battle3DState's static fields,
            // and only then sends the prepare request.
            System.Action GoFight = new System.Action(() => {
                LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.AdventureLevelInfoFrame, false);
                LittleEmpire2.GameLogic.GameState.Battle3DState.InstanceDifficulty = currentDifficulty;
                LittleEmpire2.GameLogic.GameState.Battle3DState.CurrInstanceLevelConfig = config;
                LittleEmpire2.GameLogic.HttpMsgSender.HttpBattleSender.InstancePrepareRequest(config.LevelID);
            });

            // Auto-prepare if carried heros are empty.
            LittleEmpire2.GameLogic.DataSystem.DataSysWarrior dataSysWarrior = LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as LittleEmpire2.GameLogic.DataSystem.DataSysWarrior;
            // Fills a default lineup when none is carried, then writes the lineup to disk in
            // either case, all before the fight starts.
            if (dataSysWarrior.IsCarriedHerosEmpty()) dataSysWarrior.InitializingDefaultCarriedHeros();
            dataSysWarrior.SaveCarriedHerosToDisk();

            // The fight starts on the next frame rather than inside the click handler.
            LittleEmpire2.UnityEx.TimingExtension.ExecuteNextFrame(this, () => GoFight.Invoke());
        }
    }

    public void OnCloseBtn() {
        LittleEmpire2.App.SoundMgr.Play(LittleEmpire2.Base.Sound.AudioResources.screenup, false, false, 1f);
        LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.AdventureLevelInfoFrame, true);
    }

	// wrapper
	private void Awake() {
		// Because Awake runs before OnEnable and Start, the copied references are in place before
		// the timer and the subscription start. Without the XData component, the
		// inspector-assigned fields stay as they are.
		XDataAdventureLevelInfoFrameWrapper xDataAdventureLevelInfoFrameWrapper = base.GetComponent<XDataAdventureLevelInfoFrameWrapper>();
		if(xDataAdventureLevelInfoFrameWrapper != null) {
			// Mirrors the source component's enabled state, which decides whether this component's
			// OnEnable and Start run.
			base.enabled = xDataAdventureLevelInfoFrameWrapper.enabled;
			ChallengeCountLabel = xDataAdventureLevelInfoFrameWrapper.ChallengeCountLabel;
			EXLabel = xDataAdventureLevelInfoFrameWrapper.EXLabel;
			FightButton = xDataAdventureLevelInfoFrameWrapper.FightButton;
			Goldlabel = xDataAdventureLevelInfoFrameWrapper.Goldlabel;
			LevelLabel = xDataAdventureLevelInfoFrameWrapper.LevelLabel;
			NoDropLabel = xDataAdventureLevelInfoFrameWrapper.NoDropLabel;
			// Obtains the template's AdventureHeroAvatar through EnsureComponent, which RefreshUI
			// relies on for each clone.
			HeroAvatar = xDataAdventureLevelInfoFrameWrapper.HeroAvatar.gameObject.EnsureComponent<AdventureHeroAvatar>();
			HeroAvatarGrid = xDataAdventureLevelInfoFrameWrapper.HeroAvatarGrid;
			RewardFrames = xDataAdventureLevelInfoFrameWrapper.RewardFrames;
			StaminaLabel = xDataAdventureLevelInfoFrameWrapper.StaminaLabel;
			SweepButtonObj = xDataAdventureLevelInfoFrameWrapper.SweepButtonObj;
			SweepItemLabel = xDataAdventureLevelInfoFrameWrapper.SweepItemLabel;
			SweepLabel = xDataAdventureLevelInfoFrameWrapper.SweepLabel;
			SweepOnceButtonObj = xDataAdventureLevelInfoFrameWrapper.SweepOnceButtonObj;
		}
	}
}
