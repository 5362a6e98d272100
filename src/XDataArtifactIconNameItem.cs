/*
 * Holds an icon and a name label; Awake binds its type name and object to CodeUpdateManager.
 */
using UnityEngine;

public class XDataArtifactIconNameItem : MonoBehaviour
{
	public UISprite Icon;
	public UILabel NameLabel;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
