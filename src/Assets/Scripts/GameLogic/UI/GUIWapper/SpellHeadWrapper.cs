/*
 * Drives one hero's portrait slot in the battle HUD: it shows the hero's icon, quality frame and
 * energy bar, and for the main character it also shows up to three skill buttons with cooldown
 * fills and energy-cost markers. Awake can take all widget references from an
 * XDataSpellHeadWrapper on the same object. SetHero must be called first: it stores the hero,
 * rebuilds the static visuals through Reset, then picks the big spell. After that, Sync is called
 * repeatedly with a skill slot index to refresh cooldowns, ready effects and the guide arrow.
 * Spell sends the tap for the selected skill or the big spell.
 */
using UnityEngine;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI.Extension;
using LittleEmpire2.GameLogic.UI.Utils;

namespace Assets.Scripts.GameLogic.UI.GUIWapper
{
public class SpellHeadWrapper : MonoBehaviour {
    public UISprite icon;
    public UISprite iconFill;
    public UISprite iconQuality;
    public UISprite SpTexture;
    public UISprite IconDecoration;
    public UISprite StarSprite;
	public UISprite lineY;
	public ProgressBarView hpProgress;
    public ProgressBarView cdProgress;
	public UISprite SpSkillIndictorBig;
	public UISprite SpSkillIndictor1;
	public UISprite SpSkillIndictor2;
	public UILabel LabProgressSkill;
	public TweenAlpha HeroSkillReadyIcon;
	public GameObject LockSkill;
    public GameObject SkillGuideArrow;
    public GameObject GoSkillEffect;
    /// <summary>
    /// Skill slots for the main character; slot i maps to the view's 1-based skill number i + 1.
    /// </summary>
    public SkillItem[] Skills;
    public GameObject[] SkillEffects;
    LBE.Hero hero;
    LBE.BigSpell bigSpell;
    LBE.Spell spell;
    view.PBViewHero viewHero;
    int skillId;
    /// <summary>
    /// True only when the user's level is 0. It enables the SkillCdOver message sent upwards when a
    /// skill becomes ready.
    /// </summary>
    bool needShowGuide = false;
	int cdBarWidth = 0; 
	
	public view.PBViewHero SkillHeroView {
		get { 
			return viewHero;
		}
		set {
			viewHero = value;
		}
	}

    public int SelectSkillId
    {
        get {
            return skillId;
        }
        set {
            skillId = value;
        }
    }

	// Use this for initialization
	void Start () {
        // 记得将弧形部件隐藏
        NGUITools.SetActive(IconDecoration.gameObject, false);
        NGUITools.SetActive(hpProgress.gameObject, false);
        NGUITools.SetActive(lineY.gameObject, false);
        NGUITools.SetActive(StarSprite.gameObject, false);

        if (GoSkillEffect != null)
        {
            // Puts the effect under the GUI layer so that it renders with the UI camera.
            GoSkillEffect.SetLayerRecursively(LayerMask.NameToLayer("GUI"));
        }
    }

    void OnDisable()
    {
        // Turns off the big-spell effect and every per-skill effect, so that none stays lit when
        // the slot is shown again.
        ClearEffect();
        for (int i = 0; i < SkillEffects.Length; i++)
        {
            ClearUserHeroSkillEffect(i);
        }
    }

	public void SetHero (LBE.Hero hero, int spellIndex = 0) {
        this.hero = hero;
		// Reset runs before bigSpell is set, so it works only from hero and the hero view it looks
		// up itself.
		Reset ();
		
		bigSpell = hero.GetBigSpell (spellIndex);

        LittleEmpire2.GameLogic.DataSystem.DataSysUser dsUser = LittleEmpire2.App.Game.DataSysMgr.DataSysUser;
        // The guide flag is fixed at SetHero time from the current user level.
        needShowGuide = dsUser.ViewUser.level == 0;
	}
	
	public void Spell () {
		if (hero == null || bigSpell == null || hero.IsDead)
			return;
        // The selected id is used only for the main character and only when it casts to a skill
        // type; otherwise the tap falls back to the big spell picked in SetHero.
        if (SkillHeroView.IsMainCharacter() && ((GlobalType)SelectSkillId).IsSkill())
        {
            hero.PostTapSpell(SelectSkillId);
        }
        else
        {
            hero.PostTapSpell(bigSpell.Type);
        }
	}
	
	public void Reset() {

		// Without a hero the whole slot is hidden and no visuals are built.
		if (hero == null) {
			gameObject.SetActive(false);
			return;
		}

        gameObject.SetActive(true);

        ClearEffect();

        // The hero view is found through the warrior data system by the config's gid, not from the
        // battle hero itself.
        LittleEmpire2.GameLogic.DataSystem.DataSysWarrior dsWarrior = LittleEmpire2.App.Game.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysMgr.DATASYS_WARRIOR) as LittleEmpire2.GameLogic.DataSystem.DataSysWarrior;

		config.PBWarriorItemConf heroConf = LittleEmpire2.App.Game.ConfigureMgr.GetWarriorConf(hero.Config.type);
		SkillHeroView = dsWarrior.GetHeroWithSameGid(heroConf.gid);
		
		// The icon is tinted to half brightness; the gray flag is cleared separately so that a
		// slot reused after a death starts out non-gray.
		icon.color = new Color(0.5f,0.5f,0.5f,1f);
		if (SkillHeroView != null)
			icon.spriteName = SkillHeroView.GetHeroIconName();
		icon.SetSpriteInGray(false);
		iconQuality.spriteName = UIUtils.GetHeroFrameByQuality(heroConf.GetQuality());
        if (SpTexture != null)
        {
            SpTexture.color = UIUtils.GetTextColorByHeroQuality(heroConf.GetQuality());
        }
		IconDecoration.spriteName = UIUtils.GetFrameDecorationByHeroGrade(hero.Config.upgrade);
		StarSprite.spriteName = UIUtils.GetStarSpriteByHeroStar(hero.Star);

        // 灰边表示正在战斗，清除上次战斗留下的残边
        SetYCD(0f);

		gameObject.transform.localScale = new Vector3(1, 1, 1);
		LockSkill.SetActive (false);
		
        // A missing view is logged, and the skill slots stay as they were last set.
        if (SkillHeroView == null)
        {
            Debug.LogError("Soul to Hero failed");
            return;
        }

        //如果是主角
        if (SkillHeroView.IsMainCharacter())
        {
			// 获取技能CD条的全宽度
			int cdBarWidth = cdProgress.GetComponent<UISprite>().width;
            for (int i = 0; i < Skills.Length; i++)
            {
                // Slot i queries skill number i + 1. Unlearned skills hide the icon and fill and
                // show the empty back sprite instead.
                if (SkillHeroView.GetSkillStatus(i + 1))
                {
                    Skills[i].Icon.spriteName = SkillHeroView.GetSkillIcon(i + 1);
                    Skills[i].Icon.SetSpriteInGray(false);
                    Skills[i].IconFill.enabled = SkillHeroView.GetSkillStatus(i + 1);
                    // A full fill covers the icon at the start; Sync then shrinks it as the
                    // cooldown runs.
                    Skills[i].IconFill.fillAmount = 1;
                    Skills[i].IconBack.enabled = false;

                    if (SkillHeroView.IsMainCharacter())
                    {
                        LBE.Spell spell = hero.GetSpell(GetSkillId(i + 1));
                        LBE.BigSpell bigSpell = hero.GetBigSpell(i);
                        // The mark sits at the fraction cost / hero.MaxEnergy of the bar. For
                        // example, a width of 200, a cost of 50 and a MaxEnergy of 100 put it at x =
                        // 100.
                        float SkillLoactionOnCdBar = (cdBarWidth * bigSpell.config.energyCost) / hero.MaxEnergy;
						// Each of the first three slots owns one marker; slots beyond the third
						// get no marker.
						if(i == 0)
						{
							SpSkillIndictorBig.gameObject.SetActive(true);
							SpSkillIndictorBig.transform.localPosition = 
								new Vector3(
								SkillLoactionOnCdBar,SpSkillIndictorBig.transform.localPosition.y,0f
							);
						}
						if(i == 1)
						{
							SpSkillIndictor1.gameObject.SetActive(true);
							SpSkillIndictor1.transform.localPosition = 
								new Vector3(
								SkillLoactionOnCdBar,SpSkillIndictor1.transform.localPosition.y,0f
							);
						}
						if(i == 2)
						{
							SpSkillIndictor2.gameObject.SetActive(true);
							SpSkillIndictor2.transform.localPosition = 
								new Vector3(
								SkillLoactionOnCdBar,SpSkillIndictor2.transform.localPosition.y,0f
							);
						}
                    }
                }
                else
                {
                    Skills[i].Icon.enabled = false;
                    Skills[i].IconFill.enabled = false;
                    Skills[i].IconBack.enabled = true;
                }
                // Locks are always hidden here, whatever the skill's status.
                Skills[i].Lock.gameObject.SetActive(false);
            }
			LabProgressSkill.text = string.Empty;

            // Click handlers index Skills[0..2] directly, so the main character's slot expects at
            // least three skill items. Clicking selects that skill's gid for the next Spell call.
            UIEventListener.Get(Skills[0].Icon.gameObject).onClick = (GameObject go) =>
            {
                this.SelectSkillId = this.SkillHeroView.skill1Gid;
            };

            UIEventListener.Get(Skills[1].Icon.gameObject).onClick = (GameObject go) =>
            {
                this.SelectSkillId = this.SkillHeroView.skill2Gid;
            };

            UIEventListener.Get(Skills[2].Icon.gameObject).onClick = (GameObject go) =>
            {
                this.SelectSkillId = this.SkillHeroView.skill3Gid;
            };
        }
    }
	
	public void Sync (bool showHintArrow, int index) {
		// Sync does nothing until SetHero has given both a hero and a big spell.
		if (hero == null || bigSpell == null)
			return;

		TweenAlpha tweenAlpha = HeroSkillReadyIcon;

        if (hero.IsDead)
        {
            // The dead-state visuals are applied only while either bar is still shown. Hiding the
            // HP bar here takes away one of the two triggers.
            if (hpProgress.gameObject.activeSelf || cdProgress.gameObject.activeSelf)
            {
                //灰边表示正在战斗，清除上次战斗留下的残边
                SetYCD(0.0f);

                this.iconFill.fillAmount = 0f;

                icon.SetSpriteInGray(true);

                tweenAlpha.value = 0;
                tweenAlpha.enabled = false;

                gameObject.transform.localScale = new Vector3(1, 1, 1);

                //宝箱里的英雄死亡后，隐藏头顶的血条
                hpProgress.gameObject.SetActive(false);

                if (showHintArrow)
                    SkillGuideArrow.SetActive(false);

                if (SkillHeroView.IsMainCharacter())
                {
                    SkillItem currentSkillItem = this.Skills[index];
                    if (null != currentSkillItem)
                    {
                        currentSkillItem.Icon.SetSpriteInGray(true);
                        // Only the slot passed in as index is grayed and cleared; other slots wait
                        // for their own Sync calls.
                        ClearUserHeroSkillEffect(index);
                    }
                }
            }
            ClearEffect();
        }
        else
        {
            //灰边表示正在战斗
            SetYCD (hero.EnergyRate);

            if (SkillHeroView.IsMainCharacter())
            {
				LBE.Spell currentSpell = hero.GetSpell(GetSkillId(index + 1));
                if (currentSpell != null)
                {
                    // A CDRate of 0.25 leaves a fill of 0.75, so the cover shrinks as the cooldown
                    // finishes.
                    SetSkillFillAmount(currentSpell.CDRate, index);
                    LBE.BigSpell currentBigSpell = hero.GetBigSpell(index);
					// The energy text is rewritten only on every 30th frame, such as 30 or 60, to
					// limit string formatting; it shows whole numbers like 45/100.
					if (Time.frameCount % 30 == 0)
						LabProgressSkill.text = string.Format("{0}/{1}", hero.Energy.ToString("F0"), hero.MaxEnergy.ToString("F0"));
					// A skill counts as ready only when its cooldown is done, its big spell's
					// energy is full and its status is positive.
					if (currentBigSpell != null && currentSpell.CDRate >= 1
                        && currentBigSpell.EnergyRate >= 1 && currentBigSpell.Status > 0)
                    {
                        // The inactive check makes the guide message and arrow fire once, when the
                        // effect first turns on, not on every Sync.
                        if (!SkillEffects[index].gameObject.activeSelf)
                        {
                            ShowUserHeroSkillEffect(index);
                            if (showHintArrow && index == 0)
                            {
                                // RequireReceiver makes Unity log an error if no parent handles
                                // SkillCdOver.
                                if (needShowGuide)
                                    SendMessageUpwards("SkillCdOver", null, SendMessageOptions.RequireReceiver);
                                SkillGuideArrow.SetActive(true);
                            }
                        }
                    }
                    else
                    {
                        ClearUserHeroSkillEffect(index);
                        if (showHintArrow && index == 0)
                        {
                            SkillGuideArrow.SetActive(false);
                        }
                    }
                }
            }
            else
            {
                LBE.BigSpell currentBigSpell = hero.GetBigSpell(0);
                if (currentBigSpell != null)
                {
                    // Non-main heroes show only big spell 0, with the same inverted fill: a CDRate
                    // of 1 leaves no cover.
                    iconFill.fillAmount = 1 - currentBigSpell.CDRate;
                }
            }

            // The tween's enabled flag doubles as the ready state, so the scale bump, guide
            // message and arrow happen only on the change into readiness and are undone on the
            // change out.
            if (bigSpell.CDRate >= 1 && bigSpell.Status > 0 && !SkillHeroView.IsMainCharacter())
            {
                if (!tweenAlpha.enabled)
                {
                    tweenAlpha.value = 0;
                    tweenAlpha.enabled = true;

                    gameObject.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
                    if (showHintArrow)
                    {
                        if (needShowGuide)
                            SendMessageUpwards("SkillCdOver", null, SendMessageOptions.RequireReceiver);

                        SkillGuideArrow.SetActive(true);
                    }
                }
                // The effect is re-activated on every ready Sync, which is harmless because
                // SetActive(true) on an active object changes nothing.
                ShowEffect();
            }
            else if (tweenAlpha.enabled)
            {
                tweenAlpha.value = 0;
                tweenAlpha.enabled = false;

                gameObject.transform.localScale = new Vector3(1, 1, 1);

                ClearEffect();
                if (showHintArrow)
                    SkillGuideArrow.SetActive(false);
            }
        }
	}

    void SetSkillFillAmount(float process, int index)
    {
        if (SkillHeroView.IsMainCharacter() && Skills != null)
        {
            // Skills is not checked for a null entry at index, which Awake can leave when its
            // source slot was empty.
            Skills[index].IconFill.fillAmount = 1 - process;
        }
    }
	void SetYCD(float process)
    {
		// Takes a 0..1 rate; 0 clears the bar.
		cdProgress.SetProgress (process);
    }
	
	void ShowEffect()
	{
		if(this.GoSkillEffect != null)
		{
			this.GoSkillEffect.SetActive(true);
		}
	}
	
	void ClearEffect()
	{
		if(this.GoSkillEffect != null)
		{
			this.GoSkillEffect.SetActive(false);
		}
	}
	
    void ShowUserHeroSkillEffect(int index)
    {
        // The layer is set before activation, so that newly shown particles render on the GUI
        // layer.
        if (SkillEffects != null && !SkillEffects[index].activeSelf)
        {
            SkillEffects[index].SetActive(false);
            SkillEffects[index].SetLayerRecursively(LayerMask.NameToLayer("GUI"));
            SkillEffects[index].SetActive(true);
        }
    }

    void ClearUserHeroSkillEffect(int index)
    {
        if (SkillEffects != null)
        {
            // Unlike ShowUserHeroSkillEffect, this deactivates whatever the effect's current state
            // is.
            SkillEffects[index].SetActive(false);
        }
    }

    private int GetSkillId(int index)
    {
        // Takes the 1-based skill number, so callers pass slot index + 1.
        return SkillHeroView.GetSkillGid(index);
    }

	void Awake() {
        XDataSpellHeadWrapper data = GetComponent<XDataSpellHeadWrapper>();
        // Without the data component, the references set in the Inspector stay as they are.
        if (data != null)
        {
            // The enabled state is copied from the data component, so a disabled data component
            // also disables this one.
            this.enabled = data.enabled;

            this.icon = data.icon;
			this.lineY = data.lineY;
            this.iconFill = data.iconFill;
            this.iconQuality = data.iconQuality;
            this.SpTexture = data.SpTexture;
            this.IconDecoration = data.IconDecoration;

            if (data.hpProgress != null)
            {
				// The progress views are taken from the data's bar objects, and a ProgressBarView
				// is added where the object has none.
				hpProgress = data.hpProgress.gameObject.GetComponent<ProgressBarView>();
				if(hpProgress == null)
                    hpProgress = data.hpProgress.gameObject.AddComponent<ProgressBarView>();
            }

            if (data.cdProgress != null)
            {
                cdProgress = data.cdProgress.gameObject.GetComponent<ProgressBarView>();
                if (cdProgress == null)
                    cdProgress = data.cdProgress.gameObject.AddComponent<ProgressBarView>();
            }

			this.SpSkillIndictorBig = data.SpSkillIndictorBig;
			this.SpSkillIndictor1 = data.SpSkillIndictor1;
			this.SpSkillIndictor2 = data.SpSkillIndictor2;
            this.LabProgressSkill = data.LabProgressSkill;
            this.HeroSkillReadyIcon = data.HeroSkillReadyIcon;
            this.LockSkill = data.LockSkill;
            this.SkillGuideArrow = data.SkillGuideArrow;
            this.StarSprite = data.StarSprite;
            this.GoSkillEffect = data.GoSkillEffect;

            // A null entry in the data's skill list leaves a null slot at the same index, keeping
            // slot numbers aligned.
            this.Skills = new SkillItem[data.Skills.Length];
            for (int i = 0; i < data.Skills.Length; i++)
            {
                if (data.Skills[i] != null)
                {
                    this.Skills[i] = data.Skills[i].gameObject.GetComponent<SkillItem>();
                    if (this.Skills[i] == null)
                        this.Skills[i] = data.Skills[i].gameObject.AddComponent<SkillItem>();
                }
            }
            this.SkillEffects = data.SkillEffects;
        }
    }
}
}
