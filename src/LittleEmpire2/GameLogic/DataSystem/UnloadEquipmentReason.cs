namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Why a hero's equipment comes off, as the server is told.
    /// </summary>
    public enum UnloadEquipmentReason
    {
        UnloadEquipmentBySelf = 1
    }
}
