namespace LittleEmpire2.Base.InputManager
{
    using UnityEngine;

    /// <summary>
    /// Reads the pointer each frame and hands the one-point actions to the listeners: a press, a
    /// drag while it moves, and on release the end of the drag, or a click when it did not move.
    /// A touch that begins on a widget stays with the UI, unless a widget lets it through.
    /// </summary>
    public class InputMgr
    {
        /// <summary>
        /// While set, a drag that starts on the UI also reaches the scene.
        /// </summary>
        public static bool ForceUIPenerate;
        /// <summary>
        /// The widget that let a drag through; it is told "DragOver" when the touch ends.
        /// </summary>
        public static GameObject LastDragedNGUIObject;
        private ActionMgr actionMgr = new ActionMgr();
        private bool pressOnUI;
        private bool dragging;
        private Vector2 lastPos;

        public ActionMgr ActionMgr
        {
            get
            {
                return this.actionMgr;
            }
        }

        public void Update()
        {
            Vector2 pos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            if (Input.GetMouseButtonDown(0))
            {
                this.pressOnUI = UICamera.hoveredObject != null;
                this.dragging = false;
                this.lastPos = pos;
                this.Send(new IA_OnePointPress(pos));
            }
            else if (Input.GetMouseButton(0))
            {
                if (pos.x != this.lastPos.x || pos.y != this.lastPos.y)
                {
                    this.dragging = true;
                    this.lastPos = pos;
                    this.Send(new IA_OnePointDrag(pos));
                }
            }
            else if (Input.GetMouseButtonUp(0))
            {
                this.Send(this.dragging ? (InputAction)new IA_OnePointDragExit(pos) : new IA_OnePointClick(pos));
                if (LastDragedNGUIObject != null)
                {
                    LastDragedNGUIObject.SendMessage("DragOver", SendMessageOptions.DontRequireReceiver);
                    LastDragedNGUIObject = null;
                }
            }
        }

        private void Send(InputAction action)
        {
            if (!this.pressOnUI || ForceUIPenerate)
            {
                this.actionMgr.Dispatch(action);
            }
        }
    }
}
