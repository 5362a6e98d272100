/*
 * Holds the two sides of a 1v1 battle view (names, army arrays and models, plus a PK button) and
 * registers its GameObject on Awake.
 */
using UnityEngine;

public class XDataBattle1V1FrameWrapper : MonoBehaviour
{
	public UILabel LeftNameLabel;
	public UILabel RightNameLabel;
	public GameObject DeadAnime;
	public GameObject[] LeftArmy;
	public GameObject LeftModel;
	public GameObject[] RightArmy;
	public GameObject RightModel;
	public GameObject PKButton;
	public GameObject BackObj;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
