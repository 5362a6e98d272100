namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// The battle effects' shared state: whether they are frozen (during a big spell).
    /// </summary>
    public class EffectMgr
    {
        private bool freezing;

        public void FreezingAll(bool freeze)
        {
            this.freezing = freeze;
        }

        public void Clear()
        {
            this.freezing = false;
        }
    }
}
