/*
 * Minimal game state: entering logs a message and clears the scene's operation manager, and an
 * on-screen button switches to state 13 with a HomeStateParam.
 */
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;

namespace LittleEmpire2.GameLogic.GameState
{
	public class BattleState : GameState
	{

		public BattleState(int id) : base(id)
		{
		}
		
		public override void Enter(GameStateParam param)
		{
			Logger.Log("Battle State Begin...");
			App.Game.LogicSceneMgr.OperationMgr = null;
		}
		
		public override void Update()
		{
		}
		
		public override void Exit()
		{
		}
		
		public override void OnGUI()
		{
			if (GUI.Button(new Rect(Screen.width - 200, Screen.height / 2 + 400, 256, 48), "To Home"))
				App.Game.GameStateMgr.SwitchTo(13, new HomeStateParam(), true, false);
		}
	}
}
