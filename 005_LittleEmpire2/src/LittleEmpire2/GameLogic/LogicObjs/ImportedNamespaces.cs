// Namespaces that the logic-object and battle files import but whose types are not part of this
// source; declared so that the imports resolve.
namespace LittleEmpire2.LogicTriggerSystem
{
}

namespace LittleEmpire2.GameLogic.LogicObjs.ViewObjCompConf
{
}
