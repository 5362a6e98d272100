namespace LittleEmpire2.GameLogic.GameEvent
{
    /// <summary>
    /// Base of every event sent through EventMgr; handlers are registered under its Name.
    /// </summary>
    public class Event
    {
        /// <summary>
        /// The class name, unless the event carries its own.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return base.GetType().Name;
            }
        }
    }
}
