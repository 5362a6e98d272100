/*
 * Holds one icon sprite and binds its type name and object to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataAdventureHeroAvatar : MonoBehaviour
{
	public UISprite Icon;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
