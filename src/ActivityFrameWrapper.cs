/*
 * Drives an activity panel: it builds one icon for each special activity config held by the user
 * data system. For the selected activity type, it hides every sub-panel and fills the matching one
 * from that config and the user's activity state. Awake copies scene references from an
 * XDataActivityFrameWrapper on the same object, and OnEnable caches the infinite-list populators,
 * so both run before any page is built. Selection goes through OnClkActivityIcon or
 * InitActivityIcon into Refresh, whose switch calls one Init method per activity type; the shop
 * and rank pages fill only later, inside server-response callbacks. Spawned rows are tracked in
 * keyed dictionaries that the Clear methods destroy and empty before each rebuild, and reward rows
 * get a 0, 1 or 2 state from the HasGotReward methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rpc;
using userconfigs;
using view;
using game;
using LittleEmpire2;
using static LittleEmpire2.App;
using LittleEmpire2.Base.Brick;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base;
using LittleEmpire2.Base.DataCenter;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic;
using LittleEmpire2.Base.InfiniteList;

public class ActivityFrameWrapper : MonoBehaviour
{
	public GameObject FundActiviy;
	public GameObject ShopActivity;
	public GameObject BuySellActivity;
	public GameObject NoticeActiviy;
	public GameObject PhoneBillActiviy;
	public GameObject NewLevelOrNewLoginActiviy;
	public GameObject NewAcitvityGrid;
	public GameObject NewActivityRewardItem;
	public UILabel PhoneActivityProgress1;
	public UILabel PhoneActivityDesc1;
	public GameObject PhoneActivityButton1;
	public UILabel PhoneActivityProgress2;
	public UILabel PhoneActivityDesc2;
	public GameObject PhoneActivityButton2;
	public UILabel PhoneActivityDesc3;
	public GameObject PhoneActivityButton3;
	public GameObject LeftTime;
	public UILabel TimeLeft;
	public UILabel MojoActivityName;
	public UILabel MojoActivityDesc;
	public UILabel OtherActivityName;
	public UILabel OtherActivityDesc;
	public GameObject ActivityGrid;
	public GameObject ActivityIconItem;
	public GameObject ShopGrid;
	public GameObject ActivityShopItem;
	public GameObject RewardGrid;
	public GameObject ActivityRewardItem;
	public GameObject PhoneGrid;
	public GameObject ActivityPhoneItem;
	public GameObject RankActivity;
	public GameObject RankGrid;
	public GameObject RankItem;
	public UILabel MyRank;
	public GameObject ActiCodeButton;

	/// <summary>
	/// Type of the activity on show; 0 means nothing is selected yet, which makes InitActivityIcon
	/// pick the first kept config instead of refreshing the current page.
	/// </summary>
	private int CurActivityType = 0;
	/// <summary>
	/// End time of whichever page was filled last, in milliseconds, since GetLeftTimeInDays divides
	/// the same value by 1000 before converting it.
	/// </summary>
	private long EndLeftTime = 0;
	private InfiniteListPopulator listPopulator;

	/// <summary>
	/// Scratch position used while InitActivityRewardFrame builds rows; the Set...RewardItem
	/// methods read it to record Offset and OffsetNotGet.
	/// </summary>
	private int Index = 0;
	public Dictionary<int, GameObject> ObjActivityIcon = new Dictionary<int, GameObject> () ;
	public Dictionary<int, GameObject> ObjActivityShop = new Dictionary<int, GameObject> () ;
	public Dictionary<int, GameObject> ObjActivityReward = new Dictionary<int, GameObject> () ;
	public Dictionary<int, GameObject> ObjActivityPhone = new Dictionary<int, GameObject> () ;
	public Dictionary<int, GameObject> ObjRanks = new Dictionary<int, GameObject> () ;
	public UILabel BuySaleTitle;
	public UILabel BuySaleValue;
	public XDataActivityFrameWrapper BaseType;

	public Dictionary<long, GameObject> Objs = new Dictionary<long, GameObject>();
	/// <summary>
	/// Offset becomes the first row with state 1 during a reward-frame build, and OffsetNotGet the
	/// last row with state 2; both stay -1 when no row qualifies.
	/// </summary>
	private int Offset = -1;
	private int OffsetNotGet = -1;
	/// <summary>
	/// Static copy of myRank from the last rank response, set in InitRankActivity.
	/// </summary>
	public static int MyActivityRank = 0;
	private InfiniteListPopulator listPopulatorRank;

	/// <summary>
	/// Configs kept by RefreshActivityIcon, in user-data order with repeated types dropped.
	/// </summary>
	private List<PBActivityConf> ActivityConfs;
	/// <summary>
	/// Set by OnClkActivityIcon and cleared by InitActivityRewardItem, so the reward list scrolls
	/// back to the top only once per selection.
	/// </summary>
	private bool ResetMojoActivityViewPos = false;

	private void OnEnable ()
	{
		// Cached here; InitActivityRewardFrame and InitRankActivity look them up again if they are
		// still null.
		listPopulator = NewLevelOrNewLoginActiviy.GetComponentInChildren<InfiniteListPopulator>();
		listPopulatorRank = RankActivity.GetComponentInChildren<InfiniteListPopulator>();
	}

	private void InvalidatePanel()
	{
		// Invoke finds the target by its method name after 0.1 s, so renaming InvalidatePanelImpl
		// breaks this call without any compile error.
		Invoke("InvalidatePanelImpl", 0.1F);
	}

	private void InvalidatePanelImpl()
	{
		// Marks the UIPanel that holds NewAcitvityGrid dirty so it redraws after the list
		// populator has filled its rows.
		NewAcitvityGrid.transform.parent.gameObject.GetComponent<UIPanel>().SetDirty();
	}

	private void InitShooterActivity()
	{
		// The shooter page shows the shared countdown; the ShooterController under
		// BaseType.ShooterActivity receives the TimeLeft label to write into, along with the
		// reward effect object.
		LeftTime.SetActive(true);
		GameLogicUtil.ClearFirstTimeShooterIndicator();
		ShooterController ctrlr = BaseType.ShooterActivity.transform.GetComponentInChildren<ShooterController>();
		ctrlr.SetCountdownLabel(TimeLeft);
		ctrlr.SetRewardEffectObj(BaseType.ShooterRewardEffect);
	}

	public void InitPhoneActivityPage() {
		// Rows are rebuilt from scratch each time; without this clear, the keyed Add in
		// AddPhoneActivityItem would throw on the second visit.
		ClearPhoneItem ();
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
		// Activity 1026 is fixed here; a missing config logs an error and leaves the page empty.
		PBActivityConf Conf = User.GetActivityConf (1026);
		if (Conf == null) {
			Logger.LogError("Conf == null");
			return;
		}
		PBViewUserActivity act = User.GetActivity(1026);
		Logger.Log("entry count:" + act.data.entry.Count);
		Logger.Log("state value1:" + act.value1);
		Logger.Log("state value2:" + act.value2);
		Logger.Log("state value3:" + act.value3);
		Logger.Log("state value4:" + act.value4);
		// Each key from 1 to 4 pairs the state valueN with the user entry whose key string parses
		// to the same number; when no entry matches, null is passed on.
		AddPhoneActivityItem(Conf, 1, act.value1, act.data.entry.Find(e => int.Parse(e.key) == 1));
		AddPhoneActivityItem(Conf, 2, act.value2, act.data.entry.Find(e => int.Parse(e.key) == 2));
		AddPhoneActivityItem(Conf, 3, act.value3, act.data.entry.Find(e => int.Parse(e.key) == 3));
		AddPhoneActivityItem(Conf, 4, act.value4, act.data.entry.Find(e => int.Parse(e.key) == 4));
		// Reset once every row exists, so the scroll view starts at its first row.
		UIScrollView container = PhoneGrid.transform.parent.gameObject.GetComponent<UIScrollView> ();
		container.ResetPosition ();

		LeftTime.SetActive(true);
		EndLeftTime = Conf.endTime;
		TimeLeft.text = GetLeftTimeInDays (Conf.endTime);
	}

	public void AddPhoneActivityItem(PBActivityConf activityConf, int key, int state, PBViewUserActivity.PBUserExtendData.PBUserActivityEntry activityEntry) {
		// The rule for a row is the one whose value1 parses to the key; its value2 (as an int),
		// value4 and value5 go to the row's Init.
		PBActivityRuleConf ruleConf = activityConf.rules.Find(e => int.Parse(e.value1) == key );
		if (ruleConf == null) {
			Logger.LogError("ruleConf not found, key:" + key);
			return;
		}

		// States 2 and 3 add no row at all, and for key 1 they also hide the activation-code
		// button. For example, state 3 on key 2 only logs. For an open key 1, a non-empty
		// valueString on its entry hides the button as well.
		if (state == 2 || state == 3) {
			if(key == 1){
				ActiCodeButton.SetActive(false);
			}
			Logger.LogError("activity not open:" + key);
			return;
		} else {
			if(key == 1 && activityEntry != null && !string.IsNullOrEmpty(activityEntry.valueString)){
				ActiCodeButton.SetActive(false);
			}
		}
	    // The row is parented under PhoneGrid, and repositionNow lets the UIGrid lay it out on its
	    // next update; it is stored under its key, so each key appears at most once between
	    // clears.
	    GameObject newObj = UnityEngine.Object.Instantiate(ActivityPhoneItem) as GameObject;
	    newObj.SetActive(true);
		newObj.transform.parent = PhoneGrid.transform;
	    newObj.transform.localPosition = Vector3.zero;
		newObj.transform.localScale = Vector3.one;
		PhoneChargeActicityItem item = newObj.GetComponent<PhoneChargeActicityItem>();
		item.Init (key, int.Parse(ruleConf.value2), ruleConf.value4, ruleConf.value5, state, activityEntry);
	    UIGrid grid = PhoneGrid.GetComponent<UIGrid>();
	    grid.repositionNow = true;
		ObjActivityPhone.Add (key, newObj);
	}

	void OpenActiCodeUI()
	{
		Game.GUIFrameMgr.Active(frame.ID.GUIFrame_ID_ActiCodeActivityUI);
	}

	private void InitActivityAll () {
	}

	/// <summary>
	/// Every Clear method destroys each tracked object and then empties its dictionary, so the next
	/// keyed Add starts clean; Unity's Destroy is deferred, so the objects stay under their grids
	/// until the frame ends.
	/// </summary>
	private void ClearActivityReward () {
		if (ObjActivityReward.Count == 0) {
			return;		
		}
		foreach (GameObject obj in ObjActivityReward.Values) {
			UnityEngine.Object.Destroy(obj);
		}
		ObjActivityReward.Clear ();
	}

	private void ClearPhoneItem () {
		if (ObjActivityPhone.Count == 0) {
			return;		
		}
		foreach (GameObject obj in ObjActivityPhone.Values) {
			UnityEngine.Object.Destroy(obj);
		}
		ObjActivityPhone.Clear ();
	}

	private void ClearActivityIcon () {
		if (ObjActivityIcon.Count == 0) {
			return;		
		}
		foreach (GameObject obj in ObjActivityIcon.Values) {
			UnityEngine.Object.Destroy(obj);
		}
		ObjActivityIcon.Clear ();
	}

	private void ClearShopItem () {
		if (ObjActivityShop.Count == 0) {
			return;		
		}
		foreach (GameObject obj in ObjActivityShop.Values) {
			// DestroyImmediate removes the old shop rows at once, so they are already out of
			// ShopGrid when the response callback calls Reposition.
			UnityEngine.Object.DestroyImmediate(obj);
		}
		ObjActivityShop.Clear ();
	}

	private void RefreshActivityIcon (bool ResetPos)
	{
		// Existing icons are destroyed and ActivityConfs is rebuilt on every call; when the user
		// has no configs, both stay empty.
		ClearActivityIcon ();
		ActivityConfs = new List<PBActivityConf>();
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
		if (User.ActivityConfs.Count != 0) {
			foreach (PBActivityConf conf in User.ActivityConfs) {
				if(conf == null) continue;
				// Only special activity types are kept; a config that ContainsConf reports as
				// already present is logged and dropped.
				if (GameLogicUtil.IsSpecialActivity(conf.type)){
					if(!GameLogicUtil.ContainsConf(ActivityConfs, conf))
					{
						PBViewUserActivity activity = User.GetActivity(conf.type);
						ActivityConfs.Add(conf);
					}
					else{
						Debug.LogError("duplicate:" + conf.type);
					}
				}
			}
			foreach(PBActivityConf conf in ActivityConfs)
			{
				// The magic-word activity keeps its place in ActivityConfs but gets no icon.
				if(conf.type == Constants.ACTIVITY_ID_MAGIC_WORD){
					continue;
				}
				else{
					AddActivityIcon(conf.type, GameLogicUtil.GetActivityIndicator(conf.type));
				}
			}

			// The new icons are built without a highlight, so the selection marker is applied
			// again here.
			foreach(GameObject obj in ObjActivityIcon.Values)
			{
				if(obj.GetComponent<ActivityIconItem>().ActivityType == CurActivityType)
				{
					obj.GetComponent<ActivityIconItem>().Sel.SetActive(true);
				}
				else {
					obj.GetComponent<ActivityIconItem>().Sel.SetActive(false);
				}
			}

			// Passing true returns the icon list to its start.
			if (ResetPos) {
				UIScrollView container = ActivityGrid.transform.parent.gameObject.GetComponent<UIScrollView>();    
				container.ResetPosition();
			}
		}
	}
	
	private void InitActivityIcon ()
	{
		// With no selection, the first kept config is chosen: with CurActivityType 0 and
		// ActivityConfs [A, B], this calls OnClkActivityIcon(A.type). Otherwise the current page
		// is rendered again.
		RefreshActivityIcon (true);
		if (CurActivityType != 0) {
			Refresh ();
		} else {
			if (ActivityConfs.Count > 0) {
				OnClkActivityIcon (ActivityConfs [0].type);
			}
		}
	}

	private void AddActivityIcon (int type, bool IndicatorFlag) {
	    // Icons are keyed by activity type, and Add throws on a repeated type, which the duplicate
	    // check in RefreshActivityIcon keeps from happening.
	    GameObject newObj = UnityEngine.Object.Instantiate(ActivityIconItem) as GameObject;
	    newObj.SetActive(true);
		newObj.transform.parent = ActivityGrid.transform;
	    newObj.transform.localPosition = Vector3.zero;
		newObj.transform.localScale = Vector3.one;
		newObj.GetComponent<ActivityIconItem> ().InitActivityIconItem (type, IndicatorFlag);
	    UIGrid grid = ActivityGrid.GetComponent<UIGrid>();
	    grid.repositionNow = true;
		ObjActivityIcon.Add (type, newObj);
	}
	
	private void InitShopItems (int Type) {
		LeftTime.SetActive(true);
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
		PBActivityConf Conf = User.GetActivityConf (Type);
		if (Conf == null) {
			Logger.LogError("Conf == null" + Type);
			return;
		}
		// The refresh request is sent one frame later. Rows, the countdown and the layout change
		// only in the success callback, so a failed response leaves the shop list as Refresh
		// cleared it.
		this.ExecuteNextFrame(() => {
			HttpActivitySender.SendRefreshActivityRequest(Conf.id, 
            (PBBaseMessage req_msg, PBBaseMessage rsp_msg)=>{
                if (rsp_msg.refreshActivity.commonResponse.success)
                {
					ClearShopItem ();
					int Idx = 0;
					PBViewUserActivity Activity = User.GetActivity (Type);
					// Rows are made only for the green and blue exchange shops; Idx counts the
					// rows made and serves as their key in ObjActivityShop.
					foreach (PBActivityRuleConf RConf in Conf.rules) {
						if (Conf.type == Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN
						    || Conf.type == Constants.ACTIVITY_ID_EXCHANGE_SHOP_BLUE) {
							AddShopItem (RConf, Idx, Activity, Conf.type);
							++Idx;
						}
					}

					EndLeftTime = Conf.endTime;
					TimeLeft.text = GetLeftTimeInDays (Conf.endTime);
					
					UIGrid grid = ShopGrid.GetComponent<UIGrid>();
					grid.Reposition();
				}
            });
		});
	}

	private void AddShopItem (PBActivityRuleConf RConf, int Idx, PBViewUserActivity Activity, int Type) {
	    GameObject newObj = UnityEngine.Object.Instantiate(ActivityShopItem) as GameObject;
	    newObj.SetActive(true);
		newObj.transform.parent = ShopGrid.transform;
	    newObj.transform.localPosition = Vector3.zero;
		newObj.transform.localScale = Vector3.one;

		newObj.GetComponent<ActivityShopItem> ().InitActivityShopItem(RConf, Activity, Type);
		ObjActivityShop.Add (Idx, newObj);
	}
	
	/// <summary>
	/// Returns 0, 1 or 2 for one rule. The threshold Val comes from value1, or 0 if that is not a
	/// number. Progress (value1, or value2 for the new card) that is non-zero and at least Val
	/// gives 1. For example, Val 300 and progress 450 give 1, while progress 0 stays 0 even when
	/// Val is 0.
	/// </summary>
	private int HasGotRewardNewVal (PBViewUserActivity Activity, PBActivityRuleConf RConf) {
		int LvRet = 0;
		int Val = 0;
		if (!int.TryParse(RConf.value1, out Val)) {//价格
			Val = 0;
		}
		if (Activity != null) {
			if (Activity.actitityType != Constants.ACTIVITY_ID_JJ_CARD_NEW) {
				if (Activity.value1 != 0 && Activity.value1 >= Val) {
					LvRet = 1;
				}
			} else 	{
				if (Activity.value2 != 0 && Activity.value2 >= Val) {
					LvRet = 1;
				}
			}
			// entry[0].valueIntArray is read as pairs of [rule id, flag]; a matching rule id with
			// flag 0 gives 2, and any other flag keeps the earlier result. With {7,0,9,1}, rule 7
			// gives 2 and rule 9 is unchanged.
			if (Activity.data != null && Activity.data.entry.Count > 0 && Activity.data.entry[0] != null) {
				int[] IdArr = Activity.data.entry[0].valueIntArray.ToArray();//记录是否领取列表 记录规则id
				for (int i = 0; i < IdArr.Length; i += 2) {
					if (IdArr[i] == RConf.id) {
						if (IdArr[i + 1] == 0) {
							LvRet = 2;
						}
						break;
					}
				}
			}

			// For the new card, an empty entry list forces 0 whatever the progress.
			if (Activity.actitityType == Constants.ACTIVITY_ID_JJ_CARD_NEW) {
				if (Activity.data != null && Activity.data.entry.Count == 0) {
					//没买或者过期
					LvRet = 0;
				}
			}

			// The old card starts again from 0. The threshold is value2 only when value1 is 2 and
			// value2 is set; otherwise it is 0, so any non-zero progress gives 1. For example,
			// value1 "2", value2 "30" and progress 30 give 1.
			if (Activity.actitityType == Constants.ACTIVITY_ID_JJ_CARD) {
				LvRet = 0;
				Val = 0;
				int.TryParse(RConf.value1, out Val);
				if (RConf.value2 != null && Val == 2) {
					if (!int.TryParse(RConf.value2, out Val)) {//应领取value2
						Val = 0;
					}
				} else {
					Val = 0;
				}

				if (Activity.value1 != 0 && Activity.value1 >= Val) {
					LvRet = 1;
				}

				// Every entry is scanned: a pair match sets 2 for flag 0 and 1 otherwise, and the
				// inner break leaves only the pair loop, so a later entry can still change the
				// result.
				if(Activity.data != null && Activity.data.entry.Count != 0){
					for(int i = 0; i < Activity.data.entry.Count; i++){
						int[] IdArr = Activity.data.entry[i].valueIntArray.ToArray();//记录是否领取列表 记录规则id
						string str = Activity.data.entry[i].valueString;
						string key = "card_" + RConf.id;
						for (int j = 0; j < IdArr.Length; j += 2) {
							if (IdArr[j] == RConf.id) {
								if (IdArr[j + 1] == 0) {
									LvRet = 2;
								}
								else {
									LvRet = 1;
								}
								break;
							}
						}
						
						// When the rule has value3 and the entry a valueString, an entry keyed
						// "card_" plus the rule id decides by its valueInt (0 gives 2, anything
						// else 1) and ends the whole scan.
						if(!string.IsNullOrEmpty(RConf.value3) && !string.IsNullOrEmpty(str)){ //value3
							if(Activity.data.entry[i].key == key){
								if(Activity.data.entry[i].valueInt == 0){
									LvRet = 2;
								}
								else{
									LvRet = 1;
								}
								break;
							}
						}
					}
				}
			}
		}
		return LvRet;
	}

	/// <summary>
	/// 新的活动界面活动列表
	/// </summary>
	private void InitOtherActivity (int type) {
		// Serves every type without its own case in Refresh: the countdown, title and description
		// come from the config, and the scroll is reset only if NoticeActiviy holds a
		// UIScrollView.
		LeftTime.SetActive(true);
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
	    PBActivityConf Conf = User.GetActivityConf (type);
		if (Conf == null) {
			Logger.LogError("Conf == null" + type);
			return;
		}
		EndLeftTime = Conf.endTime;
		TimeLeft.text = GetLeftTimeInDays (Conf.endTime);
		OtherActivityName.text = GameLogicUtil.GetRewardTitle (Conf);
		OtherActivityDesc.text = GameLogicUtil.GetRewardDesc (Conf);
		UIScrollView container = NoticeActiviy.GetComponentInChildren<UIScrollView>();
		if (container != null) {
			container.ResetPosition();
		}
    }
	
	private void InitActivityRewardItem (int T) {
		LeftTime.SetActive(true);
		// T selects the activity: 0 is the old card, 1 direct buy, 2 the new card; any other T
		// leaves Type at 0 and looks up that type.
		int Type = 0;
		if (T == 0) {
			Type = Constants.ACTIVITY_ID_JJ_CARD;
			BuySaleTitle.text = MultilanguageMgr.GetMutiText("text_1852");
		} else if (T == 1) {
			Type = Constants.ACTIVITY_ID_BUY;
			BuySaleTitle.text = MultilanguageMgr.GetMutiText("text_1855");
		} else if (T == 2) {
			Type = Constants.ACTIVITY_ID_JJ_CARD_NEW;
			BuySaleTitle.text = MultilanguageMgr.GetMutiText("text_1852");
		}
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
	    PBActivityConf Conf = User.GetActivityConf (Type);
		if (Conf == null) {
			Logger.LogError("Conf == null" + Type);
			return;
		}
		PBViewUserActivity Activity = User.GetActivity (Type);
		// The header shows value1 progress, value2 for the new card, or "0" when the user has no
		// state for the activity.
		if (Activity == null) {
			BuySaleValue.text = "0";
		} else {
			BuySaleValue.text = Activity.value1.ToString();
			if (T == 2) {
				BuySaleValue.text = Activity.value2.ToString();
			}
		}
		int Idx = 0;

		foreach (PBActivityRuleConf RConf in Conf.rules) {
			// Conf.type and Type are both fixed for the whole loop, so either every rule becomes a
			// row or none does; Idx keys ObjActivityReward in both branches below.
			if (Conf.type == Type) {
				// Old-card rules whose value1 is 2 and that have a value3 get a card row through
				// InitActivityJDCardInfo and keep their rule attached; every other rule goes
				// through SetNewValRewardItem.
				if(Conf.type == Constants.ACTIVITY_ID_JJ_CARD && int.Parse(RConf.value1) == 2 && !string.IsNullOrEmpty(RConf.value3))
				{
					GameObject newObj = UnityEngine.Object.Instantiate(this.ActivityRewardItem) as GameObject;
					newObj.SetActive(true);
					newObj.transform.parent = RewardGrid.transform;
					newObj.transform.localPosition = Vector3.zero;
					newObj.transform.localScale = Vector3.one;
					
					ActivityRewardItem item = newObj.GetComponent<ActivityRewardItem> ();
					
					UIGrid grid = RewardGrid.GetComponent<UIGrid>();
					grid.repositionNow = true;
					ObjActivityReward.Add (Idx, newObj);
					int HasGotFlag = HasGotRewardNewVal (Activity, RConf);
					Logger.LogBlue("--> HasGotFlag: " + HasGotFlag + "  RConf.id: " + RConf.id);
					string Desc = GameLogicUtil.GetRewardRuleDesc (RConf);
					ActivityRewardInfo info = new ActivityRewardInfo();
					info.Rewards = RConf.packageMessage.rewards;
					info.GotRewardState = HasGotFlag;
					info.Name = Desc;
					info.ActivityId = RConf.activityId;
					info.Val = (int)RConf.id;
					item.InitActivityJDCardInfo (HasGotFlag, info.Name, RConf.value4, info.ActivityId, info.Val);
					item.ActivityRuleConf = RConf;
				} else {
					SetNewValRewardItem (Idx, RConf, Activity, RConf.activityId);
				}
				++Idx;
			}
		}
		// Runs only after an icon click has set the flag, then clears it, so later refreshes keep
		// the scroll position.
		if (ResetMojoActivityViewPos) {//重置到顶部
			UIScrollView container = RewardGrid.transform.parent.gameObject.GetComponent<UIScrollView>();	
			container.ResetPosition();
			ResetMojoActivityViewPos = false;
		}

		EndLeftTime = Conf.endTime;
		TimeLeft.text = GetLeftTimeInDays (Conf.endTime);
		MojoActivityName.text = GameLogicUtil.GetRewardTitle (Conf);
		MojoActivityDesc.text = GameLogicUtil.GetRewardDesc (Conf);
		float height = MojoActivityDesc.height;
		RewardGrid.transform.localPosition = new Vector3 (-270, 80, 0);
	}


	/// <summary>
	/// end is in milliseconds and is divided by 1000 before conversion, then compared with UtcNow.
	/// For example, 1 day 3 h 20 min gives text_1985 formatted with 1, 3 and 20, and 5 h 7 min
	/// gives "05:07". Any span at or below zero is replaced by text_2001.
	/// </summary>
	string GetLeftTimeInDays(long end) {
		DateTime endDate = SysUtil.ServerLongToDateTime (end / 1000);
		DateTime currDate = DateTime.UtcNow;
		TimeSpan tspan = endDate - currDate;
		string date_str = String.Empty;

		if (tspan.TotalDays >= 1) {
			date_str = string.Format (MultilanguageMgr.GetMutiText("text_1985"), (int)tspan.TotalDays, tspan.Hours, tspan.Minutes); 
		} else {
			date_str = string.Format ("{0:00}:{1:00}", tspan.Hours, tspan.Minutes); 
		} 
		if (tspan.TotalSeconds <= 0) {
			date_str = MultilanguageMgr.GetMutiText("text_2001");
		}
		return date_str;
	}

	/// <summary>
	/// Shifting local now by end minus currentTimeMillis makes span equal to that difference. Days
	/// &gt; 1 means only two or more whole days use the day and hour texts, so 1 day 5 h passes 29
	/// hours of seconds to SecToStr; an expired span gives text_2001.
	/// </summary>
	string GetLeftTime (long end) {
		string time = string.Empty;
		long endTime = SysUtil.currentTimeMillis ();
		DateTime now = DateTime.Now.AddMilliseconds(end - endTime);
		TimeSpan span = now - DateTime.Now;
		if (span.TotalSeconds > 0) {
			if (span.Days > 1) {
				time = span.Days.ToString() + MultilanguageMgr.GetMutiText("text_264") + span.Hours.ToString() + MultilanguageMgr.GetMutiText("text_265");
			} else {
				time = SysUtil.SecToStr((float)span.TotalSeconds);
			}
		} else {
			time = MultilanguageMgr.GetMutiText("text_2001");
		}
		return time;
	}
		
	/// <summary>
	/// Builds one reward row under RewardGrid keyed by Idx; its state comes from
	/// HasGotRewardNewVal, and the rewards, state, rule description, activity id and rule id go to
	/// InitActivityRewardInfo.
	/// </summary>
	private void SetNewValRewardItem (int Idx, PBActivityRuleConf RConf, PBViewUserActivity Activity, int ActivityId) {
	    GameObject newObj = UnityEngine.Object.Instantiate(ActivityRewardItem) as GameObject;
	    newObj.SetActive(true);
		newObj.transform.parent = RewardGrid.transform;
	    newObj.transform.localPosition = Vector3.zero;
		newObj.transform.localScale = Vector3.one;
		
		ActivityRewardItem item = newObj.GetComponent<ActivityRewardItem> ();
	    UIGrid grid = RewardGrid.GetComponent<UIGrid>();
	    grid.repositionNow = true;
		ObjActivityReward.Add (Idx, newObj);
		int HasGotFlag = HasGotRewardNewVal (Activity, RConf);
		string Desc = GameLogicUtil.GetRewardRuleDesc (RConf);
		ActivityRewardInfo info = new ActivityRewardInfo();
		info.Rewards = RConf.packageMessage.rewards;
		info.GotRewardState = HasGotFlag;
		info.Name = Desc;
		info.ActivityId = ActivityId;
		info.Val = (int)RConf.id;
		item.InitActivityRewardInfo (RConf.packageMessage.rewards, HasGotFlag, Desc, ActivityId, info.Val);
	}
	
	/// <summary>
	/// Turns off every sub-panel, including BaseType.ShooterActivity, so BaseType must have been
	/// found in Awake.
	/// </summary>
	public void HideAllActivity() {
		FundActiviy.SetActive (false);
		ShopActivity.SetActive (false);
		BuySellActivity.SetActive (false);
		NoticeActiviy.SetActive (false);
		PhoneBillActiviy.SetActive (false);
		NewLevelOrNewLoginActiviy.SetActive (false);
		RankActivity.SetActive (false);
		BaseType.ShooterActivity.SetActive (false);
	}

	private void ClearRankItems () {
		if (ObjRanks.Count == 0) {
			return;		
		}
		foreach (GameObject obj in ObjRanks.Values) {
			UnityEngine.Object.Destroy(obj);
		}
		ObjRanks.Clear ();
	}

	public void ViewRankActivityRewards()
	{
		Game.GUIFrameMgr.Active (frame.ID.GUIFrame_ID_RankActivityRewardUIFrame);
	}

	private void AddRankItem (int Idx, string Name, int Rank, int Score, long UserId, int RuleType) {
	    GameObject newObj = UnityEngine.Object.Instantiate(RankItem) as GameObject;
	    newObj.SetActive(true);
		newObj.transform.parent = RankGrid.transform;
	    newObj.transform.localPosition = Vector3.zero;
		newObj.transform.localScale = Vector3.one;

		RankItem item = newObj.GetComponent<RankItem> ();
		item.InitRankItem (Name, Rank, Score, UserId, RuleType);
		
		UIGrid grid = RankGrid.GetComponent<UIGrid>();
		grid.repositionNow = true;
		ObjRanks.Add (Idx, newObj);
	}

	/// <summary>
	/// Rsp holds parallel lists: row i takes name[i], rank[i], score[i] and userId[i], with the
	/// count taken from name. Every row shares the rule type parsed from the first rule's value1.
	/// </summary>
	public void InitRankActivity(PBGetActivityRankMessage.PBResponse Rsp) {
		LeftTime.SetActive(true);
		int Type = Constants.ACTIVITY_ID_PVP_RANK;
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
		PBActivityConf Conf = User.GetActivityConf (Type);
		if (Conf == null) {
			Logger.Log("Conf == null" + Type);
			return;
		}  
		int ruleType = int.Parse(Conf.rules[0].value1);
		ArrayList RankInfos = new ArrayList();
		int Count = Rsp.name.Count;
		for (int i = 0; i < Count; ++i) {
			RankItemInfo info = new RankItemInfo();
			info.Name = Rsp.name[i];
			info.Rank = Rsp.rank[i];
			info.Score = Rsp.score[i];
			info.UserId = Rsp.userId[i];
			info.RuleType = ruleType;
			RankInfos.Add(info);
		}  
		if (listPopulatorRank == null) {
			listPopulatorRank = RankActivity.GetComponentInChildren<InfiniteListPopulator>();
		}
		// Rows go to the infinite list starting at offset 0.
		listPopulatorRank.InitTableView(RankInfos, 0);

		EndLeftTime = Conf.endTime;
		TimeLeft.text = GetLeftTimeInDays (Conf.endTime);
		// The countdown text is also stored in a static on RankActivityRewardUIFrameWrapper for
		// the rewards frame to show.
		RankActivityRewardUIFrameWrapper.StrLeftTime = TimeLeft.text;
		
		UIGrid grid2 = RankGrid.GetComponent<UIGrid>();
		grid2.repositionNow = true;
		UIScrollView container = RankGrid.transform.parent.gameObject.GetComponent<UIScrollView>();	
		container.ResetPosition();
		
		MyActivityRank = Rsp.myRank;
		// A myRank of -1 shows text_1570 instead of a number.
		if (Rsp.myRank != -1) {
			MyRank.text = Rsp.myRank.ToString();
		} else {
			MyRank.text = MultilanguageMgr.GetMutiText("text_1570");
		}
	}
	
	public void Refresh() {
		// Every case starts with all panels hidden; the rank panel stays hidden until its server
		// response succeeds.
		HideAllActivity();
		switch (CurActivityType)
		{
		//首充
		case Constants.ACTIVITY_ID_FUND:
			// The fund page has no countdown.
			LeftTime.SetActive(false);
			FundActiviy.SetActive(true);
			FundActiviy.GetComponent<FundActivityWarpper>().RefreshUI();
			ClearPhoneItem();
			break;
		case Constants.ACTIVITY_ID_SIGNIN:	//签到领奖
		case Constants.ACTIVITY_ID_RECOVER:	//7天回归活动
		case Constants.ACTIVITY_ID_NEW_LEVEL://新关卡领奖
			ClearActivityReward();
			NewLevelOrNewLoginActiviy.SetActive(true);
			InitActivityRewardFrame(CurActivityType);
			break;
		case Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN:	//兑换商店
		case Constants.ACTIVITY_ID_EXCHANGE_SHOP_BLUE:
			ClearActivityReward();
			ShopActivity.SetActive(true);
			ClearShopItem();
			InitShopItems(CurActivityType);
			ClearPhoneItem();
			break;
		case Constants.ACTIVITY_ID_BUY:	//直购
			BuySellActivity.SetActive(true);
			ClearActivityReward();
			InitActivityRewardItem(1);
			ClearPhoneItem();
			break;
		case Constants.ACTIVITY_ID_JJ_CARD:		//基金月卡
			BuySellActivity.SetActive(true);
			ClearActivityReward();
			InitActivityRewardItem(0);
			ClearPhoneItem();
			break;
		case Constants.ACTIVITY_ID_JJ_CARD_NEW:
			BuySellActivity.SetActive(true);
			ClearActivityReward();
			InitActivityRewardItem(2);
			ClearPhoneItem();
			break;
		case Constants.ACTIVITY_ID_PHONE_CHARGE:
			ClearActivityReward();
			PhoneBillActiviy.SetActive(true);
			InitPhoneActivityPage();
			break;
		case Constants.ACTIVITY_ID_PVP_RANK:
			// Rank data is fetched on every refresh; clearing old rows and showing the panel wait
			// for a successful response.
			int Type = Constants.ACTIVITY_ID_PVP_RANK;
			DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
			PBActivityConf Conf = User.GetActivityConf (Type);
			HttpActivitySender.SendGetActivityRank(Conf.id, 
			(PBBaseMessage msgReq, PBBaseMessage msgRsp)=>{
                if (msgRsp.getActivityRank.commonResponse.success)
                {
					ClearRankItems();
					RankActivity.SetActive (true);
					InitRankActivity (msgRsp.getActivityRank.response);
				}
            });
			break;
		case Constants.ACTIVITY_ID_SHOOTER:
			BaseType.ShooterActivity.SetActive(true);
			InitShooterActivity ();
			break;
		default:
			// Any type without its own case falls back to the generic notice page.
			NoticeActiviy.SetActive(true);
			ClearActivityReward();
			ClearPhoneItem();
			InitOtherActivity(CurActivityType);
			break;
		}
	}
	
	private void ClearRewardList () {
		// Destroys and forgets the rows tracked in Objs; InitActivityRewardFrame calls it before
		// each rebuild.
		if (Objs.Count == 0) {
			return;		
		}
		foreach (GameObject obj in Objs.Values) {
			UnityEngine.Object.Destroy(obj);
		}
		Objs.Clear ();
	}
	
	// 初始化签到福利活动、回归活动、新关卡活动	
	private void InitActivityRewardFrame (int Type) {
		// Offset, OffsetNotGet and Index are reset first because the Set...RewardItem methods
		// update them as side effects.
		LeftTime.SetActive(false);
		ArrayList ItemNotGotList = new ArrayList ();
		OffsetNotGet = -1;
		Offset = -1;
		Index = 0;
		ClearRewardList ();
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
	    PBActivityConf Conf = User.GetActivityConf (Type);
		if (Conf == null) {
			Logger.Log("Conf == null" + Type);
			return;
		}
		PBViewUserActivity Activity = User.GetActivity (Type);
		// Only the setter for the config's type runs for each rule, and Index advances after it,
		// so each setter sees its own rule's position.
		foreach (PBActivityRuleConf RConf in Conf.rules) {
			if (Conf.type == Constants.ACTIVITY_ID_SIGNIN) {
				SetSignInRewardItem(RConf, Activity, RConf.activityId, ref ItemNotGotList);
			}
			if (Conf.type == Constants.ACTIVITY_ID_RECOVER) {
				SetLoginRewardItem (RConf, Activity, RConf.activityId, ref ItemNotGotList);
			}
			if (Conf.type == Constants.ACTIVITY_ID_NEW_LEVEL) {
				SetNewLevelRewardItem (RConf, Activity, RConf.activityId, ref ItemNotGotList);
			}
			++Index;
		}

		// The scroll target is the first row with state 1, else the last row with state 2, else
		// -1. States [2,2,1,0] give 2, and [2,2,0] give 1.
		if (Offset == -1) {
			Offset = OffsetNotGet;
		}

		if (listPopulator == null) {
			listPopulator = NewLevelOrNewLoginActiviy.GetComponentInChildren<InfiniteListPopulator>();
		}
		listPopulator.InitTableView (ItemNotGotList, Offset);
		InvalidatePanel ();
	}

	/// <summary>
	/// Day comes from value1. Progress past Day gives 2; progress equal to Day gives 2 if
	/// hasGotReward, else 1; less gives 0. With progress 5: Day 3 gives 2, Day 5 not yet taken
	/// gives 1 and may set Offset, and Day 6 gives 0.
	/// </summary>
	private void SetSignInRewardItem (PBActivityRuleConf RConf, PBViewUserActivity Activity, int ActivityId, ref ArrayList list) {
		int HasGotFlag = 0;
		int Day = int.Parse (RConf.value1);
		if (Activity != null && Activity.value1 > Day) {//time
			HasGotFlag = 2;
			OffsetNotGet = Index;
		} else if (Activity != null && Activity.value1 == Day) {
			if (Activity.otherView.hasGotReward) {
				HasGotFlag = 2;
				OffsetNotGet = Index;
			} else {
				HasGotFlag = 1;
				if (Offset == -1) {
					Offset = Index;
				}
			}
		} else {
			HasGotFlag = 0;
		}
		string Desc = GameLogicUtil.GetRewardRuleDesc (RConf);
		ActivityRewardInfo info = new ActivityRewardInfo ();
		info.Rewards = RConf.packageMessage.rewards;
		info.GotRewardState = HasGotFlag;
		info.Name = Desc;
		info.ActivityId = ActivityId;
		info.Val = Day;
		list.Add (info);
	}
	
	/// <summary>
	/// The state comes from HasGotRewardLogin; the first state-1 row sets Offset, and every state-2
	/// row moves OffsetNotGet.
	/// </summary>
	private void SetLoginRewardItem (PBActivityRuleConf RConf, PBViewUserActivity Activity, int ActivityId, ref ArrayList list) {
		int Day = int.Parse (RConf.value1);
		int HasGotFlag = HasGotRewardLogin (Day, Activity);
		if (HasGotFlag == 1 && Offset == -1) {
			Offset = Index;
		}
		if (HasGotFlag == 2) {
			OffsetNotGet = Index;
		}
		string Desc = GameLogicUtil.GetRewardRuleDesc (RConf);
		ActivityRewardInfo info = new ActivityRewardInfo();
		info.Rewards = RConf.packageMessage.rewards;
		info.GotRewardState = HasGotFlag;
		info.Name = Desc;
		info.ActivityId = ActivityId;
		info.Val = Day;
		list.Add (info);
	}
	
	/// <summary>
	/// Works like SetLoginRewardItem but keys on the rule's level and takes its state from
	/// HasGotRewardNewLevel.
	/// </summary>
	private void SetNewLevelRewardItem (PBActivityRuleConf RConf, PBViewUserActivity Activity, int ActivityId, ref ArrayList list) {
		int Level = int.Parse (RConf.value1);
		int HasGotFlag = HasGotRewardNewLevel (Level, Activity);
		if (HasGotFlag == 1 && Offset == -1) {
			Offset = Index;
		}
		if (HasGotFlag == 2) {
			OffsetNotGet = Index;
		}
		string Desc = GameLogicUtil.GetRewardRuleDesc (RConf);
		ActivityRewardInfo info = new ActivityRewardInfo();
		info.Rewards = RConf.packageMessage.rewards;
		info.GotRewardState = HasGotFlag;
		info.Name = Desc;
		info.ActivityId = ActivityId;
		info.Val = Level;
		list.Add (info);
	}
	
	/// <summary>
	/// A rule is reachable when the user's level + 1 is at least Level; it then gives 2 if the
	/// array holds Level - 1, else 1, including when there is no data. For example, user level 4
	/// and rule 5 are reachable, and an array {4} gives 2.
	/// </summary>
	private int HasGotRewardNewLevel (int Level, PBViewUserActivity Activity) {
		int LvRet = 0;
		DataSysUser User = Game.DataSysMgr.GetDataSys (DataSysType.DATASYS_USER) as DataSysUser;
		if (User.ViewUser.level + 1 >= Level) {
			if (Activity != null && Activity.data != null && Activity.data.entry.Count > 0 && Activity.data.entry[0] != null) {
				int[] IdArr = Activity.data.entry[0].valueIntArray.ToArray();
				LvRet = 1;
				foreach (int id in IdArr) {
					if (id == Level - 1) {
						LvRet = 2;
						break;
					}
				}
			} else {
				LvRet = 1;
			}
		}
		return LvRet;
	}
	
	/// <summary>
	/// Gives 1 when value1 is at least day, and 2 whenever entry[0]'s array contains day, even when
	/// value1 is below it; a null activity gives 0.
	/// </summary>
	private int HasGotRewardLogin (int day, PBViewUserActivity Activity) {
		int LvRet = 0;
		if (Activity != null) {
			if (Activity.value1 >= day) {
				LvRet = 1;
			}
			if (Activity.data != null && Activity.data.entry.Count > 0 && Activity.data.entry[0] != null) {
				int[] IdArr = Activity.data.entry[0].valueIntArray.ToArray();
				foreach (int id in IdArr) {
					if (id == day) {
						LvRet = 2;
						break;
					}
				}
			}
		}
		return LvRet;
	}

	public void OnClkActivityIcon (int type)
	{
		// Clicking the current type or type 0 does nothing; otherwise the highlight moves, the
		// reward list is flagged to scroll to the top, and the page is refreshed.
		if (CurActivityType == type || type == 0) {
			return;
		}
		CurActivityType = type;
		foreach (GameObject obj in ObjActivityIcon.Values) {
			if (obj.GetComponent<ActivityIconItem> ().ActivityType == CurActivityType) { 
				obj.GetComponent<ActivityIconItem> ().Sel.SetActive (true);
			} else {
				obj.GetComponent<ActivityIconItem> ().Sel.SetActive (false);
			}
		}
		ResetMojoActivityViewPos = true;
		Refresh ();
	}

	private void Awake ()
	{
		// When an XDataActivityFrameWrapper is present, this component takes its enabled flag and
		// its references. The three assigned dictionaries become the same instances BaseType
		// holds, so clearing them here empties BaseType's too. Fields not copied, such as the
		// PhoneActivity labels, ObjRanks and Objs, keep their own values.
		BaseType = base.GetComponent<XDataActivityFrameWrapper> ();
		if (BaseType != null) {
			base.enabled = BaseType.enabled;
			FundActiviy = BaseType.FundActiviy;
			PhoneBillActiviy = BaseType.PhoneBillActiviy;
			ShopActivity = BaseType.ShopActivity;
			BuySellActivity = BaseType.BuySellActivity;
			NoticeActiviy = BaseType.NoticeActiviy;
			NewLevelOrNewLoginActiviy = BaseType.NewLevelOrNewLoginActiviy;
			NewAcitvityGrid = BaseType.NewAcitvityGrid;
			NewActivityRewardItem = BaseType.NewActivityRewardItem;
			LeftTime = BaseType.LeftTime;
			TimeLeft = BaseType.TimeLeft;
			MojoActivityName = BaseType.MojoActivityName;
			MojoActivityDesc = BaseType.MojoActivityDesc;
			OtherActivityName = BaseType.OtherActivityName;
			OtherActivityDesc = BaseType.OtherActivityDesc;
			ActivityGrid = BaseType.ActivityGrid;
			ActivityIconItem = BaseType.ActivityIconItem;
			ObjActivityIcon = BaseType.ObjActivityIcon;
			ShopGrid = BaseType.ShopGrid;
			ActivityShopItem = BaseType.ActivityShopItem;
			ObjActivityShop = BaseType.ObjActivityShop;
			RewardGrid = BaseType.RewardGrid;
			ActivityRewardItem = BaseType.ActivityRewardItem;
			ObjActivityReward = BaseType.ObjActivityReward;
			PhoneGrid = BaseType.PhoneGrid;
			ActivityPhoneItem = BaseType.ActivityPhoneItem;
			ActiCodeButton = BaseType.ActiCodeButton;
			RankActivity = BaseType.RankActivity;
			RankGrid = BaseType.RankGrid;
			RankItem = BaseType.RankItem;
			BuySaleTitle = BaseType.BuySaleTitle;
			BuySaleValue = BaseType.BuySaleValue;
			MyRank = BaseType.MyRank;
		}
	}
}
