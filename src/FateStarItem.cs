using UnityEngine;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using view;

/// <summary>
/// One star of the destiny screen: its state and the bonus of its level. Tapping the current star, with the
/// stars and the gold its level needs, activates it.
/// </summary>
public class FateStarItem : MonoBehaviour
{
	public enum State
	{
		Idel,
		Actived,
		Current,
		Locked
	}

	/// <summary>
	/// Set while the unlock animation plays, so that no star takes a click.
	/// </summary>
	public static bool PreventClick;
	public UISprite Icon;
	public UILabel AttrLabel;
	public State state;
	private PBHeroDestinyConf conf;

	public void InitItem(State state, PBHeroDestinyConf conf)
	{
		this.state = state;
		this.conf = conf;
		Icon.spriteName = "ui_fate_star_" + state.ToString().ToLower();
		AttrLabel.text = conf == null ? string.Empty : conf.GetAttriDesc();
	}

	void OnClick()
	{
		PBViewDestiny destiny = App.Game.DataSysMgr.DataSysUser.ViewUser.destiny;
		if (PreventClick || state != State.Current)
		{
			return;
		}
		if (destiny.battleStar < conf.needStar)
		{
			UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1408"), 0f);
		}
		else if (ShopFrame.Instance.HasEnoughGold(conf.needGold, ShopFrame.Instance.DealInsufficientGold))
		{
			PreventClick = true;
			Http_HeroManagemnet_Sender.SendPBDestinyUpgradeMessage(destiny.level + 1, (req, resp) =>
			{
				PreventClick = resp.destinyUpgrade.commonResponse.success;
				if (PreventClick)
				{
					FateFrame.Instance.CallWapperFunction("ActiveNewFate", null);
				}
			});
		}
	}

	public void Reset()
	{
		Icon.transform.localScale = Vector3.one;
	}
}
