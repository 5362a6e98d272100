/*
 * Fills the 1v1 crusade battle frame: the left column from the fought heroes in the player's
 * crusade view, the right column from the playback data's right-side warriors. InitUI picks the
 * left selection and shows each slot as alive, dead or dying, then builds the right side. Clicks
 * go through SelectLeftHero, which swaps the left model and stores the choice back on the playback
 * data. Start clears battle logic objects and reveals the PK button on a delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LBE.Data;
using LBE.Highlord;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.Define;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;
using UnityEngine;

public class Battle1V1FrameWrapper : MonoBehaviour
{
	public UILabel LeftNameLabel;

	public UILabel RightNameLabel;

	public GameObject DeadAnime;

	public GameObject[] LeftArmy;

	public GameObject LeftModel;

	public GameObject[] RightArmy;

	public GameObject RightModel;

	public GameObject PKButton;

	public GameObject BackObj;

	private DataSysUser sysUser;

	private int selectIndex;

	private void Start()
	{
		// Battle warrior and character logic objects are removed at 1.5 s, half a second after the
		// PK button appears at 1 s.
		StartCoroutine(destroyWarriorInBattle());
		this.ExecuteLater(delegate
		{
			PKButton.SetActive(true);
		}, 1f);
	}

	private IEnumerator destroyWarriorInBattle()
	{
		yield return new WaitForSeconds(1.5f);
		App.Game.LogicSceneMgr.DestroyLogicObjsByType(LittleEmpire2.GameLogic.LogicObjs.LogicObjType.BATTLE_WARRIOR);
		App.Game.LogicSceneMgr.DestroyLogicObjsByType(LittleEmpire2.GameLogic.LogicObjs.LogicObjType.BATTLE_CHARACTER);
	}

	/// <summary>
	/// lastDead pairs an id with a side flag: Second true marks a left hero gid, false a right
	/// warrior Type. Matches get the delayed death animation instead of an instant dead state.
	/// </summary>
	public void InitUI(List<Pair<int, bool>> lastDead)
	{
		sysUser = App.Game.DataSysMgr.DataSysUser;
		view.PBViewCrusade pBViewCrusade = sysUser.ViewUser.crusade;
		view.PBViewHero select1v1Hero = App.Game.DataSysMgr.DataSysPlayback.Select1v1Hero;
		// A previously chosen hero keeps its slot only if it is found in fightedHeros and is not
		// in deadHeros.
		if (select1v1Hero != null)
		{
			bool flag = pBViewCrusade.deadHeros.Contains(select1v1Hero.gid);
			if (!flag)
			{
				// fightedHeros is read in steps of three with the gid first, so slot = position /
				// 3; a gid at position 6 maps to slot 2.
				for (int i = 0; i < pBViewCrusade.fightedHeros.Count; i += 3)
				{
					int num = pBViewCrusade.fightedHeros[i];
					if (select1v1Hero.gid == num)
					{
						selectIndex = i / 3;
						break;
					}
				}
			}
		}
		// While selectIndex is still 0, the slot of the first fought hero not in deadHeros is
		// taken instead.
		if (selectIndex == 0)
		{
			for (int j = 0; j < pBViewCrusade.fightedHeros.Count; j += 3)
			{
				int num2 = pBViewCrusade.fightedHeros[j];
				if (!pBViewCrusade.deadHeros.Contains(num2))
				{
					selectIndex = j / 3;
					break;
				}
			}
		}
		GameObject[] leftArmy = LeftArmy;
		foreach (GameObject gameObject in leftArmy)
		{
			gameObject.SetActive(false);
		}
		// Every slot was hidden above, so a gid with no view hero leaves its slot hidden; a slot
		// index at or past the LeftArmy length ends the loop.
		for (int l = 0; l < pBViewCrusade.fightedHeros.Count; l += 3)
		{
			int num3 = pBViewCrusade.fightedHeros[l];
			view.PBViewHero viewHeroByGid = sysUser.GetViewHeroByGid(num3);
			if (viewHeroByGid != null)
			{
				int num4 = l / 3;
				if (num4 >= LeftArmy.Length)
				{
					break;
				}
				bool flag3 = pBViewCrusade.deadHeros.Contains(num3);
				LeftArmy[num4].SetActive(true);
				FightHeroItem component = LeftArmy[num4].GetComponent<FightHeroItem>();
				component.RefreshCrusadeLeft(viewHeroByGid);
				component.SelectedMask.SetActive(false);

				if (flag3)
				{
					int index = lastDead.FindIndex((p) => p.First == num3 && p.Second);
					if (index != -1)
					{
						StartCoroutine(ShowDeadLater(component, LeftArmy[num4]));
					}
					else
					{
						component.SetDead();
					}
				}
				else if (selectIndex == num4)
				{
					SelectLeftHero(viewHeroByGid);
				}
			}
		}
		InitRightArmy(lastDead);
		UpdateArmyStatus();
		UpdateSelectHero();
	}

	/// <summary>
	/// Right slots follow GetAllRightWarriors order and slots past its count are hidden. The slot
	/// at GetCrusadeBattleIndex gets the mask, model and name label.
	/// </summary>
	private void InitRightArmy(List<Pair<int, bool>> lastDead)
	{
		DataSysPlayBackData dataSysPlayback = App.Game.DataSysMgr.DataSysPlayback;
		List<WarriorInfo> allRightWarriors = dataSysPlayback.GetAllRightWarriors();
		for (int i = 0; i < RightArmy.Length; i++)
		{
			FightHeroItem component = RightArmy[i].GetComponent<FightHeroItem>();
			if (i < allRightWarriors.Count)
			{
				RightArmy[i].SetActive(true);
				WarriorInfo warriorInfo = allRightWarriors[i];
				float hp;
				float energy;
				int quality = 0;
				int sex = 0;
				string name = string.Empty;
				float power = 0f;
				GetRightHeroInfo(warriorInfo, out hp, out energy, out quality, out name, out sex, out power);
				component.RefreshRight(warriorInfo.Type, warriorInfo.level, hp, energy, (int)power, sex, -1, -1);
				component.SelectedMask.SetActive(false);

				// An hp of zero or below counts as dead.
				if (hp <= 0f)
				{
					int index = lastDead.FindIndex((p) => p.First == warriorInfo.Type && !p.Second);
					if (index != -1)
					{
						StartCoroutine(ShowDeadLater(component, RightArmy[i]));
					}
					else
					{
						component.SetDead();
					}
				}

				if (i == dataSysPlayback.GetCrusadeBattleIndex())
				{
					component.SelectedMask.SetActive(true);
					PutHeroToRoot(warriorInfo.Type, sex, RightModel, false);
					// A nonzero upgrade is appended, e.g. upgrade 2 gives "Name + 2".
					RightNameLabel.text = name + ((warriorInfo.Config.upgrade != 0) ? (" + " + warriorInfo.Config.upgrade) : string.Empty);
					RightNameLabel.color = UIUtils.GetTextColorByHeroQuality(quality);
				}
			}
			else
			{
				RightArmy[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Hp and energy come from playback progress and power from PowerRankManager. For Type
	/// 20000000, name and sex come from the current crusade opponent and quality from the destiny
	/// level; otherwise name and quality come from the warrior config, staying empty and 0 when no
	/// config is found.
	/// </summary>
	private void GetRightHeroInfo(WarriorInfo hero, out float hp, out float energy, out int quality, out string name, out int sex, out float power)
	{
		DataSysPlayBackData dataSysPlayback = App.Game.DataSysMgr.DataSysPlayback;
		view.PBViewCrusade.PBOpponent currentCrusadeOpponent = sysUser.GetCurrentCrusadeOpponent();
		dataSysPlayback.GetCrusadeRightHeroHPEnProgress(hero.Type, out hp, out energy);
		power = PowerRankManager.Instance.ComputeHero(hero);
		name = string.Empty;
		sex = 0;
		quality = 0;
		if (hero.Type == 20000000)
		{
			name = currentCrusadeOpponent.nickname;
			sex = currentCrusadeOpponent.sex;
			config.PBHeroDestinyConf destinyConf = App.Game.ConfigureMgr.GetDestinyConf(hero.destinyLevel);
			if (destinyConf != null)
			{
				quality = destinyConf.quality;
			}
		}
		else
		{
			config.PBWarriorItemConf warriorConf = App.Game.ConfigureMgr.GetWarriorConf(hero.Type);
			if (warriorConf != null)
			{
				name = MultilanguageMgr.GetMutiText(warriorConf.nameId);
				quality = warriorConf.quality;
			}
		}
	}

	public void OnPKClick()
	{
		PKButton.SetActive(false);
		BackObj.SetActive(false);
	}

	/// <summary>
	/// Places the model under parent through the load callback. Scale is 200 times a per-id factor,
	/// so ids 20000009 and 20000005 end at 170; left models turn to +110 degrees, right ones to
	/// -110.
	/// </summary>
	private void PutHeroToRoot(int herogid, int sex, GameObject parent, bool left, bool dead = false)
	{
		new HeroModuleUIItem(herogid, sex, parent.transform, delegate(GameObject go)
		{
			go.transform.localPosition = Vector3.zero;
			float num = 1f;
			if (herogid == 20000009)
			{
				num = 0.85f;
				go.transform.localPosition = new Vector3(40f, 0f, 0f);
			}
			else if (herogid == 20000005)
			{
				num = 0.85f;
			}
			go.transform.localScale = Vector3.one * 200f * num;
			go.AddComponent<RenderQueueController>();
			if (left)
			{
				go.transform.rotation = Quaternion.Euler(0f, 110f, 0f);
			}
			else
			{
				go.transform.rotation = Quaternion.Euler(0f, -110f, 0f);
			}
			if (dead)
			{
				go.GetComponent<Animator>().Play("dead");
			}
			go.SetLayerRecursively(LayerMask.NameToLayer("HeroInfo"));
		});
	}

	/// <summary>
	/// Waits 1.5 s, spawns the DeadAnime prefab at a fixed offset under the slot, then grays the
	/// item 1 s later.
	/// </summary>
	private IEnumerator ShowDeadLater(FightHeroItem fightHero, GameObject parent)
	{
		yield return new WaitForSeconds(1.5f);
		GameObject anime = NGUITools.AddChild(parent, DeadAnime);
		anime.SetActive(true);
		anime.transform.localPosition = new Vector3(34f, -40f, 0f);
		yield return new WaitForSeconds(1f);
		fightHero.SetDeadGray();
	}

	private void UpdateArmyStatus()
	{
	}

	private void UpdateSelectHero()
	{
	}

	public void ClickOnFightHero(view.PBViewHero hero)
	{
		SelectLeftHero(hero);
	}

	/// <summary>
	/// Clears the current left model before placing the new one, moves the mask from the old
	/// selectIndex slot to the new one, and writes the hero to Select1v1Hero so InitUI can restore
	/// it.
	/// </summary>
	private void SelectLeftHero(view.PBViewHero hero)
	{
		view.PBViewCrusade pBViewCrusade = sysUser.ViewUser.crusade;
		int index = pBViewCrusade.fightedHeros.FindIndex((int e) => e == hero.gid);
		index /= 3;
		if (index != -1)
		{
			LeftModel.RemoveAllChildren();
			PutHeroToRoot(hero.gid, hero.GetSex(), LeftModel, true);

			LeftArmy[selectIndex].GetComponent<FightHeroItem>().SelectedMask.SetActive(false);
			LeftArmy[index].GetComponent<FightHeroItem>().SelectedMask.SetActive(true);
			selectIndex = index;
		}
		LeftNameLabel.text = hero.GetName() + ((hero.upgrade != 0) ? (" + " + hero.upgrade) : string.Empty);
		LeftNameLabel.color = UIUtils.GetTextColorByHeroQuality(hero.GetQuality());
		App.Game.DataSysMgr.DataSysPlayback.Select1v1Hero = hero;
	}

	/// <summary>
	/// When an XDataBattle1V1FrameWrapper sits on the same object, its enabled state and references
	/// replace this component's before Start runs.
	/// </summary>
	private void Awake()
	{
		XDataBattle1V1FrameWrapper component = base.GetComponent<XDataBattle1V1FrameWrapper>();
		if (component != null)
		{
			enabled = component.enabled;
			LeftNameLabel = component.LeftNameLabel;
			RightNameLabel = component.RightNameLabel;
			DeadAnime = component.DeadAnime;
			LeftArmy = component.LeftArmy;
			LeftModel = component.LeftModel;
			RightArmy = component.RightArmy;
			RightModel = component.RightModel;
			PKButton = component.PKButton;
			BackObj = component.BackObj;
		}
	}
}
