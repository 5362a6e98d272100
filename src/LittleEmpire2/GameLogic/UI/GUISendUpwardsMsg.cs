/*
 * Carries a SendMessageUpwards call through GUIMsgMgr, whose built-in handler calls Method with
 * Arg on Target and each of its parents, using Options.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Passes through the message manager and then calls SendMessageUpwards from Target.
    /// </summary>
    public class GUISendUpwardsMsg : GUIMsg
    {
        /// <summary>
        /// GUIMsgMgr registers its handler under the hash of this name in its constructor.
        /// </summary>
        public static readonly string name = "GUISendUpwardsMsg";

        public GUISendUpwardsMsg(GameObject target, string method, object arg, SendMessageOptions options) : base(name)
        {
            Target = target;
            Method = method;
            Arg = arg;
            Options = options;
        }

        public GameObject Target { get; private set; }
        public string Method { get; private set; }
        public object Arg { get; private set; }
        public SendMessageOptions Options { get; private set; }
    }
}
