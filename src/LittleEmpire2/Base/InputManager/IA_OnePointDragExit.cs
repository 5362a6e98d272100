namespace LittleEmpire2.Base.InputManager
{
    using UnityEngine;

    /// <summary>
    /// The end of a drag, at pos.
    /// </summary>
    public class IA_OnePointDragExit : InputAction
    {
        public Vector2 pos;

        public IA_OnePointDragExit(Vector2 pos)
        {
            this.id = InputActionIndex.INPUT_DRAG_ONE_POINT_EXIT;
            this.pos = pos;
        }
    }
}
