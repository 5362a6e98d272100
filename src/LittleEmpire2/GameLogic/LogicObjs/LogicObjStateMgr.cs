/*
 * Holds a LogicObj's current state; changing it exits the old state before entering the new.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class LogicObjStateMgr
    {
        private LogicObj owner;

        public LogicObjStateMgr(LogicObj owner)
        {
            this.owner = owner;
        }

        public LogicObjState currentState { get; private set; }

        public void ChangeState(LogicObjState state)
        {
            if (currentState != null)
            {
                currentState.Exit(owner);
            }
            // Set before Enter, so Enter already sees the new state as current.
            currentState = state;
            if (state != null)
            {
                state.Enter(owner);
            }
        }
    }
}
