using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Sits on a button of a view: a click sends the GUIMsg named msgName to the frames.
    /// </summary>
    public class GUIMsgButton : MonoBehaviour
    {
        public string msgName;

        void OnClick()
        {
            App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new GUIMsg(msgName));
        }
    }
}
