/*
 * Adds Index, collider and BlackMask to XDataLotteryItem; GetType() in the inherited Awake yields
 * this subclass's name.
 */
using UnityEngine;

public class XDataLootFragmentItem : XDataLotteryItem
{
	public int Index;
	public BoxCollider collider;
	public UISprite BlackMask;
}
