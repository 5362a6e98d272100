namespace LittleEmpire2.GameLogic.DataSystem.Core
{
    /// <summary>
    /// Common base of the data systems that DataSysMgr hands out by id.
    /// </summary>
    public abstract class DataSys
    {
    }
}
