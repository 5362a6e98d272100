using UnityEngine;
using config;
using LittleEmpire2.GameLogic;

/// <summary>
/// One star of the destiny screen: its state and the bonus of its level.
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

	public void InitItem(State state, PBHeroDestinyConf conf)
	{
		this.state = state;
		Icon.spriteName = "ui_fate_star_" + state.ToString().ToLower();
		AttrLabel.text = conf == null ? string.Empty : conf.GetAttriDesc();
	}

	public void Reset()
	{
		Icon.transform.localScale = Vector3.one;
	}
}
