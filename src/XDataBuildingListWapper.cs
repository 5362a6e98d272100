/*
 * Holds the building list grid, its item object and three tab objects, and registers on Awake.
 */
using UnityEngine;

public class XDataBuildingListWapper : MonoBehaviour
{
	public GameObject Grid;
	public GameObject BuildingItemObj;
	public GameObject TabBase;
	public GameObject TabBarrack;
	public GameObject TabOrnament;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
