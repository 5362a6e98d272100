using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// Placing a new building: a drag carries createdObj over the ground under the finger.
    /// </summary>
    public class CreateBuildingOperation : OperationMgr
    {
        public LogicObj createdObj;

        public CreateBuildingOperation()
        {
            Listen();
        }

        protected override void CaptureInputAction(InputAction inputAction)
        {
            if (createdObj != null && inputAction.id == InputActionIndex.INPUT_DRAG_ONE_POINT)
            {
                createdObj.LocalPosition = App.Game.LogicSceneMgr.GetTerrainInsect((inputAction as IA_OnePointDrag).pos);
            }
        }
    }
}
