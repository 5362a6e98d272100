/*
 * Exposes one artifact list item reference and registers its GameObject on Awake.
 */
using UnityEngine;

public class XDataArtifactSelect2x1Item : MonoBehaviour
{
	public XDataArtifactListItem Item;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
