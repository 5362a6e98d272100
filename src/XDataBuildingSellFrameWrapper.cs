/*
 * Exposes a single Desc object and registers its GameObject on Awake.
 */
using UnityEngine;

public class XDataBuildingSellFrameWrapper : MonoBehaviour
{
	public GameObject Desc;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
