/*
 * Holds a tab grid, a single-tab object and an artifact item object, and registers them on Awake.
 */
using UnityEngine;

public class XDataArtifactSingleListWrapper : MonoBehaviour
{
	public UIGrid TabList;
	public GameObject OnlyOneTab;
	public GameObject ArtifactItem;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
