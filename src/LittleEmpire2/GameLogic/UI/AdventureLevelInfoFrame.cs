/*
 * Shows one adventure level in a modal frame: callers set Config and DefaultDifficultMask, and
 * activation passes both to the wrapper, the config first.
 */
using LittleEmpire2.GameLogic.Conf;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One adventure level: rewards, attempts, fight and sweep.
    /// </summary>
    public class AdventureLevelInfoFrame : GUIFrame
    {
        public static AdventureLevelInfoFrame Instance = null;

        public AdventureLevelInfoFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Read when the frame activates, so both fields must be set before it is opened to take
        /// effect.
        /// </summary>
        public InstanceLevelConfig Config;
        public int DefaultDifficultMask;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetConfig", Config);
            CallWapperFunction("InitDefaultDifficult", DefaultDifficultMask);
        }
    }
}
