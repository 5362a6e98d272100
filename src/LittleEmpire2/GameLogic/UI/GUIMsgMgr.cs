/*
 * Routes UI messages: handlers are registered under the hash of a message name, and SendMsg hashes
 * msg.Name to find and call them. One built-in handler passes GUISendUpwardsMsg on to
 * SendMessageUpwards.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Delivers a GUIMsg to the handlers registered under the hash of its name.
    /// </summary>
    public class GUIMsgMgr
    {
        public delegate void GUIMsgHandler(GUIMsg msg);

        private readonly Dictionary<int, GUIMsgHandler> handlers = new Dictionary<int, GUIMsgHandler>();

        public GUIMsgMgr()
        {
            RegisterHandler(SysUtil.StringToHash(GUISendUpwardsMsg.name), HandleSendUpwardsMsg);
        }

        public void RegisterHandler(int hash, GUIMsgHandler handler)
        {
            GUIMsgHandler current;
            handlers.TryGetValue(hash, out current);
            // A missing key leaves current null, and null + handler is just handler; registering
            // one handler twice makes it run twice per message.
            handlers[hash] = current + handler;
        }

        public void UnRegisterHandler(int hash, GUIMsgHandler handler)
        {
            GUIMsgHandler current;
            if (handlers.TryGetValue(hash, out current))
            {
                // Removing the last handler leaves the key with a null value, which SendMsg checks
                // for.
                handlers[hash] = current - handler;
            }
        }

        public void SendMsg(GUIMsg msg)
        {
            GUIMsgHandler handler;
            if (handlers.TryGetValue(SysUtil.StringToHash(msg.Name), out handler) && handler != null)
            {
                handler(msg);
            }
        }

        private static void HandleSendUpwardsMsg(GUIMsg msg)
        {
            // Any other GUIMsg sent under this name fails this cast.
            GUISendUpwardsMsg upwards = (GUISendUpwardsMsg)msg;
            upwards.Target.transform.SendMessageUpwards(upwards.Method, upwards.Arg, upwards.Options);
        }
    }
}
