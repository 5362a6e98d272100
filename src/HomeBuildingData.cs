/*
 * Per-building component for the home scene. Awake copies the building's type and child objects
 * from an XDataHomeBuildingData component; Start subscribes to the indicator event and OnDestroy
 * unsubscribes. Selected is reached from OnClick or from HomeBuildingCenter.SelectBuilding. It
 * switches on Type and either shows a level-too-low toast or opens the matching UI frame.
 * UpdateNameState and ShowIndicator set the locked/opened visuals and the indicator from the
 * user's level and the data systems. buildingLockLv and Selected read the same config level for
 * each gated type.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using config;

public class HomeBuildingData : MonoBehaviour
{
    public HomeBuildingType Type;
    public GameObject Indicator;
    public GameObject LockedObj;
    public GameObject OpendObj;

	void Awake()
	{
        XDataHomeBuildingData data = GetComponent<XDataHomeBuildingData>();
        if (data != null)
        {
            this.enabled = data.enabled;
            Type = data.Type;
            Indicator = data.Indicator;
            LockedObj = data.LockedObj;
            OpendObj = data.OpendObj;
        }
	}

	// Use this for initialization
	void Start () 
    {
        // Every building registers for the same event name, and OnIndicatorEvent keeps only events
        // for its own type.
        App.Game.EventMgr.RegisterHandler("HomeBuildingIndicatorEvent", OnIndicatorEvent);
	}
	
	// Update is called once per frame
	void Update () 
    {
	}

    void OnDestroy()
    {
        if (App.Instance != null)
        {
            // This pairs with the registration in Start so a destroyed building stops receiving
            // the event; it is skipped when App.Instance is null.
            App.Game.EventMgr.UnRegisterHandler("HomeBuildingIndicatorEvent", OnIndicatorEvent);
        }
    }

    #region 设置指示器

    public void OnIndicatorEvent(LittleEmpire2.GameLogic.GameEvent.Event e)
    {
        HomeBuildingIndicatorEvent ev = e as HomeBuildingIndicatorEvent;
        // The enum is compared as an int with the event's buildingType; an event for another type
        // leaves this Indicator as it is.
        if ((int)Type == ev.buildingType && Indicator != null)
        {
            Indicator.SetActive(ev.show);
        }
    }

   #endregion


    public void OnClick()
    {
        Selected();
    }

    void OnGuideTargetConfirm()
    {
        // Acts only when the active game state is a HomeState.
        HomeState homeState = App.Game.GameStateMgr.ActiveState as HomeState;
		if (homeState != null)
		{
			homeState.MoveCameraToBuilding(gameObject);
		}
    }

    public void Selected()
    {
        PBGlobalConf globalconf = App.Game.ConfigureMgr.Cfg.globalConf;
        // Each gated case returns early when showLockedTip reports the user below its threshold,
        // so no frame opens; HeroTavern opens with no level check.
        switch (Type)
        {
            case HomeBuildingType.HeroAltar:
                {
                    if (showLockedTip(globalconf.decompositionOpenLevel))
                    {
                        return;
                    }
                    App.Game.GUIFrameMgr.Active((int)FrameType.HeroExchange);
                }
                break;
            case HomeBuildingType.HeroTavern:
                {
                    App.Game.GUIFrameMgr.Active((int)FrameType.HeroRecruit);
                }
                break;
            case HomeBuildingType.ArtFact:
                {
                    if (showLockedTip(globalconf.grabOpenLevel))
                    {
                        return;
                    }
                    App.Game.GUIFrameMgr.Active((int)FrameType.PeakChallenge);
                }
                break;
            case HomeBuildingType.ExpeditionCamp:
                {
                    if (showLockedTip(globalconf.crusadeOpenLevel))
                    {
                        return;
                    }
                    App.Game.GUIFrameMgr.Active((int)FrameType.Crusade);
                }
                break;
            case HomeBuildingType.AllianceTown:
                {
                    if (showLockedTip(globalconf.joinLeagueNeedLevel))
                    {
                        return;
                    }
                    DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
                    if (dataSysUser.HaveAlliance())
                    {
                        App.Game.GUIFrameMgr.Active((int)FrameType.Alliance);
                    }
                    else
                    {
                        App.Game.GUIFrameMgr.Active((int)FrameType.AllianceList);
                    }
                }
                break;
            case HomeBuildingType.Warmill:
                {
                    if (showLockedTip(globalconf.pvpLevel))
                    {
                        return;
                    }

                    App.Game.GUIFrameMgr.Active((int)FrameType.ArenaFrame);
                }
                break;
            case HomeBuildingType.AncientBattleG:
                {
                    if (showLockedTip(globalconf.raidInstanceLevel))
                    {
                        return;
                    }
                    // BelongType is set on the frame before the frame is activated.
                    var frame = (EventAdventureFrame)App.Game.GUIFrameMgr.GetFrame((int)FrameType.EventAdventure);
                    frame.BelongType = (int)StageBelongType.ADVENTURE;                    
                    App.Game.GUIFrameMgr.Active((int)FrameType.EventAdventure);
                }
                break;
            case HomeBuildingType.Crusade:
                {
                    // Crusade never opens a frame here; it only shows a toast.
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1726"));
                }
                break;
            case HomeBuildingType.MysteryLand:
                {
                    if (showLockedTip(globalconf.mysteryShoplevel))
                    {
                        return;
                    }

					// IsGemShop is cleared before the shop frame is activated.
					MysteryShopFrame.Instance.IsGemShop = false;
                    App.Game.GUIFrameMgr.Active((int)FrameType.MysteryShop);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Returns true and shows a toast only when the user's level is strictly below lv, so a level
    /// equal to lv passes. For example, with lv 10 a level of 9 is blocked and a level of 10 is
    /// not.
    /// </summary>
    bool showLockedTip(int lv)
    {
        DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
        if (dataSysUser.ViewUser.level < lv)//主城等级未达到
        {
            string showtip = string.Format(MultilanguageMgr.GetMutiText("text_424"), (lv + 1)); //等级不足
            UICommon.ShowToast(showtip);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns the same thresholds that Selected checks. HeroTavern and any other unlisted type
    /// return 0, so they show as opened for any level of 0 or more. Crusade returns 10000, so it
    /// shows as locked for every level below that.
    /// </summary>
    private int buildingLockLv()
    {
        int lv = 0;
        PBGlobalConf globalconf = App.Game.ConfigureMgr.Cfg.globalConf;
        switch (Type)
        {
            case HomeBuildingType.HeroAltar:
                {
                    lv = globalconf.decompositionOpenLevel;
                }
                break;
            case HomeBuildingType.ArtFact:
                {
                    lv = globalconf.grabOpenLevel;
                }
                break;
            case HomeBuildingType.ExpeditionCamp:
                {
                    lv = globalconf.crusadeOpenLevel;
                }
                break;
            case HomeBuildingType.Warmill:
                {
                    lv = globalconf.pvpLevel;
                }
                break;
            case HomeBuildingType.AncientBattleG:
                {
                    lv = globalconf.raidInstanceLevel;
                }
                break;
            case HomeBuildingType.Crusade:
                {
                    lv = 10000;
                }
                break;
            case HomeBuildingType.MysteryLand:
                {
                    lv = globalconf.mysteryShoplevel;
                }
                break;
            case HomeBuildingType.AllianceTown:
                {
                    lv = globalconf.joinLeagueNeedLevel;
                }
                break;
            default:
                break;
        }
        return lv;
    }

    public void UpdateNameState()
    {
        int lv = buildingLockLv();
        DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;

        // Uses the same strict comparison as showLockedTip. When locked, LockedObj is shown and
        // OpendObj hidden, and otherwise the reverse; a null object is skipped.
        if(dataSysUser.ViewUser.level < lv)
        {
            if(LockedObj != null)
                LockedObj.SetActive(true);

            if (OpendObj != null)
                OpendObj.SetActive(false);
        }
        else
        {
            if (LockedObj != null)
                LockedObj.SetActive(false);

            if (OpendObj != null)
                OpendObj.SetActive(true);
        }
    }

    public void ShowIndicator()
    {
        DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
        // Only three types compute an indicator here; every other type keeps whatever state
        // OnIndicatorEvent or the scene gave it.
        if (Type == HomeBuildingType.HeroTavern)
        {
            PBTavernConf cfg1 = App.Game.ConfigureMgr.GetTavernConf(0);
            PBTavernConf cfg2 = App.Game.ConfigureMgr.GetTavernConf(1);
            // The tavern indicator is on when either tier is ready: its cooldown is at or below
            // zero and today's count is under that tier's maxDailyCount, read from tavern config 0
            // or 1. For example, a small-tier cooldown of 0 with 2 of 3 daily recruits used turns
            // it on even while the middle tier is still cooling down.
            bool b = ((DataSysHeroRecruit.smallRecruitCDLeftSeconds <= 0 && DataSysHeroRecruit.DailyCustomRecuritNum < cfg1.maxDailyCount)
                || (DataSysHeroRecruit.middleRecruitCDLeftSeconds <= 0 && DataSysHeroRecruit.DailyElitRecuritNum < cfg2.maxDailyCount));
            if (Indicator != null)
            {
                Indicator.SetActive(b);
            }
        }
        else if (Type == HomeBuildingType.AncientBattleG)
        {
            DataSysEventAdventure des = App.Game.DataSysMgr.GetDataSys((int)DataSysType.EventAdventure) as DataSysEventAdventure;
            if (Indicator != null)
            {
                Indicator.SetActive(des.ShowRaidIndicator());
            }
        }
        else if (Type == HomeBuildingType.ExpeditionCamp)
        {
            DataSysTowerRaid dtr = App.Game.DataSysMgr.GetDataSys((int)DataSysType.TowerRaid) as DataSysTowerRaid;
            // Remaining sweeps count only once the user's level reaches towerOpenLevel;
            // HaveCrusadeIndicator turns the indicator on regardless of that.
            bool flag = dtr.GetCurRemainSweepCount() == 0 ?  false : true;
            flag = flag && !(dataSysUser.ViewUser.level < (App.Game.ConfigureMgr.Cfg.globalConf.towerOpenLevel));
            flag = flag || dataSysUser.HaveCrusadeIndicator();
            if (Indicator != null)
            {
                Indicator.SetActive(flag);
            }
        }
    }

    bool isTransParent = false;
    public void SetTransParent(bool flag)
    {
        // An unchanged flag returns early and skips the search for child sprites.
        if (isTransParent == flag)
        {
            return;
        }

        isTransParent = flag;
        // GetComponentsInChildren without includeInactive skips sprites on inactive children, so
        // those sprites keep their current alpha.
        List<UISprite> sprites = GetComponentsInChildren<UISprite>().ToList();
        sprites.ForEach(e => 
        {
            e.alpha = flag ? 0.5f : 1f;
        });
    }
}
