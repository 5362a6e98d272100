using UnityEngine;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the player interaction screen: the other player's name.
/// </summary>
public class PlayerInteractionFrameWrapper : MonoBehaviour
{
	public UILabel NameLabel;

	void RefreshUI(PlayerInteractionFrame frame)
	{
		NameLabel.text = frame.Text;
	}
}
