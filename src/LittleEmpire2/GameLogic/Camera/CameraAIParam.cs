/*
 * Empty base type for the settings passed to CameraAI.Active.
 */
namespace LittleEmpire2.GameLogic.Camera
{
    public class CameraAIParam
    {
    }
}
