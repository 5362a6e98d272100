/*
 * Holds Inspector-assigned references for an artifact material info panel: icon parts, three
 * labels, an item and a grid. On Awake it registers its GameObject under its runtime type name.
 */
using UnityEngine;

public class XDataArtifactMaterialInfoFrameWrapper : MonoBehaviour
{
	public XDataItemIcon Icon;
	public XDataItemBackground IconBg;
	public XDataItemFrame IconFrame;
	public UILabel NameLabel;
	public UILabel CountLabel;
	public UILabel DescriptionLabel;
	public XDataArtifactIconNameItem Item;
	public UIGrid Grid;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
