namespace LittleEmpire2.Base.NewbieGuide
{
    using System.Collections.Generic;
    using Guide;

    /// <summary>
    /// The old tutorial's face on the running guide: the active guide is the guide's current click
    /// step, its arrow naming the target's path below the UI root, and NextStep moves the guide on.
    /// Weak guides are hints that are only switched on or off by id.
    /// </summary>
    public class NewbieGuideMgr
    {
        private const string UIRoot = "UI Root/";

        private Dictionary<int, bool> weakGuides = new Dictionary<int, bool>();

        public NewbieGuideItem ActiveNewbieGuide
        {
            get
            {
                ClickGuideItem step = GuideManager.Instance().CurrentGuideItem() as ClickGuideItem;
                if (step == null)
                {
                    return null;
                }
                string target = step.TargetPath.StartsWith(UIRoot) ? step.TargetPath.Substring(UIRoot.Length) : step.TargetPath;
                return new NewbieGuideItem { mArrow = new NewbieGuideArrow { mNameTarget = target } };
            }
        }

        public void NextStep()
        {
            GuideManager.Instance().NextStep();
        }

        public void SetWeakNewbieguide(int id, bool active)
        {
            weakGuides[id] = active;
        }

        public void Shutdown()
        {
            GuideManager.Instance().Reset();
            weakGuides.Clear();
        }
    }
}
