namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// Gids of everything the player can own. The millions part of a gid tells the kind (see
    /// GlobalTypeExtension); the player's own resources sit at 98000000 and up.
    /// </summary>
    public enum GlobalType
    {
        Gold = 98000001,
        Mojo = 98000002,
        BindMojo = 98000003,
        PlayerXP = 98000004,
        Stamina = 98000005,
        CrusadeCoin = 98000006,
        GemDust = 98000007,
        HeroMedal = 98000008,
        ArenaScore = 98000009,
        CURRENCY_GOLD = Gold,
        CURRENCY_PRESTIGE = Mojo
    }
}
