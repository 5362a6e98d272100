/*
 * Holds the single-draw lottery view: a sprite animation, effect and hero-name objects, recruit,
 * view and close buttons, and the cost sprite and label. It registers on Awake.
 */
using UnityEngine;

public class XDataBistroLotteryOneFrameWrapper : MonoBehaviour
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

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
