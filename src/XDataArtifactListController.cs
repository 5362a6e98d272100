/*
 * Holds settings and references for an artifact list, among them quality bounds, a sort mode and a
 * column count. On Awake it binds its type name and object to CodeUpdateManager.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.FrameScript;

public class XDataArtifactListController : MonoBehaviour
{
	public bool ShowAdvanced;
	public bool ShowBasic;
	public bool ShowIngot;
	public GameObject ListItemObj;
	public int QualityLowBound;
	public int QualityHighBound;
	public XDataEnhanceInputSelectionContainter selectionContainer;
	public bool HideEquipped;
	public SortModeEnum SortMode;
	public int ColumnCount;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
