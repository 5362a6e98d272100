/*
 * Holds a task row's reward grid and item, description, progress and button labels, and selected
 * and finish masks. It registers on Awake.
 */
using UnityEngine;

public class XDataServerPartyTaskItem : MonoBehaviour
{
	public UIGrid RewardGrid;
	public GameObject RewardItem;
	public UILabel Desc;
	public UILabel Progress;
	public UILabel ButtonText;
	public GameObject SelectedMask;
	public GameObject ButtonObject;
	public GameObject FinishMask;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
