/*
 * Shows one artifact fragment as a clickable cell, greyed out when the player owns none of it.
 * RefreshFragmentData reads the fragment from the self-user data system by the stored gid and
 * passes the result to one of the two RefreshFragment overloads. Both overloads keep viewFragment
 * and dontHaveFragmentGid in step. MoveToCenter clones the cell and tweens the clone along a
 * four-point curve to the parent's origin, with MoveUpdate and OnMoveFinished as tween callbacks
 * named by string. A click opens an adventure list, a fragment info frame or a stamina dialog
 * whose buttons call BuyStamina and UserItem.
 */
using config;
using App = LittleEmpire2.App;
using LittleEmpire2;
using LittleEmpire2.Base.NewbieGuide;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using System;
using UnityEngine;
using view;

public class LootFragmentItem : LotteryItem
{
	public int Index;

	public BoxCollider collider;

	public UISprite BlackMask;

	private float time;

	private GameObject moveCloneFragment;

	private PBViewArtifactFragment viewFragment;

	/// <summary>
	/// Gid of the shown fragment, set by both RefreshFragment overloads, so it stays usable when
	/// viewFragment is null.
	/// </summary>
	private int dontHaveFragmentGid;

	public bool CanLoot = true;

	/// <summary>
	/// Sideways offset, in local units, for the curve's two middle control points.
	/// </summary>
	private float bendCurve = 60f;

	/// <summary>
	/// Curve points: start, two control points, and the end at the parent's origin.
	/// </summary>
	private Vector3[] path = new Vector3[4];

	protected override void Awake()
	{
		base.Awake();
		// When this component is present on the same object, its enabled state, Index, collider
		// and BlackMask replace the ones set here.
		XDataLootFragmentItem component = base.GetComponent<XDataLootFragmentItem>();
		if (component != null)
		{
			base.enabled = component.enabled;
			this.Index = component.Index;
			this.collider = component.collider;
			this.BlackMask = component.BlackMask;
		}
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// viewFragment must be non-null here. The label shows count minus showNeededNum, and the mask
	/// turns on when that is zero or less: with count 5 and needed 3 the label shows 2 and the mask
	/// is off, with count 3 it is on. The method returns true while count is above 1.
	/// </summary>
	public bool MoveToCenter(float time)
	{
		this.RefreshItemByGid(this.viewFragment.gid, 0, this.viewFragment.count - this.showNeededNum);
		if (this.viewFragment.count - this.showNeededNum <= 0)
		{
			this.BlackMask.gameObject.SetActive(true);
		}
		else
		{
			this.BlackMask.gameObject.SetActive(false);
		}
		this.time = time;
		this.path[0] = base.transform.localPosition;
		this.path[3] = Vector3.zero;
		// Crossing forward with the position gives a vector at right angles to it in the XY plane.
		// For a position of (100,0,0) this is (0,100,0), normalised to (0,1,0), so path[1] is
		// (50,60,0) and path[2] is (0,30,0). A position of zero gives no bend.
		Vector3 rhs = Vector3.Cross(Vector3.forward, base.transform.localPosition);
		rhs.Normalize();
		this.path[1] = base.transform.localPosition * 0.5f + rhs * this.bendCurve;
		this.path[2] = rhs * this.bendCurve * 0.5f;
		// An existing clone is reused and only repositioned. A new clone has its number text
		// blanked and its collider disabled, so it cannot take clicks.
		if (null == this.moveCloneFragment)
		{
			this.moveCloneFragment = UnityEngine.Object.Instantiate<GameObject>(base.gameObject);
			this.moveCloneFragment.transform.parent = base.transform.parent;
			this.moveCloneFragment.transform.localScale = Vector3.one;
			this.moveCloneFragment.GetComponent<LootFragmentItem>().NumText.text = string.Empty;
			this.moveCloneFragment.GetComponent<BoxCollider>().enabled = false;
			this.moveCloneFragment.AddComponent<Deleter>().DelayTime = time;
		}
		this.moveCloneFragment.transform.localPosition = base.transform.localPosition;
		this.moveCloneFragment.SetActive(true);
		// Stays off until OnMoveFinished, so the item cannot be clicked while its clone is moving.
		this.collider.enabled = false;
		// iTween sends values from 0 to 1 over the time to MoveUpdate on this object, then calls
		// OnMoveFinished.
		iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
		{
			"from",
			0,
			"to",
			1,
			"time",
			time,
			"onupdate",
			"MoveUpdate",
			"oncomplete",
			"OnMoveFinished"
		}));
		return this.viewFragment.count - 1 > 0;
	}

	/// <summary>
	/// Returns whether the user owns the fragment. If not, the cell shows the stored gid with a
	/// count of 0 and the mask on.
	/// </summary>
	public bool RefreshFragmentData()
	{
		DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
		this.viewFragment = dataSysUser.GetArtifactFragment(this.dontHaveFragmentGid);
		if (this.viewFragment == null)
		{
			this.RefreshFragment(this.dontHaveFragmentGid, 0);
		}
		else
		{
			this.RefreshFragment(this.viewFragment);
		}
		return null != this.viewFragment;
	}

	/// <summary>
	/// The total stored here is subtracted from the owned count in MoveToCenter.
	/// </summary>
	public void SetNeededTotalNum(int total)
	{
		this.showNumModel = 1;
		this.showNeededNum = total;
	}

	private void MoveUpdate(float percent)
	{
		this.moveCloneFragment.transform.localPosition = iTween.PointOnPath(this.path, percent);
	}

	private void OnMoveFinished()
	{
		this.collider.enabled = true;
		UnityEngine.Object.Destroy(this.moveCloneFragment);
		this.moveCloneFragment = null;
	}

	public void RefreshFragment(PBViewArtifactFragment viewFragment)
	{
		this.viewFragment = viewFragment;
		this.dontHaveFragmentGid = viewFragment.gid;
		this.RefreshItemByGid(viewFragment.gid, 0, viewFragment.count);
		this.BlackMask.gameObject.SetActive(false);
	}

	public void RefreshFragment(int gid, int num)
	{
		this.dontHaveFragmentGid = gid;
		this.RefreshItemByGid(this.dontHaveFragmentGid, 0, num);
		this.BlackMask.gameObject.SetActive(true);
		this.viewFragment = null;
	}

	private void OnClick()
	{
		App.SoundMgr.Play("clickbutton", false, 1f, false);
		int num;
		// An unowned cell falls back to the gid kept by RefreshFragment(int, int).
		if (this.viewFragment == null)
		{
			num = this.dontHaveFragmentGid;
		}
		else
		{
			num = this.viewFragment.gid;
		}
		PBArtifactFragmentConf artifactFragmentConf = App.Game.ConfigureMgr.GetArtifactFragmentConf(num);
		// Fragments of configured type 2 go straight to the adventure list; all others go through
		// ShowArtifactFragmentInfo.
		if (artifactFragmentConf.type == 2)
		{
			this.OpenInstanceOutputMapUI(num);
			return;
		}
		this.ShowArtifactFragmentInfo();
	}

	private void OpenInstanceOutputMapUI(int fragmentGid)
	{
		ArtifactAdventureListFrame artifactAdventureListFrame = (ArtifactAdventureListFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.ArtifactAdventureListFrame);
		artifactAdventureListFrame.SetArtifactFragmentConfig(App.Game.ConfigureMgr.GetArtifactFragmentConf(fragmentGid));
		App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactAdventureListFrame);
	}

	private void ShowArtifactFragmentInfo()
	{
		DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
		if (this.viewFragment == null)
		{
			// For an unowned artifact fragment, power of 1 or less opens the stamina dialog first.
			// Otherwise CanLoot decides between the info frame and a toast.
			if (GlobalTypeExtension.IsArtifactFragment((GlobalType)this.dontHaveFragmentGid))
			{
				if (dataSysUser.ViewUser.power <= 1)
				{
					UICommon.ShowBuyStaminaDlg(App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid, this.BuyStamina, this.UserItem);
				}
				else if (this.CanLoot)
				{
					ArtifactFragmentInfoFrame.Instance.ViewFragment = null;
					ArtifactFragmentInfoFrame.Instance.Gid = this.dontHaveFragmentGid;
					App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactFragmentInfoFrame);
				}
				else
				{
					UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1575"), 0f);
				}
			}
			else if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactSynthesisFrame))
			{
				PBArtifactFragmentConf artifactFragmentConf = App.Game.ConfigureMgr.GetArtifactFragmentConf(this.dontHaveFragmentGid);
				ArtifactAdventureListFrame artifactAdventureListFrame = (ArtifactAdventureListFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.ArtifactAdventureListFrame);
				artifactAdventureListFrame.SetArtifactFragmentConfig(artifactFragmentConf);
				App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactAdventureListFrame);
			}
			return;
		}
		NewbieGuideMgr newbieGuideMgr = App.Game.NewbieGuideMgr;
		// During the guide step aimed at this target, this gid is shown by its gid alone, as for
		// an unowned fragment, and not by the owned data.
		if (this.viewFragment.gid == 32100013 && newbieGuideMgr.ActiveNewbieGuide != null && newbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "middle/ArtifactCombineItem/NewguideFragmentPiece2")
		{
			ArtifactFragmentInfoFrame.Instance.ViewFragment = null;
			ArtifactFragmentInfoFrame.Instance.Gid = 32100013;
		}
		else
		{
			ArtifactFragmentInfoFrame.Instance.ViewFragment = this.viewFragment;
			ArtifactFragmentInfoFrame.Instance.Gid = 0;
		}
		App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactFragmentInfoFrame);
	}

	public void OnConfirmBattle(bool confirm)
	{
		if (confirm)
		{
			ArtifactFragmentInfoFrame.Instance.ViewFragment = null;
			ArtifactFragmentInfoFrame.Instance.Gid = this.dontHaveFragmentGid;
			App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactFragmentInfoFrame);
			NewbieGuideMgr newbieGuideMgr = App.Game.NewbieGuideMgr;
			// Moves the guide to its next step only when its arrow points at the guide fragment
			// piece.
			if (newbieGuideMgr.ActiveNewbieGuide != null && newbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "middle/ArtifactCombineItem/NewguideFragmentPiece2")
			{
				newbieGuideMgr.NextStep();
			}
		}
	}

	public void BuyStamina()
	{
		DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
		// The same item id is used by both BuyStamina and UserItem.
		PBStoreConf storeItemConf = App.Game.ConfigureMgr.GetStoreItemConf(50000063, 0);
		DataSysShop dataSysShop = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop;
		int num = dataSysShop.CalSingleShopItemMojo(50000063);
		// The cost check comes before the purchase-limit check. Only when both pass is a request
		// for one unit sent and the dialog closed.
		if (!ShopFrame.Instance.HasEnoughMojo(num, null))
		{
			ShopFrame.Instance.DealInsufficientMojo();
			return;
		}
		int maxBuyNumber = ShopFrame.Instance.GetMaxBuyNumber(50000063);
		if (maxBuyNumber <= 0)
		{
			UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1474"), 0f);
			return;
		}
		HttpItemSender.SendBuyItemRequset(50000063, 0, 1, 0L);
		App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
	}

	public void UserItem()
	{
		DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
		PBViewItem item = dataSysUser.GetItem(50000063);
		// A missing entry and a count of zero are treated alike: a toast is shown and the dialog
		// stays open.
		if (item == null || item.count <= 0)
		{
			UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_655"), 0f);
		}
		else
		{
			HttpItemSender.SendPBItemUseMessage(item.id, 1, 0L);
			App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
		}
	}
}
