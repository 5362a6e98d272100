/*
 * Holds a title label, a confirm button object and its label, and a reward item and grid. It
 * registers on Awake.
 */
using UnityEngine;

public class XDataStarChestBoardFrameWrapper : MonoBehaviour
{
	public UILabel TitleLabel;
	public GameObject ConfirmBtnObj;
	public UILabel ConfirmBtnLabel;
	public GameObject ItemObj;
	public GameObject RewardGrid;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
