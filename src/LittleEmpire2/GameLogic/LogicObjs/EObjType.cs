/*
 * Object type ids as enum values; EBOSS_GRID is the only one.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public enum EObjType
    {
        EBOSS_GRID = 303
    }
}
