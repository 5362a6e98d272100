namespace LittleEmpire2.Base.NewbieGuide
{
    /// <summary>
    /// The arrow of the old guide; mNameTarget is the path of the object it points at.
    /// </summary>
    public class NewbieGuideArrow
    {
        public string mNameTarget;
    }
}
