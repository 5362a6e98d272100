namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Answer of a dialog: true for confirm, false for cancel.
    /// </summary>
    public delegate void DialogEventHandler(bool confirm);
}
