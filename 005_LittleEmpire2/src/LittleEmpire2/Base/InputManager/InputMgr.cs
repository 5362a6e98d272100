namespace LittleEmpire2.Base.InputManager
{
    using UnityEngine;

    public class InputMgr
    {
        /// <summary>
        /// While set, a drag that starts on the UI also reaches the scene.
        /// </summary>
        public static bool ForceUIPenerate;
        public static GameObject LastDragedNGUIObject;
        private ActionMgr actionMgr = new ActionMgr();

        public ActionMgr ActionMgr
        {
            get
            {
                return this.actionMgr;
            }
        }
    }
}
