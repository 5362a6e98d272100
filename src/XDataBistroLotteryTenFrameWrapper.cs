/*
 * Holds the ten-draw lottery view: recruit and close buttons, a reward grid with its prefab
 * object, the cost widgets and effect roots. It registers on Awake.
 */
using UnityEngine;

public class XDataBistroLotteryTenFrameWrapper : MonoBehaviour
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

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
