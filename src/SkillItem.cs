using UnityEngine;

/// <summary>
/// One skill slot of a battle portrait: icon, cooldown fill, empty back and lock.
/// </summary>
public class SkillItem : MonoBehaviour
{
	public UISprite Icon;
	public UISprite IconFill;
	public UISprite IconBack;
	public GameObject Lock;

	void Awake()
	{
		XDataSkillItem data = GetComponent<XDataSkillItem>();
		if (data != null)
		{
			enabled = data.enabled;
			Icon = data.Icon;
			IconFill = data.IconFill;
			IconBack = data.IconBack;
			Lock = data.Lock;
		}
	}
}
