/*
 * Drives the ten-draw tavern lottery result panel, which shows the rewards one at a time, passes
 * hero rewards to the hero panel, and lets the player draw ten again or close. Start wires both
 * buttons and calls RefreshUI, which clears the grid, hides the buttons and starts the reveal
 * coroutine. A successful redraw replaces the shared reward list with the server's rewards and
 * calls RefreshUI again, so the reveal restarts. The reward list and the lottery type live on the
 * BistroLotteryTenFrame instance, not on this component.
 */
using System.Collections;
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Extension;
using LittleEmpire2.UnityEx;
using rpc;
using UnityEngine;
using view;

public class BistroLotteryTenFrameWrapper : MonoBehaviour
{
    public UIButton BtnRecuit;
    public UIButton BtnClose;
    public UIGrid GridRewards;
    public GameObject GoPrefabReward;
    public UISprite SpCost;
    public UILabel LabCost;
    public GameObject GoRewardEffect;
    public GameObject GoLights;
    public GameObject GoHeroRoot;
    public GameObject GoHeroEffect;

    private HeroModuleUIItem mHeroModel;

    /// <summary>
    /// Copies the scene references and the enabled flag from a sibling
    /// XDataBistroLotteryTenFrameWrapper when one exists; otherwise the inspector-assigned fields
    /// stay.
    /// </summary>
    private void Awake()
    {
        var component = GetComponent<XDataBistroLotteryTenFrameWrapper>();
        if (component != null)
        {
            enabled = component.enabled;
            BtnRecuit = component.BtnRecuit;
            BtnClose = component.BtnClose;
            GridRewards = component.GridRewards;
            GoPrefabReward = component.GoPrefabReward;
            SpCost = component.SpCost;
            LabCost = component.LabCost;
            GoRewardEffect = component.GoRewardEffect;
            GoLights = component.GoLights;
            GoHeroRoot = component.GoHeroRoot;
            GoHeroEffect = component.GoHeroEffect;
        }
    }

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(BtnRecuit.gameObject).onClick = (go) =>
        {
            // Close is disabled while a recruit is pending, and it is re-enabled on every path:
            // here when currency is short, or in SendRequest.
            BtnClose.isEnabled = false;
            // Type 0 is checked against gold; any other type is checked against mojo, using the
            // ten-draw cost from tavern config 1.
            if (LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.LotteryType == 0)
            {
                
                PBTavernConf tavernConf = LittleEmpire2.App.Game.ConfigureMgr.GetTavernConf(0);
                if (!LittleEmpire2.GameLogic.UI.ShopFrame.Instance.HasEnoughGoldEx(tavernConf.tenCost.count))
                {
                    LittleEmpire2.GameLogic.UI.ShopFrame.Instance.DealInsufficientGold();
                    BtnClose.isEnabled = true;
                }
                else
                {
                    SendRequest();
                }
            }
            else
            {
                PBTavernConf tavernConf = LittleEmpire2.App.Game.ConfigureMgr.GetTavernConf(1);
                if (!LittleEmpire2.GameLogic.UI.ShopFrame.Instance.HasEnoughMojoEx(tavernConf.tenCost.count))
                {
                    LittleEmpire2.GameLogic.UI.ShopFrame.Instance.DealInsufficientMojo();
                    BtnClose.isEnabled = true;
                }
                else
                {
                    SendRequest();
                }
            }
        };
        UIEventListener.Get(BtnClose.gameObject).onClick = (go) =>
        {
            BtnRecuit.isEnabled = false;
            LittleEmpire2.App.Game.GUIFrameMgr.DeActive(GUIFrameID.BistroLotteryTenFrame, false);
        };

        RefreshUI();
    }

    private void ShowCost()
    {
        Debug.Log("---> LotteryType:" + LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.LotteryType);
        PBTavernConf tavernConf = LittleEmpire2.App.Game.ConfigureMgr.GetTavernConf(LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.LotteryType);
        // The icon is gold for type 0 and prestige for any other type, and the label shows the
        // ten-draw cost from the config for the current type.
        SpCost.SetSpriteNameByGlobalType((LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.LotteryType == 0 ? GlobalType.CURRENCY_GOLD : GlobalType.CURRENCY_PRESTIGE));
        LabCost.text = tavernConf.tenCost.count.ToString();
    }

    private void RefreshUI()
    {
        GridRewards.gameObject.RemoveAllChildren();

        // Both buttons stay hidden until DelayInstantiateReward reaches the last reward; with an
        // empty reward list the loop never runs, so they are not shown again.
        BtnRecuit.gameObject.SetActive(false);
        BtnClose.gameObject.SetActive(false);

        StartCoroutine(DelayInstantiateReward());

        ShowCost();
        ShowEffect();
    }


    private void SendRequest()
    {
        // On success, CheckRune runs before the shared list is replaced, and then the reveal
        // restarts; on failure the rewards and the grid are left as they were.
        LittleEmpire2.GameLogic.HttpMsgSender.Http_HeroManagemnet_Sender.SendHeroRecuitRequest(
            LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.LotteryType, true, true,
            (msgReq, msgRsp) =>
            {
                if (msgRsp.recruitHero.commonResponse.success)
                {
                    CheckRune(msgRsp.recruitHero.response.rewards);

                    LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards.Clear();
                    LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards.AddRange(msgRsp.recruitHero.response.rewards);
                    RefreshUI();
                }
            });
        // This runs right after the send call, outside the callback, so Close is re-enabled
        // whatever the response turns out to be.
        BtnClose.isEnabled = true;
    }

    void ShowEffect()
    {
        GoRewardEffect.EnableParticleEffect("GUI");
    }

    void ShowHeroEffect()
    {
        GoHeroEffect.EnableParticleEffect("GUI");
    }

    /// <summary>
    /// Reveals the rewards one by one, 0.4 seconds apart, and pauses while the hero panel holds a
    /// hero reward; for example, ten rewards with no heroes take about four seconds before the
    /// buttons reappear.
    /// </summary>
    private IEnumerator DelayInstantiateReward()
    {
        for (var i = 0; i < LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards.Count; i++)
        {
            var lotteryItemGo = Object.Instantiate(GoPrefabReward);
            var lotteryItem = lotteryItemGo.GetComponent<XDataLotteryItem>();
            lotteryItem.gameObject.SetActive(true);
            lotteryItem.gameObject.AddToParent(GridRewards.gameObject, true);
            GridRewards.repositionNow = true;
            // RequireReceiver makes Unity log an error if nothing on the item or its children
            // handles RefreshItem.
            lotteryItem.BroadcastMessage("RefreshItem", LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards[i], SendMessageOptions.RequireReceiver);

            // Heroes, and hero souls flagged fromHero, open the hero panel; other souls are only
            // listed in the grid.
            if (LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards[i].type.IsHero() ||
                (LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards[i].type.IsHeroSoul() && LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards[i].fromHero))
            {
                LittleEmpire2.GameLogic.UI.BistroLotteryHeroFrame.Instance.RewardHero = LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards[i];
                LittleEmpire2.App.Game.GUIFrameMgr.Active(GUIFrameID.BistroLotteryHeroFrame);
                // Waits frame by frame until RewardHero is set back to null, so the next reward is
                // not shown while the hero panel holds this one.
                while (LittleEmpire2.GameLogic.UI.BistroLotteryHeroFrame.Instance.RewardHero != null)
                {
                    yield return null;
                }
            }

            yield return new WaitForSeconds(0.4f);
            // Only the last pass shows the buttons again and gives every grid child a click
            // handler that shows tips for its reward type, so these handlers exist only once all
            // items are in place.
            if (i == LittleEmpire2.GameLogic.UI.BistroLotteryTenFrame.Instance.rewards.Count - 1)
            {
                BtnRecuit.gameObject.SetActive(true);
                BtnClose.gameObject.SetActive(true);
                GridRewards.GetChildList().ForEach(trans =>
                {
                    var lotteryItem1 = trans.gameObject.GetComponent<LotteryItem>();
                    UIEventListener.Get(lotteryItem1.gameObject).onClick = go => LittleEmpire2.GameLogic.UI.Utils.UIUtils.OnIconClickShowTips(go.GetComponent<LotteryItem>().Reward.type,0,false,0,0);
                });
            }
        }
    }

    private void CheckRune(List<PBViewUserReward> rewards)
    {
        // Only full hero rewards are pushed to the rune data system as new heroes; souls are
        // skipped, even those that come from a hero.
        DataSysRune runeData = LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DATA_SYS.RUNE) as DataSysRune;
        foreach (PBViewUserReward info in rewards)
        {
            if (info.type.IsHero())
            {
                runeData.PushNewHero(info.type);
            }
        }
    }
}
