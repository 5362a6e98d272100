/*
 * Holds an icon sprite plus number and level labels; Awake registers under the runtime type name.
 */
using UnityEngine;

public class XDataLotteryItem : MonoBehaviour
{
	public UISprite Icon;
	public UILabel NumText;
	public UILabel LvText;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
