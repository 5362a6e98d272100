/*
 * Entry for ActionMgr, which skips it while it is inactive and calls higher prior earlier.
 */
namespace LittleEmpire2.Base.InputManager
{
    using System;

    public class InputActionListener
    {
        public bool active;
        public Action<InputAction> callBack;
        public int prior;
    }
}
