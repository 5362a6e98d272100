/*
 * Fills a UI grid with one instantiated item for each building entry, shows or hides items by
 * entry, and switches among three tab toggles. Objs maps each entry to its item, so an entry must
 * be unique when added and must be present before Hide or Show is called. Repositioning is
 * deferred: RepositionNow restarts a frame counter that Update advances, and on the third Update
 * the grid is repositioned and the scroll view is reset.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;

public class BuildingListWapper : MonoBehaviour
{
    public GameObject Grid;
    public GameObject BuildingItemObj;
    public GameObject TabBase;
    public GameObject TabBarrack;
    public GameObject TabOrnament;
    /// <summary>
    /// Frame counter for the deferred reposition, where -1 means idle; it starts at 0, so a
    /// reposition also runs on the third Update after the component starts updating.
    /// </summary>
    private int Count;
    public Dictionary<BuildingCreateInfo, GameObject> Objs = new Dictionary<BuildingCreateInfo, GameObject>();

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Count == -1)
        {
            return;
        }
        Count++;
        if (Count >= 3)
        {
            UpdateRepositionNow();
            Count = -1;
        }
    }


    /// <summary>
    /// Sets the base tab on and the other two off; the Tab2 and Tab3 methods below follow the same
    /// pattern for their own tab.
    /// </summary>
    public void BuildingListTab1Show()
    {
        UIToggle toggle = TabBase.GetComponent<UIToggle>();
        toggle.value = true;
        toggle = TabBarrack.GetComponent<UIToggle>();
        toggle.value = false;
        toggle = TabOrnament.GetComponent<UIToggle>();
        toggle.value = false;
    }
    public void BuildingListTab2Show()
    {
        UIToggle toggle = TabBase.GetComponent<UIToggle>();
        toggle.value = false;
        toggle = TabBarrack.GetComponent<UIToggle>();
        toggle.value = true;
        toggle = TabOrnament.GetComponent<UIToggle>();
        toggle.value = false;
    }
    public void BuildingListTab3Show()
    {
        UIToggle toggle = TabBase.GetComponent<UIToggle>();
        toggle.value = false;
        toggle = TabBarrack.GetComponent<UIToggle>();
        toggle.value = false;
        toggle = TabOrnament.GetComponent<UIToggle>();
        toggle.value = true;
    }

    private void BuildingListClear()
    {
        if (Objs.Count == 0)
        {
            return;
        }
        // Every item is destroyed before the map is cleared, so no instantiated item outlives its
        // entry.
        foreach (GameObject item in Objs.Values)
        {
            Destroy(item);
        }
        Objs.Clear();
    }

    private void AddBuildingItem(BuildingCreateInfo Info)
    {
        GameObject BuildingItemObj2 = GameObject.Instantiate(BuildingItemObj) as GameObject;
        BuildingItemObj2.SetActive(true);
        BuildingItemObj2.transform.parent = Grid.transform;
        BuildingItemObj2.transform.localPosition = Vector3.zero;
        BuildingItemObj2.transform.localScale = Vector3.one;
        BuildingItem item = BuildingItemObj2.GetComponent<BuildingItem>();
        item.InitBuildItemInfo(Info);
        // Dictionary.Add throws if this entry is already mapped, and this method does not request
        // a grid reposition itself.
        Objs.Add(Info, BuildingItemObj2);
    }

    private void HideBuildingItem(BuildingCreateInfo Info)
    {
        // The indexer throws for an unmapped entry, while the null check covers an item that was
        // destroyed while still mapped.
        GameObject Obj = Objs[Info];
        if (Obj != null)
        {
            Obj.SetActive(false);
        }
    }
    private void ShowBuildingItem(BuildingCreateInfo Info)
    {
        GameObject Obj = Objs[Info];
        if (Obj != null)
        {
            Obj.SetActive(true);
        }
    }

    private void RepositionNow()
    {
        Count = 0;
    }

    private void UpdateRepositionNow()
    {
        UIGrid grid = Grid.GetComponent<UIGrid>();
        grid.repositionNow = true;
        // Expects the grid's parent to carry a UIScrollView, which is reset right after the grid
        // is flagged for repositioning.
        UIScrollView view = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }

    void Awake()
    {
        var component = GetComponent<XDataBuildingListWapper>();
        if (component != null)
        {
            enabled = component.enabled;
            Grid = component.Grid;
            BuildingItemObj = component.BuildingItemObj;
            TabBase = component.TabBase;
            TabBarrack = component.TabBarrack;
            TabOrnament = component.TabOrnament;
        }
    }
}
