using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI.Extension;

/// <summary>
/// Sits on the background sprite of an item icon and picks it by the item's quality.
/// </summary>
public class ItemBackground : MonoBehaviour
{
	public void SetItemType(GlobalType type, bool gray)
	{
		UISprite sprite = GetComponent<UISprite>();
		sprite.spriteName = "ui_common_itembg_" + ItemFrame.GetQuality(type);
		sprite.SetSpriteInGray(gray);
	}
}
