/*
 * A guide step as NewbieGuideMgr builds it, carrying only its arrow.
 */
namespace LittleEmpire2.Base.NewbieGuide
{
    public class NewbieGuideItem
    {
        public NewbieGuideArrow mArrow;
    }
}
