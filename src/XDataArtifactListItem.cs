/*
 * Holds references to one artifact list row's labels, icon, button and selection objects. On Awake
 * it binds its type name and object to CodeUpdateManager.
 */
using UnityEngine;

public class XDataArtifactListItem : MonoBehaviour
{
	public UILabel WearerLabel;
	public UILabel[] AttrNameLabels;
	public UILabel PassiveSkillLabel;
	public UILabel EXPLabel;
	public GameObject IconView;
	public GameObject RightButtonObj;
	public UILabel RightButtonLabel;
	public GameObject ArtifactIndicatorObj;
	public XDataEnhanceInputSelectionContainter SelectionContainer;
	public UILabel CountLabel;
	public GameObject SelectObj;
	public UILabel SelectCount;
	public GameObject RecommendObject;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
