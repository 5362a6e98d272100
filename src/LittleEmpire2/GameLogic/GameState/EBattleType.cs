namespace LittleEmpire2.GameLogic.GameState
{
    /// <summary>
    /// Event raid types as EventInstanceConfig.Type holds them (1 is the single boss, 2 the kill
    /// count); the raid state compares them as ints.
    /// </summary>
    public enum EBattleType
    {
        eRaidInstancePalace = 3,
    }
}
