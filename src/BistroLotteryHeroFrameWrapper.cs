/*
 * Shows the reveal popup for a single lottery reward: the frame scales in, a particle effect and
 * sound play, and 1.25 seconds later a hero model is loaded under GoHeroRoot. The reward is read
 * from the shared BistroLotteryHeroFrame.Instance.RewardHero. A hero-typed reward is found by gid
 * in the user's hero list. Any other type is treated as a soul fragment, and the hero named by its
 * config's recruitHeroId is shown instead. The confirm and view buttons stay hidden until the
 * model's load callback fires. Confirm rewinds the scroll effect, clears RewardHero and closes the
 * frame.
 */
using System.Collections;
using LittleEmpire2;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;
using UnityEngine;
using view;

public class BistroLotteryHeroFrameWrapper : MonoBehaviour
{
    public GameObject GoLights;

    public GameObject GoHeroRoot;

    public GameObject GoLotteryEffect;

    public GameObject GoFrame;

    public GameObject GoRewardScrollEffect;

    public GameObject GoHeroName;

    public GameObject GoHeroNameH;

    public UIButton BtnConfirm;

    public UIButton BtnViewHero;

    public UILabel LabSoul2HeroTip;

    private HeroModuleUIItem mHeroModel;

    /// <summary>
    /// When an XData companion component is present, its references and enabled state replace the
    /// inspector values. This runs before Start, so Start uses the copied references.
    /// </summary>
    private void Awake()
    {
        XDataBistroLotteryHeroFrameWrapper component = GetComponent<XDataBistroLotteryHeroFrameWrapper>();
        if (component != null)
        {
            enabled = component.enabled;
            GoLights = component.GoLights;
            GoHeroRoot = component.GoHeroRoot;
            GoLotteryEffect = component.GoLotteryEffect;
            GoFrame = component.GoFrame;
            GoRewardScrollEffect = component.GoRewardScrollEffect;
            GoHeroName = component.GoHeroName;
            GoHeroNameH = component.GoHeroNameH;
            BtnConfirm = component.BtnConfirm;
            BtnViewHero = component.BtnViewHero;
            LabSoul2HeroTip = component.LabSoul2HeroTip;
        }
    }

    private void Start()
    {
        UIEventListener.Get(BtnConfirm.gameObject).onClick = delegate
        {
            // Clean runs before the frame is deactivated, so RewardHero is already null by the
            // time the frame closes.
            Clean();
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.BistroLotteryHeroFrame, false);
        };
        UIEventListener.Get(BtnViewHero.gameObject).onClick = delegate
        {
            DataSysUser dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            // Uses the same hero-or-soul branching as DelayInstantiateHeroModel, so the detail
            // view opens on the same hero that the model shows.
            if (((GlobalType)BistroLotteryHeroFrame.Instance.RewardHero.type).IsHero())
            {
                PBViewHero viewHero = dataSys.ViewUser.heroes.Find((PBViewHero hero) => hero.gid == BistroLotteryHeroFrame.Instance.RewardHero.type);
                UIUtils.ShowHeroInfoDetailAttr(viewHero, HeroAttrDetailFrameOpenMode.EFromLottery);
            }
            else
            {
                config.PBSoulFragmentConf soulConf = App.Game.ConfigureMgr.GetSoulConf(BistroLotteryHeroFrame.Instance.RewardHero.type);
                DataSysWarrior dataWarriorSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
                PBViewSoulFragment soul = dataWarriorSys.GetSoul(soulConf.gid);
                PBViewHero viewHero = dataWarriorSys.GetHeroWithSameGid(soulConf.recruitHeroId);
                UIUtils.ShowHeroInfoDetailAttr(viewHero, HeroAttrDetailFrameOpenMode.EFromLottery);
            }
        };
        // Both buttons and the tip stay hidden until the model's load callback turns them back on.
        BtnConfirm.gameObject.SetActive(value: false);
        BtnViewHero.gameObject.SetActive(value: false);
        LabSoul2HeroTip.text = string.Empty;
        GoFrame.GetComponent<TweenScale>().enabled = true;
        // When the scale-in tween finishes, the effect plays and any earlier model and name labels
        // are removed. Only then, after a further 1.25 seconds, does the model coroutine start.
        EventDelegate.Add(GoFrame.GetComponent<TweenScale>().onFinished, delegate
        {
            ShowHeroEffect();
            CleanHero();
            this.ExecuteLater(delegate
            {
                StartCoroutine(DelayInstantiateHeroModel(BistroLotteryHeroFrame.Instance.RewardHero));
            }, 1.25f);
        });
    }

    private void ShowHeroEffect()
    {
        GoLotteryEffect.EnableParticleEffect("GUI");
        App.SoundMgr.Play(AudioResources.drawout_item1, false, false, 1f);
    }

    /// <summary>
    /// Enabling activates the object and its child TweenPosition. Disabling rewinds the tween only
    /// while the object is active, then hides it, so the next enable replays from the start.
    /// </summary>
    private void PlayScorllEffect(bool enable)
    {
        if (enable)
        {
            GoRewardScrollEffect.SetActive(enable);
            GoRewardScrollEffect.gameObject.GetComponentInChildren<TweenPosition>().enabled = enable;
        }
        else
        {
            if (GoRewardScrollEffect.activeSelf)
            {
                GoRewardScrollEffect.gameObject.GetComponentInChildren<TweenPosition>().ResetToBeginning();
            }
            GoRewardScrollEffect.SetActive(enable);
        }
    }

    /// <summary>
    /// All loading work happens on the coroutine's first step; afterwards it waits 0.1 seconds and
    /// ends. A null reward skips straight to the wait.
    /// </summary>
    private IEnumerator DelayInstantiateHeroModel(PBViewUserReward reward)
    {
        if (reward != null)
        {
            DataSysUser dataUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            int heroGid = 0;
            if (((GlobalType)reward.type).IsHero())
            {
                PBViewHero viewHero = dataUser.ViewUser.heroes.Find((PBViewHero hero) => hero.gid == reward.type);
                heroGid = viewHero.gid;
                SetHeroName(viewHero);
            }
            else
            {
                config.PBSoulFragmentConf soulConf = App.Game.ConfigureMgr.GetSoulConf(reward.type);
                DataSysWarrior Data = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
                PBViewSoulFragment soul = Data.GetSoul(soulConf.gid);
                PBViewHero heroView = Data.GetHeroWithSameGid(soulConf.recruitHeroId);
                SetHeroName(heroView);
                heroGid = heroView.gid;
                // For a soul reward, the reward count is formatted into the localized text
                // "text_297". The load callback writes the same text again when reward.fromHero is
                // true.
                LabSoul2HeroTip.text = string.Format(MultilanguageMgr.GetMutiText("text_297"), reward.count);
            }
            GoLights.SetActive(value: true);
            // mHeroModel keeps the item so CleanHero can release it. The callback gets the loaded
            // GameObject, reveals the buttons and scroll effect, and snaps its Animator to "stand"
            // with a zero-length fade.
            mHeroModel = new HeroModuleUIItem(heroGid, 0, GoHeroRoot.transform, delegate (GameObject go)
            {
                GoLights.SetActive(value: true);
                BtnConfirm.gameObject.SetActive(value: true);
                BtnViewHero.gameObject.SetActive(value: true);
                PlayScorllEffect(enable: true);
                if (reward.fromHero)
                {
                    LabSoul2HeroTip.text = string.Format(MultilanguageMgr.GetMutiText("text_297"), reward.count);
                }
                go.GetComponent<Animator>().CrossFade("stand", 0f);
            });
        }
        yield return new WaitForSeconds(0.1f);
    }

    /// <summary>
    /// The model is released and the lights are turned off only when a model exists. Both name
    /// labels are always hidden.
    /// </summary>
    private void CleanHero()
    {
        if (mHeroModel != null)
        {
            HeroModuleUIItem.CleanItem(mHeroModel);
            mHeroModel = null;
            GoLights.SetActive(value: false);
        }
        GoHeroName.SetActive(value: false);
        GoHeroNameH.SetActive(value: false);
    }

    /// <summary>
    /// Uses the vertical name label when the language style is CanBeVertical, and the horizontal
    /// one otherwise. The text colour comes from the hero's quality.
    /// </summary>
    private void SetHeroName(PBViewHero viewHero)
    {
        if (MultilanguageMgr.GetCurrentLanguageStyle() == MultilanguageMgr.LanguageStyle.CanBeVertical)
        {
            GoHeroName.SetActive(true);
            GoHeroName.gameObject.GetComponent<UILabel>().text = viewHero.GetName();
            GoHeroName.gameObject.GetComponent<UILabel>().color = UIUtils.GetTextColorByHeroQuality(viewHero.GetQuality());
        }
        else
        {
            GoHeroNameH.SetActive(true);
            GoHeroNameH.gameObject.GetComponent<UILabel>().text = viewHero.GetName();
            GoHeroNameH.gameObject.GetComponent<UILabel>().color = UIUtils.GetTextColorByHeroQuality(viewHero.GetQuality());
        }
    }

    /// <summary>
    /// Leaves the scroll effect rewound and hidden, and drops the shared reward so that no stale
    /// reward stays in BistroLotteryHeroFrame.Instance.
    /// </summary>
    private void Clean()
    {
        PlayScorllEffect(enable: false);
        BistroLotteryHeroFrame.Instance.RewardHero = null;
    }
}
