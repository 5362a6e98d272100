namespace LittleEmpire2.Base.InputManager
{
    using UnityEngine;

    /// <summary>
    /// A tap at pos (screen coordinates).
    /// </summary>
    public class IA_OnePointClick : InputAction
    {
        public Vector2 pos;

        public IA_OnePointClick(Vector2 pos)
        {
            this.id = InputActionIndex.INPUT_CLICK_ONE_POINT;
            this.pos = pos;
        }
    }
}
