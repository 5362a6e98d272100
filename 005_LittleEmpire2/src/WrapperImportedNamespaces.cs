// Namespaces that the wrapper files import but whose types are not part of this source; declared
// so that the imports resolve.
namespace LittleEmpire2.Base.AssetsHelper
{
}

namespace LittleEmpire2.Base.Brick
{
}

namespace LittleEmpire2.Base.DataCenter
{
}

namespace LittleEmpire2.Base.LogicObjs
{
}

namespace LittleEmpire2.Base.Res
{
}

namespace LittleEmpire2.Base.Util.Extension
{
}

namespace LittleEmpire2.GameLogic.Runtime.Battle3DPerformanceSys
{
}

namespace LittleEmpire2.GameLogic.UI.ArtifactScript
{
}

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Common
{
}

namespace LittleEmpire2.GameLogic.UI.UITools
{
}

namespace LittleEmpire2.PerformanceControl
{
}

namespace LittleEmpire2.UI.NGUI
{
}
