/*
 * Holds the expedition screen's labels, battle item and progress arrays, scroll view and
 * background widget, and registers on Awake.
 */
using UnityEngine;

public class XDataExpeditionMainFrameWrapper : MonoBehaviour
{
	public UILabel ChallengeTimes;
	public UILabel CoinCount;
	public GameObject[] BattleItems;
	public UILabel ButtonText;
	public GameObject[] Progress;
	public UISprite ProgressIcon;
	public UIScrollView Scroll;
	public UIWidget Background;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
