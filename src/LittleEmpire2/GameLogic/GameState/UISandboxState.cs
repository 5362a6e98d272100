/*
 * Entering this state detaches any scene operation manager and binds the logic camera to the Unity
 * camera on the scene object named "Main Camera".
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.GameState
{
	public class UISandboxState : GameState
	{
	    public UISandboxState(int id)
	        : base(id)
	   	{
	    }

		public override void Enter(GameStateParam param)
		{
			App.Game.LogicSceneMgr.OperationMgr = null;

            GameObject mainCamera = UnityEngine.GameObject.Find("Main Camera");
            App.Game.LogicSceneMgr.Camera.UnityCamera = mainCamera.GetComponent<UnityEngine.Camera>();
		}

	}	
}
