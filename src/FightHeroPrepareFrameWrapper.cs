using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Operation;

/// <summary>
/// Wrapper of the formation buttons: they show only while the scene takes the formation input,
/// that is before the fight starts.
/// </summary>
public class FightHeroPrepareFrameWrapper : MonoBehaviour
{
	public GameObject Board;

	void Update()
	{
		bool embattle = App.Game.LogicSceneMgr.OperationMgr is EmbattleOperation;
		if (Board.activeSelf != embattle)
		{
			Board.SetActive(embattle);
		}
	}
}
