namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The left feature button of a dialog was pressed.
    /// </summary>
    public delegate void DialogFeature1EventHandler();
}
