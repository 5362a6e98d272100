/*
 * Runs an arena screen with three tabs: the battle list, the top ranking list and the arena shop.
 * Each tab is a grid, and ShowView toggles each grid's parent. Each Clear method shows its own tab
 * and destroys the items it tracks. Each Add method clones a template under the grid, initializes
 * it, and records it in a dictionary. The matching Reset method then lays out the grid and resets
 * its scroll view. Update keeps the reward countdown, score and rank current from the data
 * systems, and Awake first replaces the serialized fields with those of an XData component when
 * one is present.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using System.Collections.Generic;
using LittleEmpire2.UnityEx;
using LittleEmpire2;
using LittleEmpire2.GameLogic.HttpMsgSender;
using System.Linq;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.Base.Util;

public class BattleListFrameWrapper : MonoBehaviour
{
    public UILabel RewardTime;

    public UILabel Score;

    public UILabel No;

    public UILabel Cost;

    public GameObject Grid;

    /// <summary>
    /// Template for battle rows, cloned once per row by AddBattleItem.
    /// </summary>
    public GameObject BattleItemObj;
    /** 
     * 排行榜顶部物件
     */
    public GameObject TopGrid;
    public GameObject TopItem;
    /// <summary>
    /// Keyed by the info objects, so adding the same info twice throws. Each Clear* method destroys
    /// the tracked objects before emptying its dictionary.
    /// </summary>
    public Dictionary<BattleItemInfo, GameObject> Objs = new Dictionary<BattleItemInfo, GameObject>();

    /// <summary>
    /// Same rules as Objs: the same info added twice throws, and ClearTopList destroys the tracked
    /// objects and empties the dictionary.
    /// </summary>
    public Dictionary<TopListItemInfo, GameObject> TopObjs = new Dictionary<TopListItemInfo, GameObject>();
    /** 
     * 竞技场商店组件
     */
    public Dictionary<int, GameObject> shopObjs = new Dictionary<int, GameObject>();
    public UIGrid GridBattleShop;
    public GameObject BattleShopItemGO;

    public UILabel RefreshNeedGem;

    public UILabel Power;

    public GameObject RefreshBtn;

    public GameObject MysteriousShop;

    /// <summary>
    /// Set from the player's own row in AddBattleItem.
    /// </summary>
    private int SelfPower;

    // Update is called once per frame
    void Update()
    {
        // The countdown and score refresh every 10th frame instead of every frame.
        if (Time.frameCount % 10 == 0)
        {
            DataSysBattleList dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemName.BattleList) as DataSysBattleList;
            // RewardLeftTime is formatted by SysUtil.SecToStr. The arena check below does not
            // guard it, so the countdown updates even without arena data.
            RewardTime.text = SysUtil.SecToStr(dataSys.RewardLeftTime);
            DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSystemName.User) as DataSysUser;
            if (dataSysUser.ViewUser.arena != null)
            {
                Score.text = dataSysUser.ViewUser.arena.score.ToString();
                // rank is zero-based, so rank 0 shows as "1".
                No.text = (dataSysUser.ViewUser.arena.rank + 1).ToString();
            }
        }
    }
    private void SetSelfInfo()
    {

    }
    private void ClearBattleList()
    {
        // ShowView runs before the empty check, so the tab becomes visible even when there is
        // nothing to clear.
        ShowView(Grid);
        if (Objs.Count == 0)
            return;
        foreach (GameObject obj in Objs.Values)
        {
            // Unity's Destroy takes effect at the end of the frame, but the dictionary is emptied
            // at once, so new items can be added in the same frame without key clashes.
            Destroy(obj);
        }
        Objs.Clear();
    }
    /** 
     * 竞技场商店列表组件清空
     */
    private void ClearShopList()
    {
        ShowView(GridBattleShop.gameObject);
        if (shopObjs.Count == 0)
            return;
        foreach (GameObject shopObj in shopObjs.Values)
        {
            Destroy(shopObj);
        }
        shopObjs.Clear();
    }
    private void ClearTopList()
    {
        ShowView(TopGrid);
        if (TopObjs.Count == 0)
            return;
        foreach (GameObject topObj in TopObjs.Values)
        {
            Destroy(topObj);
        }
        TopObjs.Clear();
    }
    /// <summary>
    /// Shows the view of the tab whose grid is drawn, the others hidden.
    /// </summary>
    private void ShowView(GameObject grid)
    {
        foreach (GameObject e in new GameObject[] { Grid, TopGrid, GridBattleShop.gameObject })
        {
            // A grid's parent stays active only if it is the argument. Passing an object that is
            // none of the three hides all tabs.
            e.transform.parent.gameObject.SetActive(e == grid);
        }
    }
    private void ArenaShopExchangeReq(int gid)
    {
        
        HttpShopSender.BattleShopExchangeRequest(gid);
    }
    /** 
     * refreshBtn按钮开关
     */
    private void ShowRefreshBtn(bool Show)
    {
        if (Show)
        {
            // Same effect as RefreshBtn.SetActive(Show).
            RefreshBtn.SetActive(true);
        }
        else
        {
            RefreshBtn.SetActive(false);
        }
    }
    private void InitShopItemList()
    {
        ClearShopList();
        Dictionary<int, config.PBArenaShopConf> BattleShopDic= App.Game.ConfigureMgr.GetBattleShopDic();
        DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSystemName.User) as DataSysUser;
       
        // ToDictionary throws if two buy records share a gid. Shop items with no record get a null
        // record.
        Dictionary<int,view.PBViewUserBuyRecord> buyRecord = dataSysUser.ViewUser.buyRecord.ToDictionary(dic => dic.gid);
        
        foreach (var conf in BattleShopDic)
        {
            config.PBArenaShopConf shopConf = conf.Value;
            view.PBViewUserBuyRecord record=null; ;
            if(buyRecord.ContainsKey(shopConf.gid)){
             record = buyRecord[shopConf.gid];
            }
            GameObject BattleShopItemObj = (GameObject)Instantiate(BattleShopItemGO);
            BattleShopItemObj.SetActive(true);
            // Items are parented first, then their transform is reset so they sit at the grid
            // origin before the grid repositions them.
            BattleShopItemObj.transform.parent = GridBattleShop.transform;
            BattleShopItemObj.transform.ResetLocalTRS();
            shopObjs.Add(shopConf.gid, BattleShopItemObj);
            BattleShopItem item = BattleShopItemObj.GetComponent<BattleShopItem>();
            item.InitBattleShopItem(shopConf,record);
        }
        // repositionNow makes the UIGrid lay out its children on its next update, after all items
        // exist.
        GridBattleShop.repositionNow = true;
        // The grid's direct parent must hold a UIScrollView. Otherwise scrollView is null here.
        UIScrollView scrollView = GridBattleShop.transform.parent.gameObject.GetComponent<UIScrollView>();
        scrollView.ResetPosition();  
    }
    private void AddTopItem(TopListItemInfo Info)
    {
        GameObject gameObject = (GameObject)Instantiate(TopItem);
        gameObject.SetActive(true);
        gameObject.transform.parent = TopGrid.transform;
        gameObject.transform.localPosition = Vector3.zero;
        gameObject.transform.localScale = Vector3.one;
        // SendMessage calls InitTopItemInfo on every component of the clone that defines it. By
        // Unity's default it logs an error if no component does.
        gameObject.SendMessage("InitTopItemInfo", Info);
        // The clone is already created and parented before Add, so a duplicate info throws and
        // leaves the clone untracked in the grid.
        TopObjs.Add(Info, gameObject);
    }
    private void ResetTopItem()
    {
        UIGrid uigird = TopGrid.GetComponent<UIGrid>();
        uigird.repositionNow = true;
        // As with the shop grid, TopGrid's direct parent must hold a UIScrollView.
        UIScrollView scrollView = TopGrid.transform.parent.gameObject.GetComponent<UIScrollView>();
        scrollView.ResetPosition();
    }
    private void AddBattleItem(BattleItemInfo Info)
    {
        GameObject gameObject = (GameObject)Instantiate(BattleItemObj);
        gameObject.SetActive(true);
        // Parenting by assignment keeps the world transform, so position and scale are reset
        // afterwards to give the origin and unit scale under the grid.
        gameObject.transform.parent = Grid.transform;
        gameObject.transform.localPosition = Vector3.zero;
        gameObject.transform.localScale = Vector3.one;
        gameObject.SendMessage("InitBattleItemInfo", Info);
        Objs.Add(Info, gameObject);
        // The player's own row also updates the score, rank, power and MyIndex of BattleListFrame.
        if (Info.Self)
        {
            // These values show until the next tenth frame, when Update overwrites them from the
            // arena data if that data is present.
            Score.text = Info.Opponent.pvpRank.score.ToString();
            No.text = (Info.Opponent.pvpRank.rank + 1).ToString();
            SelfPower = Info.Opponent.powerRank;
            // The BattleListFrame singleton's MyIndex is set to the index of the player's own row.
            BattleListFrame.Instance.MyIndex = Info.Index;
        }
    }

    private void ResetBattleItem()
    {
        UIGrid uigird = Grid.GetComponent<UIGrid>();
        uigird.repositionNow = true;
        UIScrollView scrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        scrollView.ResetPosition();
    }

    private void SetCost()
    {
        string costText = MultilanguageMgr.GetMutiText("text_688");
        // The cost placeholder is always filled with 2, not a configured value.
        costText = costText.Replace("{0}", "2");
        Cost.text = costText;

        DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSystemName.User) as DataSysUser;
        List<int> refreshMojo = App.Game.ConfigureMgr.Cfg.globalConf.arenaRefreshMojo;
        // The refresh price comes from the list entry at dailyRefreshCount, clamped to the last
        // entry. For example, with prices [10, 20, 50] and 5 refreshes, Min(5, 2) is 2, so 50 is
        // shown.
        RefreshNeedGem.text = refreshMojo[Mathf.Min(dataSysUser.ViewUser.arena.dailyRefreshCount, refreshMojo.Count - 1)].ToString();
        Power.text = "";
        // bestRank of -1 means no best rank yet, and the label stays empty. Otherwise it is shown
        // one-based.
        if (dataSysUser.ViewUser.arena.bestRank != -1)
        {
            Power.text = (dataSysUser.ViewUser.arena.bestRank + 1).ToString();
        }
    }

    private void Awake()
    {
        XDataBattleListFrameWrapper xData = this.GetComponent<XDataBattleListFrameWrapper>();
        if (xData != null)
        {
            this.enabled = xData.enabled;
            this.RewardTime = xData.RewardTime;
            this.Score = xData.Score;
            this.No = xData.No;
            this.Cost = xData.Cost;
            this.Grid = xData.Grid;
            this.BattleItemObj = xData.BattleItemObj;
            this.TopGrid = xData.TopGrid;
            this.TopItem = xData.TopItem;
            // The dictionary reference itself is taken, so both components share one instance.
            // Objs and TopObjs keep their own dictionaries.
            this.shopObjs = xData.shopObjs;
            this.GridBattleShop = xData.GridBattleShop;
            this.BattleShopItemGO = xData.BattleShopItemGO;
            this.RefreshNeedGem = xData.RefreshNeedGem;
            this.Power = xData.Power;
            this.RefreshBtn = xData.RefreshBtn;
            this.MysteriousShop = xData.MysteriousShop;
        }
    }
}
