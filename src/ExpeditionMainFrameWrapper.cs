/*
 * Shows the player's crusade progress on a scrolling map screen and handles its buttons. Awake
 * copies widget references from a sibling XDataExpeditionMainFrameWrapper. Start launches
 * InitPosition, which scrolls the map to the current stage. InitUI fills in the stage marker,
 * battle items, remaining challenges, coins and button text. GoExpeditionBattle checks the crusade
 * state, prepares the carried heroes and sends the start requests, while ResetCrusade asks for
 * confirmation and ResetConfirm rebuilds the screen once the reset succeeds.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using config;
using view;
using rpc;

public class ExpeditionMainFrameWrapper : MonoBehaviour
{
	private UILabel ChallengeTimes;

	private UILabel CoinCount;

	private GameObject[] BattleItems;

	/// <summary>
	/// Cached by InitUI and InitPosition; RefreshCrusadeCoin and GoExpeditionBattle read it without
	/// fetching, so one of those two must have run first.
	/// </summary>
	private LittleEmpire2.GameLogic.DataSystem.DataSysUser dataUser;

	public UILabel ButtonText;

	public GameObject[] Progress;

	public UISprite ProgressIcon;

	public UIScrollView Scroll;

	public UIWidget Background;


	// Use this for initialization
	void Start ()
	{
		StartCoroutine (InitPosition ());
	}

	IEnumerator InitPosition ()
	{
		// Defers the scroll reset and drag offset to the frame after Start.
		yield return null;
		Scroll.ResetPosition ();
		dataUser = LittleEmpire2.App.Game.DataSysMgr.DataSysUser;
		PBViewCrusade viewCrusade = dataUser.ViewUser.crusade;
		// Stages are 1-based; a currentStage of 0 gives -1 and leaves the scroll at its reset
		// position.
		int stgIdx = viewCrusade.currentStage - 1;
		if (stgIdx >= 0) {
			// Shifts the item's x by 200 and divides by the background width to get a drag
			// fraction; an item at x 1200 on a 2000-wide background gives (1200 - 200) / 2000 =
			// 0.5.
			float off = (BattleItems [stgIdx].transform.localPosition.x - 200.0f) / Background.width;
			Scroll.SetDragAmount (off, 0.0f, false);
		}
	}

	public void InitUI ()
	{
		dataUser = LittleEmpire2.App.Game.DataSysMgr.DataSysUser;
		PBViewCrusade viewCrusade = dataUser.ViewUser.crusade;
		if (dataUser.ViewUser.userInfo.sex == 0) {
			ProgressIcon.spriteName = "ui_common_icon_men";
		} else {
			ProgressIcon.spriteName = "ui_common_icon_women";
		}
		// Reparents the sex-based icon under the marker for the current stage and centres it; if
		// no marker matches, as with stage 0, the icon keeps its previous parent.
		for (int progressIndex = 0; progressIndex < Progress.Length; progressIndex++) {
			if (progressIndex + 1 == viewCrusade.currentStage) {
				ProgressIcon.transform.parent = Progress [progressIndex].transform;
				ProgressIcon.transform.localPosition = UnityEngine.Vector3.zero;
			}
		}
		for (int i = 0; i < BattleItems.Length; i++) {
			GameObject battleItemObj = BattleItems [i];
			ExpeditionBattleItem battleBtn = battleItemObj.GetComponent<ExpeditionBattleItem> ();
			battleBtn.InitUI (i);
			// With currentStage 3, items 0 and 1 are complete, item 2 is marked in battle and
			// later items are neither; finalFinished marks every item complete.
			bool isComplete = viewCrusade.finalFinished ? true : i + 1 < viewCrusade.currentStage;
			battleBtn.SetComplete (isComplete);
			if (!isComplete && i + 1 == viewCrusade.currentStage) {
				battleBtn.SetInBattle ();
			}
		}
		PBVipConf vipConf = LittleEmpire2.App.Game.ConfigureMgr.GetVipConf (dataUser.ViewUser.vip.vipLevel);
		// Remaining challenges are the VIP battle count plus one minus plays; a count of 2 with 1
		// play shows 2.
		ChallengeTimes.text = (vipConf.airshipBattleCount + 1 - viewCrusade.playedCount).ToString ();
		CoinCount.text = dataUser.ViewUser.crusadeCoin.ToString ();
		// Stage 1 is checked before finalFinished, so its text wins if both hold.
		if (viewCrusade.currentStage == 1) {
			ButtonText.text = LittleEmpire2.MultilanguageMgr.GetMutiText ("text_1595");
		} else if (viewCrusade.finalFinished) {
			ButtonText.text = LittleEmpire2.MultilanguageMgr.GetMutiText ("text_1597");
		} else {
			ButtonText.text = LittleEmpire2.MultilanguageMgr.GetMutiText ("text_1596");
		}
	}

	public void RefreshCrusadeCoin ()
	{
		CoinCount.text = dataUser.ViewUser.crusadeCoin.ToString ();
	}

	public void GoExpeditionBattle ()
	{
		PBViewCrusade viewCrusade = dataUser.ViewUser.crusade;
		// A finished or lost crusade shows a toast and stops before any hero data is saved or
		// request sent.
		if (viewCrusade.finalFinished) {
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast (LittleEmpire2.MultilanguageMgr.GetMutiText ("text_1805"), 0);
			return;
		}
		Logger.LogYellow ("Expedition losed: " + viewCrusade.losed);
		if (viewCrusade.losed) {
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast (LittleEmpire2.MultilanguageMgr.GetMutiText ("text_1666"), 0);
			return;
		}
		LittleEmpire2.GameLogic.DataSystem.DataSysWarrior dataSysWarrior = LittleEmpire2.App.Game.DataSysMgr.GetDataSys (200) as LittleEmpire2.GameLogic.DataSystem.DataSysWarrior;
		// Fills in default carried heroes when none are set, then writes them to disk before any
		// request.
		if (LittleEmpire2.GameLogic.DataSystem.DataSysWarriorExtension.IsCarriedHerosEmpty (dataSysWarrior)) LittleEmpire2.GameLogic.DataSystem.DataSysWarriorExtension.InitializingDefaultCarriedHeros (dataSysWarrior);
		dataSysWarrior.SaveCarriedHerosToDisk ();
		int stage = viewCrusade.currentStage;
		// Stage 0 first sends change-status 0 and sends prepare only once that succeeds; any other
		// stage sends prepare directly.
		if (stage == 0) {
			Logger.LogRed ("Crusade didn't changestatus!!!");
			LittleEmpire2.GameLogic.HttpMsgSender.HttpCrusadeSender.SendPBCrusadeChangeStatusMessage (0, new Action<rpc.PBBaseMessage,rpc.PBBaseMessage> ((req, res) => {
				PBCrusadeChangeStatusMessage info = res.crusadeChangeStatus;
				if (info.commonResponse.success == true) {
					LittleEmpire2.GameLogic.HttpMsgSender.HttpCrusadeSender.SendPBCrusadePrepareMessage ();
				}
			}));
		} else {
			LittleEmpire2.GameLogic.HttpMsgSender.HttpCrusadeSender.SendPBCrusadePrepareMessage ();
		}
		// Runs right after the requests go out, without waiting for their responses.
		LittleEmpire2.App.Game.GUIFrameMgr.PushStoreFrame ();
	}

	public void OnWarShop ()
	{
		LittleEmpire2.GameLogic.UI.MysteryShopFrame.Instance.IsGemShop = true;
		LittleEmpire2.App.Game.GUIFrameMgr.Active (265);
	}

	public void OnCrusadeSummary ()
	{
		LittleEmpire2.App.Game.GUIFrameMgr.Active (181);
	}

	void ResetCrusade ()
	{
		// Looks up the user data itself through GetDataSys(DataSysMgr.DATASYS_SELFUSER) and does not rely on the cached
		// field.
		LittleEmpire2.GameLogic.DataSystem.DataSysUser dataUser = (LittleEmpire2.App.Game.DataSysMgr.GetDataSys (14)) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
		PBViewCrusade viewCrusade = dataUser.ViewUser.crusade;
		PBVipConf vipConf = LittleEmpire2.App.Game.ConfigureMgr.GetVipConf (dataUser.ViewUser.vip.vipLevel);
		// Same remaining-count formula as InitUI; with none left it shows a toast and skips the
		// dialog.
		if (vipConf.airshipBattleCount + 1 - viewCrusade.playedCount <= 0) {
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast (LittleEmpire2.MultilanguageMgr.GetMutiText ("text_840"), 0.0f);
			return;
		}
		LittleEmpire2.GameLogic.UI.UICommon.ShowCommonDlg (LittleEmpire2.MultilanguageMgr.GetMutiText ("text_838"), 
			false, 
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			LittleEmpire2.MultilanguageMgr.GetMutiText ("text_173"),
			LittleEmpire2.MultilanguageMgr.GetMutiText ("text_98"), 
			string.Empty, 
			null,
			ResetConfirm,
			CancelConfirm,
			false
		);
	}

	public void ResetConfirm ()
	{
		// Sends change-status 1; on success the screen is rebuilt and the scroll repositioned from
		// the updated data.
		LittleEmpire2.GameLogic.HttpMsgSender.HttpCrusadeSender.SendPBCrusadeChangeStatusMessage (1, new Action<rpc.PBBaseMessage,rpc.PBBaseMessage>((req, res) => {
			PBCrusadeChangeStatusMessage crusadeChangeStatus = res.crusadeChangeStatus;
			if (crusadeChangeStatus.commonResponse.success == true)
			{
					InitUI ();
					StartCoroutine (InitPosition ());
			}
		}));
		// Closes frame 173 at once, before the response arrives.
		LittleEmpire2.App.Game.GUIFrameMgr.DeActive (173, false);
	}

	public void CancelConfirm ()
	{
		LittleEmpire2.App.Game.GUIFrameMgr.DeActive (173, false);
	}

	void Awake ()
	{
		// Copies the enabled flag and every widget reference; without this component the private
		// fields stay null.
		XDataExpeditionMainFrameWrapper xData = gameObject.GetComponent<XDataExpeditionMainFrameWrapper> ();
		if (xData != null) {
			enabled = xData.enabled;
			ChallengeTimes = xData.ChallengeTimes;
			CoinCount = xData.CoinCount;
			BattleItems = xData.BattleItems;
			ButtonText = xData.ButtonText;
			Progress = xData.Progress;
			ProgressIcon = xData.ProgressIcon;
			Scroll = xData.Scroll;
			Background = xData.Background;
		}
	}

}
