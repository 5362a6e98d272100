/*
 * Shows an artifact type's icon and its name at level 0. An XDataArtifactIconNameItem on the same
 * object, when present, supplies enabled, Icon and NameLabel.
 */
using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI.Extension;

/// <summary>
/// Icon and name of one artifact type.
/// </summary>
public class ArtifactIconNameItem : MonoBehaviour
{
	public UISprite Icon;
	public UILabel NameLabel;

	void Awake()
	{
		XDataArtifactIconNameItem data = GetComponent<XDataArtifactIconNameItem>();
		if (data != null)
		{
			enabled = data.enabled;
			Icon = data.Icon;
			NameLabel = data.NameLabel;
		}
	}

	public void SetArtifactType(GlobalType type)
	{
		Icon.SetSpriteNameByGlobalType(type);
		NameLabel.text = type.GetName(0);
	}
}
