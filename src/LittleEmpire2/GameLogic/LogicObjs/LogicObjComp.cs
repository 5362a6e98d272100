namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// A component of a LogicObj, kept in a slot; the slot numbers of ECompType,
    /// LogicObj.ComponentType, LogicCompType and DataCompIndex name the same slots.
    /// </summary>
    public class LogicObjComp
    {
        public enum ECompType
        {
            BuildingData = 200
        }

        public LogicObj Owner { get; internal set; }

        public virtual void Release()
        {
        }
    }
}
