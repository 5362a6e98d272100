using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// Follows the front of the left army during a fight: the camera's x keeps its start distance
    /// to the frontmost left warrior, closing moveSpeed of the gap per frame, and OnCameraUpdate
    /// hears that warrior's x.
    /// </summary>
    public class BattleObserveCamAI : NormalCamAI
    {
        private bool started;
        private float startFront;

        public BattleObserveCamAI(int id, GameCamera cam)
            : base(id, cam)
        {
        }

        public override void LateUpdate()
        {
            bool found = false;
            float front = 0f;
            foreach (LogicObj obj in App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_WARRIOR))
            {
                WarriorComp comp = obj.GetComp<WarriorComp>(LogicObj.ComponentType.WARRIOR);
                if (obj.Go != null && comp != null && comp.Warrior.IsShowingLeft && (!found || obj.Go.transform.position.x > front))
                {
                    front = obj.Go.transform.position.x;
                    found = true;
                }
            }
            if (found)
            {
                if (!started)
                {
                    started = true;
                    startFront = front;
                }
                Vector3 pos = cam.UnityCamera.transform.position;
                pos.x += (param.positon.x + front - startFront - pos.x) * param.moveSpeed;
                cam.UnityCamera.transform.position = pos;
                if (param.OnCameraUpdate != null)
                {
                    param.OnCameraUpdate(front);
                }
            }
            base.LateUpdate();
        }
    }
}
