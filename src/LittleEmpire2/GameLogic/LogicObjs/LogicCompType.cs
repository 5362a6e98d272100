/*
 * Component type ids; CHARACTER_DATA has the same value as DataCompIndex.CHARACTER.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public static class LogicCompType
    {
        public const int CHARACTER_DATA = 200;
    }
}
