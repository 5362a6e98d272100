/*
 * Holds the hero lottery result view: light, hero, effect and name objects, confirm and view
 * buttons, and a tip label. It registers its GameObject on Awake.
 */
using UnityEngine;

public class XDataBistroLotteryHeroFrameWrapper : MonoBehaviour
{
	public GameObject GoLights;
	public GameObject GoHeroRoot;
	public GameObject GoLotteryEffect;
	public GameObject GoFrame;
	public GameObject GoRewardScrollEffect;
	public GameObject GoHeroName;
	public GameObject GoHeroNameH;
	public UIButton BtnConfirm;
	public UIButton BtnViewHero;
	public UILabel LabSoul2HeroTip;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
