/*
 * Stores an enhance-mode flag that SetEnhanceMode sets from a boxed bool.
 */
using UnityEngine;

public class ArtifactListItemSettings: MonoBehaviour
{
	public bool IsEnhanceMode = false;

	public void SetEnhanceMode(object isEnhanceMode)
	{
		IsEnhanceMode = (bool) isEnhanceMode;
	}
}
