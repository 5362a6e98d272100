using UnityEngine;
using userconfigs;
using view;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.HttpMsgSender;

/// <summary>
/// One offer of an exchange-shop activity, named "Rule" + its id: its text, and a button that exchanges for it.
/// </summary>
public class ActivityShopItem : MonoBehaviour
{
	public UILabel DescLabel;
	private PBActivityRuleConf rule;

	public void InitActivityShopItem(PBActivityRuleConf rule, PBViewUserActivity activity, int type)
	{
		this.rule = rule;
		gameObject.name = "Rule" + rule.id;
		DescLabel.text = GameLogicUtil.GetRewardRuleDesc(rule);
	}

	void OnExchange()
	{
		HttpShopSender.OnSaleBuyRequest(rule.activityId, rule.id);
	}
}
