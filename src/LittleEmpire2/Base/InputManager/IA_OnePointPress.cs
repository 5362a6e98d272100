namespace LittleEmpire2.Base.InputManager
{
    using UnityEngine;

    /// <summary>
    /// A finger held down at pos.
    /// </summary>
    public class IA_OnePointPress : InputAction
    {
        public Vector2 pos;

        public IA_OnePointPress(Vector2 pos)
        {
            this.id = InputActionIndex.INPUT_PRESS_ONE_POINT;
            this.pos = pos;
        }
    }
}
