namespace LittleEmpire2.GameLogic.GameEvent
{
    using System;

    /// <summary>
    /// Runs its action delay seconds after it is sent; it goes to no handler.
    /// </summary>
    public class AutoRunEvent : Event
    {
        public float delay;
        internal Action action;

        public AutoRunEvent(Action action)
        {
            this.action = action;
        }
    }
}
