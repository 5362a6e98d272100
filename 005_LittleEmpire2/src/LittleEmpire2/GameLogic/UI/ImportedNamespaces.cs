// Namespaces that the screen files import but whose types are not part of this source; declared
// so that the imports resolve.
namespace GUISystem
{
}

namespace MuGame
{
}

namespace Config
{
}

namespace DataModel
{
}

namespace protocol
{
}

namespace plugin
{
}

namespace LittleEmpire2.DataContract
{
}

namespace LittleEmpire2.Base.OpsMgr
{
}

namespace LittleEmpire2.GameLogic.Util
{
}

namespace LittleEmpire2.GameLogic.Map
{
}

namespace LittleEmpire2.GameLogic.Effect
{
}

namespace LittleEmpire2.GameLogic.Battle
{
}

namespace LittleEmpire2.GameLogic.EventObject
{
}

namespace LittleEmpire2.GameLogic.Storage.Data.CrusadeType
{
}

namespace LittleEmpire2.GameLogic.Storage.Data.Formation
{
}

namespace LittleEmpire2.GameLogic.UI.View
{
}

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
}

namespace Assets.Scripts.GameLogic.LogicObject
{
}

namespace Assets.Scripts.GameLogic.LogicObjs.Building
{
}

namespace Assets.Scripts.GameLogic.LogicObjs.Map
{
}

namespace Assets.Scripts.GameLogic.LogicObjs.PBAdapter
{
}
