/*
 * Index of the character data component, equal to LogicCompType.CHARACTER_DATA.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public enum DataCompIndex
    {
        CHARACTER = 200
    }
}
