/*
 * Runs a single-draw recruit screen. After a 1.4 second delay it plays the draw effect and shows
 * the result held in BistroLotteryOneFrame.Instance.rewards[0]. A hero, or a hero soul flagged
 * fromHero, is shown as a loaded model; anything else is shown as a clickable item icon. The
 * recruit button decides from cooldown and daily count whether the next draw is free or paid, and
 * checks currency for paid draws before sending the request. On success the shared rewards list is
 * refilled and ShowUI runs again, so each draw goes through the same reveal. LotteryType 0 selects
 * one tavern config, currency and set of counters, and any other value selects the second.
 */
using System.Collections;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Extension;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;
using rpc;
using UnityEngine;
using view;

public class BistroLotteryOneFrameWrapper : MonoBehaviour
{
    public UISpriteAnimation SpAnimLotteryOne;

    public GameObject GoLights;

    public GameObject GoHeroRoot;

    public GameObject GoReward;

    public GameObject GoLotteryOneEffect;

    public GameObject GoHeroScrollEffect;

    public GameObject GoHeroNameV;

    public GameObject GoHeroNameH;

    public UIButton BtnRecuit;

    public UIButton BtnViewHero;

    public UIButton BtnClose;

    public UISprite SpCostOne;

    public UILabel LabCostOne;

    public UILabel LabSoul2HeroTip;

    private HeroModuleUIItem mHeroModel;

    private void Awake()
    {
        // When an XData companion component is present, its references and enabled state replace
        // the inspector values before Start uses them.
        XDataBistroLotteryOneFrameWrapper component = GetComponent<XDataBistroLotteryOneFrameWrapper>();
        if (component != null)
        {
            enabled = component.enabled;
            SpAnimLotteryOne = component.SpAnimLotteryOne;
            GoLights = component.GoLights;
            GoHeroRoot = component.GoHeroRoot;
            GoReward = component.GoReward;
            GoLotteryOneEffect = component.GoLotteryOneEffect;
            GoHeroScrollEffect = component.GoHeroScrollEffect;
            GoHeroNameV = component.GoHeroNameV;
            GoHeroNameH = component.GoHeroNameH;
            BtnRecuit = component.BtnRecuit;
            BtnViewHero = component.BtnViewHero;
            BtnClose = component.BtnClose;
            SpCostOne = component.SpCostOne;
            LabCostOne = component.LabCostOne;
            LabSoul2HeroTip = component.LabSoul2HeroTip;
        }
    }

    private void Start()
    {
        UIEventListener.Get(BtnRecuit.gameObject).onClick = delegate
        {
            OnRecuitButtonClick();
        };
        UIEventListener.Get(BtnClose.gameObject).onClick = delegate
        {
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.BistroLotteryOneFrame, false);
        };
        // Reads rewards[0], so the view button expects at least one reward in the shared list.
        UIEventListener.Get(BtnViewHero.gameObject).onClick = delegate
        {
            DataSysUser dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            if (((GlobalType)BistroLotteryOneFrame.Instance.rewards[0].type).IsHero())
            {
                PBViewHero viewHero = dataSys.ViewUser.heroes.Find((PBViewHero hero) => hero.gid == BistroLotteryOneFrame.Instance.rewards[0].type);
                UIUtils.ShowHeroInfoDetailAttr(viewHero, HeroAttrDetailFrameOpenMode.EFromLottery);
            }
            else
            {
                config.PBSoulFragmentConf soulConf = App.Game.ConfigureMgr.GetSoulConf(BistroLotteryOneFrame.Instance.rewards[0].type);
                DataSysWarrior dataWarriorSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
                PBViewSoulFragment soul = dataWarriorSys.GetSoul(soulConf.gid);
                PBViewHero viewHero = dataWarriorSys.GetHeroWithSameGid(soulConf.recruitHeroId);
                UIUtils.ShowHeroInfoDetailAttr(viewHero, HeroAttrDetailFrameOpenMode.EFromLottery);
            }
        };
        ShowUI();
    }

    private void OnClick()
    {
    }

    /// <summary>
    /// Hides every button and the reward icon and removes any earlier model straight away. After
    /// 1.4 seconds it stops the sprite animation, plays the effect, shows the recruit and close
    /// buttons again and fills in the result. The view button is turned on only by RefreshUI, and
    /// only for model results.
    /// </summary>
    private void ShowUI()
    {
        BtnClose.gameObject.SetActive(value: false);
        BtnRecuit.gameObject.SetActive(value: false);
        BtnViewHero.gameObject.SetActive(value: false);
        GoReward.gameObject.SetActive(value: false);
        CleanHero();
        this.ExecuteLater(delegate
        {
            ShowAnimation(false);
            ShowEffect();
            BtnRecuit.gameObject.SetActive(value: true);
            BtnClose.gameObject.SetActive(value: true);
            RefreshUI();
        }, 1.4f);
    }

    /// <summary>
    /// Toggles the sprite animation component and its object together, so a hidden animation does
    /// not keep running.
    /// </summary>
    private void ShowAnimation(bool enabled)
    {
        SpAnimLotteryOne.enabled = enabled;
        SpAnimLotteryOne.gameObject.SetActive(enabled);
    }

    private void ShowEffect()
    {
        GoLotteryOneEffect.EnableParticleEffect("GUI");
        App.SoundMgr.Play(AudioResources.drawout_item1, false, false, 1f);
    }

    /// <summary>
    /// Unlike the disable path in the hero frame wrapper, this rewinds the tween even when the
    /// object is inactive, then hides it.
    /// </summary>
    private void PlayScorllEffect(bool enable)
    {
        if (enable)
        {
            GoHeroScrollEffect.SetActive(enable);
            GoHeroScrollEffect.gameObject.GetComponentInChildren<TweenPosition>().enabled = enable;
        }
        else
        {
            GoHeroScrollEffect.gameObject.GetComponentInChildren<TweenPosition>().ResetToBeginning();
            GoHeroScrollEffect.SetActive(enable);
        }
    }

    /// <summary>
    /// LotteryType 0 picks one global type for the cost sprite, and any other type picks the
    /// second. The amount shown is the tavern config's cost count.
    /// </summary>
    private void ShowCost()
    {
        config.PBTavernConf tavernConf = App.Game.ConfigureMgr.GetTavernConf(BistroLotteryOneFrame.Instance.LotteryType);
        SpCostOne.SetSpriteNameByGlobalType((GlobalType)((BistroLotteryOneFrame.Instance.LotteryType == 0) ? 98000001 : 98000002));
        LabCostOne.text = tavernConf.cost.count.ToString();
    }

    private void RefreshUI()
    {
        // A soul only takes the model path when fromHero is set. A soul with fromHero false falls
        // through to the item icon, as any non-hero item does.
        if (((GlobalType)BistroLotteryOneFrame.Instance.rewards[0].type).IsHero() || (((GlobalType)BistroLotteryOneFrame.Instance.rewards[0].type).IsHeroSoul() && BistroLotteryOneFrame.Instance.rewards[0].fromHero))
        {
            StartCoroutine(DelayInstantiateHeroModel());
            BtnViewHero.gameObject.SetActive(value: true);
        }
        else
        {
            GoReward.gameObject.SetActive(value: true);
            // Assigning onClick replaces the earlier handler, so repeated refreshes do not stack
            // click handlers.
            UIEventListener.Get(GoReward.gameObject).onClick = delegate
            {
                UIUtils.OnIconClickShowTips(BistroLotteryOneFrame.Instance.rewards[0].type, 0, false, 0, 0);
            };
            LotteryItem component = GoReward.GetComponent<LotteryItem>();
            component.RefreshItem(BistroLotteryOneFrame.Instance.rewards[0]);
        }
        ShowCost();
    }

    /// <summary>
    /// The reward icon is hidden before the request goes out. The callback acts only on success, so
    /// a failed request leaves the icon hidden and the current model in place.
    /// </summary>
    private void SendRequest(bool isRecruitByCost)
    {
        GoReward.gameObject.SetActive(value: false);
        Http_HeroManagemnet_Sender.SendHeroRecuitRequest(BistroLotteryOneFrame.Instance.LotteryType, isRecruitByCost, false, delegate (PBBaseMessage msgReq, PBBaseMessage msgRsp)
        {
            if (msgRsp.recruitHero.commonResponse.success)
            {
                // CheckRune reads the new rewards before the shared list is replaced.
                CheckRune(msgRsp.recruitHero.response.rewards);
                BistroLotteryOneFrame.Instance.rewards.Clear();
                // The list is cleared and refilled in place, so the code reading
                // BistroLotteryOneFrame.Instance.rewards sees the new draw. ShowAnimation(true)
                // then runs until ShowUI's delayed step turns it off.
                BistroLotteryOneFrame.Instance.rewards.AddRange(msgRsp.recruitHero.response.rewards);
                ShowAnimation(enabled: true);
                GoLotteryOneEffect.SetActive(value: false);
                ShowUI();
            }
        });
    }

    /// <summary>
    /// Only RefreshUI starts this coroutine. Unlike the hero frame wrapper, the load callback here
    /// only lights the model and starts the scroll effect; RefreshUI shows the view button itself.
    /// </summary>
    private IEnumerator DelayInstantiateHeroModel()
    {
        DataSysUser dataUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
        int heroGid = 0;
        if (((GlobalType)BistroLotteryOneFrame.Instance.rewards[0].type).IsHero())
        {
            PBViewHero viewHero = dataUser.ViewUser.heroes.Find((PBViewHero hero) => hero.gid == BistroLotteryOneFrame.Instance.rewards[0].type);
            heroGid = viewHero.gid;
            SetHeroName(viewHero);
        }
        else
        {
            config.PBSoulFragmentConf soulConf = App.Game.ConfigureMgr.GetSoulConf(BistroLotteryOneFrame.Instance.rewards[0].type);
            DataSysWarrior Data = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
            PBViewSoulFragment soul = Data.GetSoul(soulConf.gid);
            PBViewHero heroView = Data.GetHeroWithSameGid(soulConf.recruitHeroId);
            SetHeroName(heroView);
            heroGid = heroView.gid;
            // Only souls flagged fromHero reach this branch, so the tip is written here with the
            // reward count and is not set again in the callback.
            LabSoul2HeroTip.text = string.Format(MultilanguageMgr.GetMutiText("text_297"), BistroLotteryOneFrame.Instance.rewards[0].count);
        }
        mHeroModel = new HeroModuleUIItem(heroGid, 0, GoHeroRoot.transform, delegate (GameObject go)
        {
            GoLights.SetActive(value: true);
            PlayScorllEffect(enable: true);
            go.GetComponent<Animator>().CrossFade("stand", 0f);
        });
        yield return new WaitForSeconds(0.1f);
    }

    /// <summary>
    /// The lights and scroll effect are reset only when a model exists. The tip and both name
    /// labels are cleared every time.
    /// </summary>
    private void CleanHero()
    {
        if (mHeroModel != null)
        {
            HeroModuleUIItem.CleanItem(mHeroModel);
            mHeroModel = null;
            GoLights.SetActive(value: false);
            PlayScorllEffect(enable: false);
        }
        LabSoul2HeroTip.text = string.Empty;
        GoHeroNameV.SetActive(value: false);
        GoHeroNameH.SetActive(value: false);
    }

    private void OnRecuitButtonClick()
    {
        // flag true means a paid draw. It is set when the cooldown has time left or the daily
        // count has reached maxDailyCount. For example, a cooldown of 0 with 3 draws used out of a
        // maximum of 5 gives false, and the draw is sent as free with no currency check.
        bool flag = false;
        // The model is cleared before any check, so it disappears even when the draw is then
        // refused for lack of currency.
        CleanHero();
        if (BistroLotteryOneFrame.Instance.LotteryType == 0)
        {
            config.PBTavernConf tavernConf = App.Game.ConfigureMgr.GetTavernConf(0);
            flag = ((DataSysHeroRecruit.smallRecruitCDLeftSeconds <= 0 && DataSysHeroRecruit.DailyCustomRecuritNum < tavernConf.maxDailyCount) ? false : true);
            // The currency check runs only when the draw is paid; too little currency opens
            // the shop's insufficient-funds flow instead of sending.
            if (flag && !ShopFrame.Instance.HasEnoughGoldEx(tavernConf.cost.count))
            {
                ShopFrame.Instance.DealInsufficientGold();
            }
            else
            {
                SendRequest(flag);
            }
        }
        else
        {
            config.PBTavernConf tavernConf = App.Game.ConfigureMgr.GetTavernConf(1);
            // The other lottery type uses the middle cooldown, the elite daily counter and mojo
            // instead of gold, with the same free-or-paid rule.
            flag = ((DataSysHeroRecruit.middleRecruitCDLeftSeconds <= 0 && DataSysHeroRecruit.DailyElitRecuritNum < tavernConf.maxDailyCount) ? false : true);
            if (flag && !ShopFrame.Instance.HasEnoughMojoEx(tavernConf.cost.count))
            {
                ShopFrame.Instance.DealInsufficientMojo();
            }
            else
            {
                SendRequest(flag);
            }
        }
    }

    /// <summary>
    /// Uses the vertical name label when the language style is CanBeVertical, and the horizontal
    /// one otherwise. The text colour comes from the hero's quality.
    /// </summary>
    private void SetHeroName(PBViewHero viewHero)
    {
        if (MultilanguageMgr.GetCurrentLanguageStyle() == MultilanguageMgr.LanguageStyle.CanBeVertical)
        {
            GoHeroNameV.SetActive(true);
            GoHeroNameV.gameObject.GetComponent<UILabel>().text = viewHero.GetName();
            GoHeroNameV.gameObject.GetComponent<UILabel>().color = UIUtils.GetTextColorByHeroQuality(viewHero.GetQuality());
        }
        else
        {
            GoHeroNameH.SetActive(true);
            GoHeroNameH.gameObject.GetComponent<UILabel>().text = viewHero.GetName();
            GoHeroNameH.gameObject.GetComponent<UILabel>().color = UIUtils.GetTextColorByHeroQuality(viewHero.GetQuality());
        }
    }

    /// <summary>
    /// Passes the type of each hero-typed reward to PushNewHero on the rune data system. Souls and
    /// items are skipped, and an empty list does nothing.
    /// </summary>
    private void CheckRune(List<PBViewUserReward> rewards)
    {
        DataSysRune dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_RUNE) as DataSysRune;
        foreach (PBViewUserReward reward in rewards)
        {
            if (((GlobalType)reward.type).IsHero())
            {
                dataSys.PushNewHero(reward.type);
            }
        }
    }
}
