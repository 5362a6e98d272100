/*
 * Component with no fields; its Awake only registers its GameObject by type name.
 */
using UnityEngine;

public class XDataItemBackground : MonoBehaviour
{
	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
