/*
 * A CameraAIParam subtype that adds no fields of its own.
 */
namespace LittleEmpire2.GameLogic.Camera
{
    public class HomeCamAIParam : CameraAIParam
    {
    }
}
