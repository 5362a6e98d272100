/*
 * Holds a fragment info screen's labels and objects, and binds its type name and object to
 * CodeUpdateManager on Awake.
 */
using UnityEngine;

public class XDataArtifactFragmentInfoFrameWrapper : MonoBehaviour
{
	public UILabel Desc;
	public UILabel Num;
	public GameObject ConfirmButton;
	public GameObject NumDescObject;
	public GameObject IconItem;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
