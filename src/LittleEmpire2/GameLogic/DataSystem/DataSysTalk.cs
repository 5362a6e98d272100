using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The chat lines received this session ("name: text") and the wait before the player may speak again.
    /// </summary>
    public class DataSysTalk : DataSys
    {
        public List<string> TalkInfos = new List<string>();
        /// <summary>
        /// Milliseconds since 1970 until which sending waits.
        /// </summary>
        public long CoolDownEndTime;
        /// <summary>
        /// The mojo it costs to end the wait.
        /// </summary>
        public int CoolDownPrice;

        /// <summary>
        /// Ends the wait, after the player bought it off.
        /// </summary>
        public void Reset()
        {
            CoolDownEndTime = 0;
        }
    }
}
