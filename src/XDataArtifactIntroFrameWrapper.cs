/*
 * Holds the artifact intro screen's icon, skill text, compose grid and effect labels, and binds
 * its type name and object to CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataArtifactIntroFrameWrapper : MonoBehaviour
{
	public GameObject IconObj;
	public UILabel SkillDescLabel;
	public UIGrid ComposeGrid;
	public GameObject ComposeItem;
	public GameObject NoCompse;
	public UILabel[] EffectLabels;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
