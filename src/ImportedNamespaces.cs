// Namespaces that the game files import but whose types are not part of this source; declared so that
// the imports resolve.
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

namespace CommonEvent
{
}

namespace Config
{
}

namespace DataModel
{
}

namespace EffectManager
{
}

namespace GUISystem
{
}

namespace HardwareInfo
{
}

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

namespace LittleEmpire2.Base.Net
{
}

namespace LittleEmpire2.Base.OpsMgr
{
}

namespace LittleEmpire2.Base.Res
{
}

namespace LittleEmpire2.Base.Timer
{
}

namespace LittleEmpire2.Base.Util.Extension
{
}

namespace LittleEmpire2.Common
{
}

namespace LittleEmpire2.Controller
{
}

namespace LittleEmpire2.DataContract
{
}

namespace LittleEmpire2.GameLogic.AI
{
}

namespace LittleEmpire2.GameLogic.Battle
{
}

namespace LittleEmpire2.GameLogic.Boss
{
}

namespace LittleEmpire2.GameLogic.Define
{
}

namespace LittleEmpire2.GameLogic.Effect
{
}

namespace LittleEmpire2.GameLogic.Equipment
{
}

namespace LittleEmpire2.GameLogic.EventObject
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

namespace LittleEmpire2.GameLogic.LogicObjs.ViewObjCompConf
{
}

namespace LittleEmpire2.GameLogic.Map
{
}

namespace LittleEmpire2.GameLogic.Resource
{
}

namespace LittleEmpire2.GameLogic.Runtime.Battle3DPerformanceSys
{
}

namespace LittleEmpire2.GameLogic.Sound
{
}

namespace LittleEmpire2.GameLogic.Storage.Data.CrusadeType
{
}

namespace LittleEmpire2.GameLogic.Storage.Data.Formation
{
}

namespace LittleEmpire2.GameLogic.UI.ArtifactScript
{
}

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Common
{
}

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
}

namespace LittleEmpire2.GameLogic.UI.UITools
{
}

namespace LittleEmpire2.GameLogic.UI.View
{
}

namespace LittleEmpire2.GameLogic.Util
{
}

namespace LittleEmpire2.GameLogic.View
{
}

namespace LittleEmpire2.GameLogic.View.Babel
{
}

namespace LittleEmpire2.Localization
{
}

namespace LittleEmpire2.LogicTriggerSystem
{
}

namespace LittleEmpire2.Math3D
{
}

namespace LittleEmpire2.PerformanceControl
{
}

namespace LittleEmpire2.UI
{
}

namespace LittleEmpire2.UI.NGUI
{
}

namespace LittleEmpire2.net
{
}

namespace LittleEmpire2.protobuf
{
}

namespace MuGame
{
}

namespace Proto.client
{
}

namespace TFAnim
{
}

namespace TreeNodeHelper
{
}

namespace game.data
{
}

namespace plugin
{
}

namespace protocol
{
}
