/*
 * Holds one spell head's sprites, HP and cooldown bars, skill indicators, ready tween, lock and
 * guide objects. It registers its GameObject on Awake.
 */
using UnityEngine;

public class XDataSpellHeadWrapper : MonoBehaviour
{
	public UISprite icon;
	public UISprite iconFill;
	public UISprite iconQuality;
	public UISprite SpTexture;
	public UISprite IconDecoration;
	public UISprite StarSprite;
	public UISprite lineY;
	public XDataProgressBarView hpProgress;
	public XDataProgressBarView cdProgress;
	public UISprite SpSkillIndictorBig;
	public UISprite SpSkillIndictor1;
	public UISprite SpSkillIndictor2;
	public UILabel LabProgressSkill;
	public TweenAlpha HeroSkillReadyIcon;
	public GameObject LockSkill;
	public GameObject SkillGuideArrow;
	public GameObject GoSkillEffect;
	/// <summary>
	/// Typed as XDataSkillItem, so each entry gives direct access to that item's icon sprites and
	/// lock.
	/// </summary>
	public XDataSkillItem[] Skills;
	public GameObject[] SkillEffects;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
