namespace LittleEmpire2.GameLogic.GameEvent
{
    /// <summary>
    /// An event with no data, named by its sender.
    /// </summary>
    public class NorGameEvent : Event
    {
        private string name;

        public NorGameEvent(string name)
        {
            this.name = name;
        }

        public override string Name
        {
            get
            {
                return this.name;
            }
        }
    }
}
