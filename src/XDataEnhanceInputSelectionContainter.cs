/*
 * Holds the selected-count and gained-experience labels, and registers its GameObject on Awake.
 */
using UnityEngine;

public class XDataEnhanceInputSelectionContainter : MonoBehaviour
{
	public UILabel SelectedCountLabel;
	public UILabel GainExpLabel;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
