/*
 * Declares a modal GUIFrame that adds nothing to its base class beyond setting the modal flag.
 */
namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    /// <summary>
    /// 测试SPEAKER，不需要有界面
    /// </summary>
    public class SpeakerTestFrame : GUIFrame
    {
        public SpeakerTestFrame( int id )
            : base( id )
        {
            isModal = true;
        }
    }
}
