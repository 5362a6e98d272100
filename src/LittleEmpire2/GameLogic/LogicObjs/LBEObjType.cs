/*
 * Makes GROUP a compile-time alias of LogicObjType.BATTLE_CHARACTER.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public static class LBEObjType
    {
        public const int GROUP = LogicObjType.BATTLE_CHARACTER;
    }
}
