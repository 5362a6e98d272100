namespace LittleEmpire2.Base.NewbieGuide
{
    using System.Collections.Generic;

    /// <summary>
    /// The old tutorial: an active guide points its arrow at one named target, and NextStep ends
    /// that step. Weak guides are hints that are only switched on or off by id.
    /// </summary>
    public class NewbieGuideMgr
    {
        private Dictionary<int, bool> weakGuides = new Dictionary<int, bool>();

        public NewbieGuideItem ActiveNewbieGuide { get; private set; }

        public void NextStep()
        {
            ActiveNewbieGuide = null;
        }

        public void SetWeakNewbieguide(int id, bool active)
        {
            weakGuides[id] = active;
        }

        public void Shutdown()
        {
            ActiveNewbieGuide = null;
            weakGuides.Clear();
        }
    }
}
