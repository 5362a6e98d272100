using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;

/// <summary>
/// One building of the building list.
/// </summary>
public class BuildingItem : MonoBehaviour
{
	public BuildingCreateInfo Info;

	public void InitBuildItemInfo(BuildingCreateInfo info)
	{
		Info = info;
	}
}
