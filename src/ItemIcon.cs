using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI.Extension;

/// <summary>
/// Sits on an icon sprite and shows the icon of an item type.
/// </summary>
public class ItemIcon : MonoBehaviour
{
	public void SetIconType(GlobalType type, int level)
	{
		GetComponent<UISprite>().SetSpriteNameByGlobalType(type);
	}
}
