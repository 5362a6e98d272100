/*
 * Holds the fate screen's star and cost labels, attribute table and item, fate item objects, their
 * original transforms and a temporary star. It registers on Awake.
 */
using UnityEngine;

public class XDataFateFrameWrapper : MonoBehaviour
{
	public UILabel StarNum;
	public UILabel FateAttrLabel;
	public UILabel FateAttrValueLabel;
	public UILabel CostStarLabel;
	public UILabel CostGoldLabel;
	public UILabel ActivedFateCount;
	public UITable AttriTable;
	public GameObject AttrItem;
	public GameObject Fates;
	public GameObject[] FateItems;
	public Transform[] OrgTransform;
	public GameObject TempStar;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
