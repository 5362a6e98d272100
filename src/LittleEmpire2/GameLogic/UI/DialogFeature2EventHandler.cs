namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The right feature button of a dialog was pressed.
    /// </summary>
    public delegate void DialogFeature2EventHandler();
}
