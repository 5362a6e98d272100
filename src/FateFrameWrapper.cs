/*
 * Builds the hero destiny screen from the user's destiny level and the heroDestinyConf list.
 * RefreshUI fills three star slots around the current level, a locked preview star, the current
 * level's attribute and costs, and one row per ability type totalling the active bonuses.
 * ActiveNewFate plays every tween under Fates, then 0.9 seconds later rewinds them, restores the
 * stars' positions, refreshes the screen and clears FateStarItem.PreventClick. Awake copies widget
 * references from a sibling XDataFateFrameWrapper.
 */
using UnityEngine;
using System.Collections.Generic;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic;

public class FateFrameWrapper : MonoBehaviour
{
	public UILabel StarNum;
	public UILabel FateAttrLabel;
	public UILabel FateAttrValueLabel;
	public UILabel CostStarLabel;
	public UILabel CostGoldLabel;
	public UILabel ActivedFateCount;
	public UITable AttriTable;
	public GameObject AttrItem;
	public GameObject Fates;

	public GameObject[] FateItems;
	public Transform[] OrgTransform;
	public GameObject TempStar;
	// Use this for initialization
	void Start ()
	{
	}

	void RefreshUI()
	{
		var user = App.Game.DataSysMgr.DataSysUser.ViewUser;
		var destinyConfs = App.Game.ConfigureMgr.Cfg.heroDestinyConf;
		int destinyLevel = user.destiny.level;

		Logger.LogYellow ("destiny level: " + destinyLevel);

		// Clamps to the last entry, so a fully completed list still points at a real config.
		int currentIndex = Mathf.Min (destinyLevel, destinyConfs.Count - 1);

		ActivedFateCount.text = destinyLevel.ToString ();
		StarNum.text = "x" + user.destiny.battleStar.ToString ();

		// Slots show the entries before, at and after currentIndex; with 10 entries and level 4
		// they are entries 3, 4 and 5, set Actived, Current and Locked.
		int startIndex = currentIndex - 1;
		for (int i = 0; i < 3; i++) {
			var state = FateStarItem.State.Idel;
			PBHeroDestinyConf conf = null;
			int index = startIndex + i;
			// At level 0 the first slot's index is -1, so it stays Idel with a null config.
			if (index >= 0 && index < destinyConfs.Count) {
				conf = destinyConfs [index];
				if (index < currentIndex) {
					state = FateStarItem.State.Actived;
				} else if (index == currentIndex) {
					// A level equal to the entry count means every level is active, so the last
					// entry shows Actived instead of Current, and the third slot falls past the
					// list and stays Idel.
					if (destinyLevel == destinyConfs.Count) {
						state = FateStarItem.State.Actived;
					} else {
						state = FateStarItem.State.Current;
					}
				} else {
					state = FateStarItem.State.Locked;
				}
			}

			var fateStarItem = FateItems [i].GetComponent<FateStarItem> ();
			fateStarItem.InitItem (state, conf);
		}

		//TempStar
		int tempIndex = currentIndex + 2;
		// The preview star takes the entry two past currentIndex; near the end of the list it
		// keeps its previous state.
		if (tempIndex < destinyConfs.Count) {
			var fateStarItem = TempStar.GetComponent<FateStarItem> ();
			fateStarItem.InitItem (FateStarItem.State.Locked, destinyConfs [tempIndex]);
		}

		//Attr
		if (currentIndex >= 0 && currentIndex < destinyConfs.Count) {
			var conf = destinyConfs [currentIndex];
			FateAttrLabel.text = conf.GetAttriDesc ();
			FateAttrValueLabel.text = "+" + conf.att1Value.ToString ();
			CostStarLabel.text = conf.needStar.ToString ();
			CostGoldLabel.text = conf.needGold.ToString ();
		}

		//All attri. value
		var attriToValue = new Dictionary<PBAbilityType, int> ();
		// Sums the bonuses of every active entry, merging entries that share an
		// ability type. For example, +5 and +3 of one type show as +8. When all levels are active,
		// every entry is included.
		for (int i = 0; i < Mathf.Min (destinyLevel, destinyConfs.Count); ++i) {
			PBHeroDestinyConf conf = destinyConfs [i];
			int attri = 0;
			if (attriToValue.TryGetValue (conf.attr1Type, out attri)) {
				attri += conf.att1Value;
				attriToValue [conf.attr1Type] = attri;
			} else {
				attriToValue.Add (conf.attr1Type, conf.att1Value);
			}
		}


		// Rows are rebuilt on each refresh by cloning the AttrItem template under the table.
		AttriTable.gameObject.RemoveAllChildren ();
		foreach (var kv in attriToValue) {
			var attriItem = NGUITools.AddChild (AttriTable.gameObject, AttrItem);
			attriItem.SetActive (true);

			var attriConf = App.Game.ConfigureMgr.GetAttributeConf (kv.Key);
			string name = MultilanguageMgr.GetMutiText (attriConf.nameId);

			var children = attriItem.GetAllChildren ();
			// Rows lacking a Name or Value child, or a UILabel on it, are left unset.
			var nameObj = children.Find (e => e.name == "Name");
			if (nameObj != null) {
				var nameLabel = nameObj.GetComponent<UILabel> ();
				if (nameLabel != null) {
					nameLabel.text = name;
				}
			}

			var valueObj = children.Find (e => e.name == "Value");
			if (valueObj != null) {
				var valueLabel = valueObj.GetComponent<UILabel> ();
				if (valueLabel != null) {
					valueLabel.text = "+" + kv.Value.ToString();
				}
			}
		}
		AttriTable.repositionNow = true;
	}

	void ActiveNewFate()
	{
		var tweenList = Fates.GetAllComponentsInChildren<UITweener> ();
		foreach (var e in tweenList)
		if (!e.enabled)
			e.enabled = true;
		// The tweens are rewound and disabled after the delay, so the next activation starts from
		// the beginning.
		this.ExecuteLater (() => {
			foreach (var e in tweenList) {
				e.ResetToBeginning ();
				e.enabled = false;
			}
			for (int i = 0; i < FateItems.Length; ++i) {
				// OrgTransform is read by the same index as FateItems, so it needs at least as
				// many entries.
				FateItems[i].transform.localPosition = OrgTransform[i].localPosition;

				var fateStarItem = FateItems[i].GetComponent<FateStarItem> ();
				fateStarItem.Reset ();
			}
			var tempStarItem = TempStar.GetComponent<FateStarItem> ();
			// The preview star is hidden and its icon halved in scale before RefreshUI sets its
			// data again.
			tempStarItem.GetComponent<UIWidget> ().alpha = 0;
			tempStarItem.Icon.transform.localScale = Vector3.one / 2;

			RefreshUI ();

			FateStarItem.PreventClick = false;
		}, 0.9f);
	}

	void Awake ()
	{
		XDataFateFrameWrapper xData = gameObject.GetComponent<XDataFateFrameWrapper> ();
		if (xData != null) {
			enabled = xData.enabled;
			StarNum = xData.StarNum;
			FateAttrLabel = xData.FateAttrLabel;
			FateAttrValueLabel = xData.FateAttrValueLabel;
			CostStarLabel = xData.CostStarLabel;
			CostGoldLabel = xData.CostGoldLabel;
			ActivedFateCount = xData.ActivedFateCount;
			FateItems = xData.FateItems;
			AttriTable = xData.AttriTable;
			AttrItem = xData.AttrItem;
			Fates = xData.Fates;
			OrgTransform = xData.OrgTransform;
			TempStar = xData.TempStar;
		}
	}
}
