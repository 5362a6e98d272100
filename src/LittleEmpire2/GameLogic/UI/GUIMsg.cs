namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// A UI event, addressed by name; subclasses carry the data of their event.
    /// </summary>
    public class GUIMsg
    {
        public GUIMsg(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
