namespace LittleEmpire2.Base.InputManager
{
    using UnityEngine;

    /// <summary>
    /// A drag, now at pos.
    /// </summary>
    public class IA_OnePointDrag : InputAction
    {
        public Vector2 pos;

        public IA_OnePointDrag(Vector2 pos)
        {
            this.id = InputActionIndex.INPUT_DRAG_ONE_POINT;
            this.pos = pos;
        }
    }
}
