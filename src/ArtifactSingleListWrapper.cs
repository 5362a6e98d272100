/*
 * Lists artifacts for one hero in an infinite list, filtered by tab: either the recommended set or
 * a single quality color. Start builds one filtering strategy per tab and shows UI tab 0. Each tab
 * click maps the UI index to a tab, asks that strategy to FilterData for heroId, and reinitialises
 * the list. RefreshList stores the hero and redraws the current tab.
 */
using LittleEmpire2.Base.InfiniteList;
using System.Collections.Generic;
using UnityEngine;

public class ArtifactSingleListWrapper : MonoBehaviour
{

    public UIGrid TabList;
    public GameObject OnlyOneTab;
    public InfiniteListPopulator ArtifactList;
    public GameObject ArtifactItem;
    /// <summary>
    /// The quality tabs are numbered 1 to 4, one more than the UI tab indexes 0 to 3.
    /// </summary>
    enum TabItemIndex
    {
        Recommand = 0,
        White = 1,
        Green = 2,
        Blue = 3,
        Purple = 4
    }
    private TabItemIndex CurrentTab;
    private long heroId;

    private Dictionary<TabItemIndex, TabStrategy> tabStrategies;
    /// <summary>
    /// When set, any tab index resolves to Recommand.
    /// </summary>
    private bool ShowOneTab = false;

    // Use this for initialization
    void Start ()
    { 
        // Replaces any value set in the inspector with the first list found among the children.
        ArtifactList = GetComponentInChildren<InfiniteListPopulator>();

        tabStrategies = new Dictionary<TabItemIndex, TabStrategy>();
        tabStrategies.Add(TabItemIndex.Recommand, new RecommandTabStrategy());
        tabStrategies.Add(TabItemIndex.White, new OtherTabStrategy(LittleEmpire2.GameLogic.DataSystem.Extension.ArtifactQualityColor.White));
        tabStrategies.Add(TabItemIndex.Green, new OtherTabStrategy(LittleEmpire2.GameLogic.DataSystem.Extension.ArtifactQualityColor.Green));
        tabStrategies.Add(TabItemIndex.Blue, new OtherTabStrategy(LittleEmpire2.GameLogic.DataSystem.Extension.ArtifactQualityColor.Blue));
        tabStrategies.Add(TabItemIndex.Purple, new OtherTabStrategy(LittleEmpire2.GameLogic.DataSystem.Extension.ArtifactQualityColor.Purple));
        
        // The first list is built with whatever heroId holds at this point, which is 0 unless
        // RefreshList set it earlier.
        OnTabItemClick(0);
    }
    
	// Update is called once per frame
	void Update ()
    {

	}

	public void SetShowOneTab(bool flag)
	{
		ShowOneTab = flag;
        if (ShowOneTab)
        {

        }
		else
		{
			TabList.gameObject.SetActive (true);
			OnlyOneTab.SetActive (false);
		}
	}
    /// <summary>
    /// Without one-tab mode, 0 to 3 map to White through Purple, and any other index falls back to
    /// White.
    /// </summary>
    private TabItemIndex ConvertIndexToTabItemIndex(int Index)
    {
        TabItemIndex index = TabItemIndex.White;
        if (ShowOneTab)
        {
            index = TabItemIndex.Recommand;
        }
        else
        {
            switch (Index)
            {

                case 0:
                    index = TabItemIndex.White;
                    break;
                case 1:
                    index = TabItemIndex.Green;
                    break;
                case 2:
                    index = TabItemIndex.Blue;
                    break;
                case 3:
                    index = TabItemIndex.Purple;
                    break;
            }
        }
        return index;
    }
    private void OnTabItemClick(int idx)
    {
        CurrentTab = ConvertIndexToTabItemIndex(idx);
        TabStrategy tab = tabStrategies[CurrentTab];
        var datas = tab.FilterData(heroId);
         ArtifactList.InitTableView(datas, 0);
    }

    void RefreshList(long heroid)
    {
        heroId = heroid;
        // With no list yet, only heroId is kept, and Start's first tab click then uses it.
        if (ArtifactList == null)
        {
            return;
        }
        // Turns the tab back into a UI index: White (1) → 0 → White and Purple (4) → 3 → Purple.
        // Recommand (0) → -1, which stays Recommand only in one-tab mode and otherwise becomes
        // White.
        OnTabItemClick((int)CurrentTab - 1);
    }

    /// <summary>
    /// When the data component exists, its enabled flag and references replace this component's
    /// fields.
    /// </summary>
    private void Awake()
    {
        XDataArtifactSingleListWrapper data = GetComponent<XDataArtifactSingleListWrapper>();
        if(data != null)
        {
            enabled = data.enabled;
            TabList = data.TabList;
            OnlyOneTab = data.OnlyOneTab;
            ArtifactItem = data.ArtifactItem;
        }
    }

}
