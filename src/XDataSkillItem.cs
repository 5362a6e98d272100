/*
 * Holds an icon, fill and back sprites and a lock object, and registers on Awake.
 */
using UnityEngine;

public class XDataSkillItem : MonoBehaviour
{
	public UISprite Icon;
	public UISprite IconFill;
	public UISprite IconBack;
	public GameObject Lock;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
