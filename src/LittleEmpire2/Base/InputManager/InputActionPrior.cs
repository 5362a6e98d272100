/*
 * Prior values for listeners; ActionMgr calls higher values first.
 */
namespace LittleEmpire2.Base.InputManager
{
    public class InputActionPrior
    {
        public const int INPUT_OP = 1;
    }
}
