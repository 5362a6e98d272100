/*
 * An empty MonoBehaviour that can be attached as a component.
 */
namespace LittleEmpire2.GameLogic.UI.GUIWapper
{

    public class ArtifactFrameWrapper : UnityEngine.MonoBehaviour
    {


    }

}  // namespace LittleEmpire2.GameLogic.UI.GUIWapper
