/*
 * Base state; LogicObjStateMgr calls Enter on entry, Exit on leave.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class LogicObjState
    {
        public virtual void Enter(LogicObj owner)
        {
        }

        public virtual void Exit(LogicObj owner)
        {
        }
    }
}
