/*
 * Lets list items either scroll their UIScrollView or, on a straight upward drag, pick their
 * character for battle. InitCustItemID or InitCustItemGID sets ID, GID and IsHero, which OnDrag
 * and OnClick turn into the active SelectCharacterIDs. soldierSelected blocks further drags until
 * DragOver clears it.
 */
using UnityEngine;
using App = LittleEmpire2.App;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.InputManager;

[AddComponentMenu("NGUI/Interaction/Customized Drag Panel Contents")]
[ExecuteInEditMode]
public class UIDragPanelContentsCustomized : MonoBehaviour
{

	public UIScrollView draggablePanel;
	private bool soldierSelected = false;

	public GameObject Background;
	//英雄和卡片的处理是不一样的
	private long ID;
    private int GID;
    private bool IsHero;


	[HideInInspector][SerializeField] UIPanel panel;




void Awake ()
{
	// A serialized panel is moved into draggablePanel, gaining a UIScrollView if it has none, then
	// cleared so this runs only once.
	if (panel != null)
	{
		if (draggablePanel == null)
		{
			draggablePanel = panel.GetComponent<UIScrollView>();

			if (draggablePanel == null)
			{
				draggablePanel = panel.gameObject.AddComponent<UIScrollView>();
			}
		}
		panel = null;
	}
}

void Start ()
{
	if (draggablePanel == null) draggablePanel = NGUITools.FindInParents<UIScrollView>(gameObject);
}

void OnPress (bool pressed)
{
	if (enabled && NGUITools.GetActive(gameObject) && draggablePanel != null)
		draggablePanel.Press(pressed);
}

void OnDrag (Vector2 delta)
{
    if (soldierSelected) return;
	// Only a zero x with a positive y picks the character; for example (0, 3) selects, while (1,
	// 3) scrolls the list.
	if (delta.x == 0f && delta.y > 0f)
	{
        // Picking is refused while a character is already active or while the battle frame does
        // not hold this warrior.
        if (!DataSysCharacter.CurrentActiveCharacterGID.HaveNoData())
        {
            return;
        }

        if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(ID, GID)))
        {
            return;
        }

		soldierSelected = true;
		InputMgr.ForceUIPenerate = true;
		InputMgr.LastDragedNGUIObject = this.gameObject;

        if (IsHero)
        {
            DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(ID, GID);
        }
        else
        {
            DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(0, GID);
        }
	}
	else draggablePanel.Drag();
}

void OnScroll (float delta)
{
	if (enabled && NGUITools.GetActive(gameObject) && draggablePanel != null)
		draggablePanel.Scroll(delta);
}

void DragOver()
{
	InputMgr.ForceUIPenerate = false;
	soldierSelected = false;
}

	void InitCustItemGID(int gid){
		IsHero=false;
		GID=gid;
	}

	void InitCustItemID(long id){
		IsHero=true;
		ID=id;

		DataSysWarrior data = LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
		// Heroes look up their GID in the warrior data by ID.
		GID=data.GetHero(ID).gid;
	}

	void OnClick(){

		if (IsHero) {
			DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(ID, GID); 
		}	
		else{
			DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(0, GID); 
		}

		// Every TweenAlpha under the parent is reset to full alpha and stopped, then only this
		// item's Background tween runs, marking it as chosen.
		TweenAlpha[] t=transform.parent.GetComponentsInChildren<TweenAlpha>();
		foreach(TweenAlpha tab in t){
			tab.alpha=1;
			tab.enabled=false;
		}
		Background.GetComponent<TweenAlpha>().enabled=true;
	}
}
