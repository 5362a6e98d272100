using UnityEngine;

/// <summary>
/// Sits on a filled sprite and shows a progress from 0 to 1 as its fill.
/// </summary>
public class ProgressBarView : MonoBehaviour
{
	public void SetProgress(float progress)
	{
		GetComponent<UISprite>().fillAmount = progress;
	}
}
