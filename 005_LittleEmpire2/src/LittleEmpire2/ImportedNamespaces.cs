// Namespaces that the state files import but whose types are not part of this source; declared
// so that the imports resolve.
namespace LittleEmpire2.Common
{
}

namespace LittleEmpire2.Localization
{
}

namespace LittleEmpire2.Math3D
{
}

namespace LittleEmpire2.GameLogic.EventSys
{
}

namespace LittleEmpire2.GameLogic.GameEvent.EventData
{
}

namespace LittleEmpire2.GameLogic.GameEvent.EventSender
{
}

namespace LittleEmpire2.GameLogic.LogicGridSystem
{
}

namespace LittleEmpire2.GameLogic.Resource
{
}

namespace LittleEmpire2.GameLogic.Sound
{
}

namespace LittleEmpire2.GameLogic.View
{
}
