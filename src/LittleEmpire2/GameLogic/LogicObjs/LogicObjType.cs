namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Logic object types: 100 town buildings, 300 fighting warriors (301 their
    /// weapons), 302 the heroes placed on the formation board.
    /// </summary>
    public static class LogicObjType
    {
        public const int BUILDING = 100;
        public const int BATTLE_WARRIOR = 300;
        public const int BATTLE_CHARACTER = 302;
    }
}
