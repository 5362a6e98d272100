namespace LittleEmpire2.Base.ResMgr
{
    /// <summary>
    /// The two bundle lists: the basic bundles and the prioritised ones.
    /// </summary>
    public enum BundleCheckModule
    {
        eBasic,
        ePriority
    }
}
