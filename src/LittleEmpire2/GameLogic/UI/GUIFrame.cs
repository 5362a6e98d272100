using System.IO;
using LittleEmpire2.Base.Util;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One screen: its prefab is loaded and placed under the UI root on the first Active, then
    /// shown and hidden. The wrapper on the prefab root is reached by method name.
    /// </summary>
    public class GUIFrame
    {
        private static GameObject uiRoot;

        protected internal bool isModal;
        protected internal bool needBlurScene;
        protected internal bool haveShowAnimation;
        protected internal ENeedResBarType needResBarType;
        protected GameObject root;
        /// <summary>
        /// Sits behind a modal frame and takes the clicks meant for the frames below.
        /// </summary>
        private GameObject mask;
        /// <summary>
        /// The view is made anew at each opening, as its wrapper does its work from Start: closing
        /// destroys it.
        /// </summary>
        protected bool rebuildOnOpen;

        public GUIFrame(int id)
        {
            ID = id;
        }

        public int ID { get; private set; }

        public GUIFrameID.GUIFrameConf FrameConf { get; set; }

        public GameObject Root
        {
            get { return root; }
        }

        public bool IsActive { get; private set; }

        public virtual void Active()
        {
            if (root == null)
            {
                if (uiRoot == null)
                {
                    uiRoot = GameObject.Find("UI Root") ?? new GameObject("UI Root");
                    Object.DontDestroyOnLoad(uiRoot);
                }
                string name = Path.GetFileName(FrameConf.Prefabname);
                if (isModal && mask == null)
                {
                    mask = new GameObject(name + "Mask");
                    mask.AddComponent<BoxCollider>();
                    mask.transform.parent = uiRoot.transform;
                }
                // A screen without a view file gets an empty placeholder.
                Object prefab = App.ResourceMgr.LoadRes(FrameConf.Prefabname);
                root = prefab != null ? (GameObject)Object.Instantiate(prefab) : new GameObject();
                root.name = name;
                root.transform.parent = uiRoot.transform;
            }
            if (mask != null)
            {
                mask.SetActive(true);
            }
            root.SetActive(true);
            IsActive = true;
        }

        public virtual void DeActive()
        {
            if (root != null)
            {
                root.SetActive(false);
            }
            if (mask != null)
            {
                mask.SetActive(false);
            }
            IsActive = false;
            if (rebuildOnOpen)
            {
                Object.Destroy(root);
                root = null;
            }
        }

        /// <summary>
        /// Every frame closes on the message "Close" + its class name + "Msg" (e.g. CloseBagFrameMsg),
        /// which the close button of its view sends.
        /// </summary>
        internal virtual void RegisterHandlers(GUIMsgMgr mgr)
        {
            mgr.RegisterHandler(SysUtil.StringToHash("Close" + GetType().Name + "Msg"), HandleCloseFrameMsg);
        }

        internal virtual void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            mgr.UnRegisterHandler(SysUtil.StringToHash("Close" + GetType().Name + "Msg"), HandleCloseFrameMsg);
        }

        private void HandleCloseFrameMsg(GUIMsg msg)
        {
            App.Game.GUIFrameMgr.DeActive(ID);
        }

        /// <summary>
        /// Calls the wrapper method of that name on the frame root, as SendMessage does: nothing
        /// happens while the root is missing or hidden, or when no method has that name.
        /// </summary>
        public virtual void CallWapperFunction(string funName, object param = null)
        {
            if (root != null)
            {
                root.SendMessage(funName, param, SendMessageOptions.DontRequireReceiver);
            }
        }

        /// <summary>
        /// Returns true when the frame has handled the back key.
        /// </summary>
        public virtual bool OnAndroidBackButton()
        {
            return false;
        }
    }
}
