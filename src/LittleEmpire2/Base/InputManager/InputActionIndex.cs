namespace LittleEmpire2.Base.InputManager
{
    /// <summary>
    /// The InputAction.id of each one-point action.
    /// </summary>
    public class InputActionIndex
    {
        public const int INPUT_CLICK_ONE_POINT = 1;
        public const int INPUT_PRESS_ONE_POINT = 2;
        public const int INPUT_DRAG_ONE_POINT = 3;
        public const int INPUT_DRAG_ONE_POINT_EXIT = 4;
    }
}
