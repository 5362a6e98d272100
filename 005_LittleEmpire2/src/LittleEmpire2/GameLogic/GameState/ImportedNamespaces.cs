// Namespaces that the battle files import but whose types are not part of this source; declared
// so that the imports resolve.
namespace TreeNodeHelper
{
}

namespace TFAnim
{
}

namespace EffectManager
{
}

namespace CommonEvent
{
}

namespace HardwareInfo
{
}

namespace Proto.client
{
}

namespace game.data
{
}

namespace LittleEmpire2.net
{
}

namespace LittleEmpire2.protobuf
{
}

namespace LittleEmpire2.UI
{
}

namespace LittleEmpire2.Controller
{
}

namespace LittleEmpire2.Base.Net
{
}

namespace LittleEmpire2.Base.Timer
{
}

namespace LittleEmpire2.GameLogic.AI
{
}

namespace LittleEmpire2.GameLogic.Boss
{
}

namespace LittleEmpire2.GameLogic.Define
{
}

namespace LittleEmpire2.GameLogic.Equipment
{
}

namespace LittleEmpire2.GameLogic.View.Babel
{
}
