namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The same ids as Define.DataSysType, for files that import only this namespace.
    /// </summary>
    public class DataSysType : Define.DataSysType
    {
    }
}
