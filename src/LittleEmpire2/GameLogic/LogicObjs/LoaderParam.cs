/*
 * Base of loader parameters such as BuildingLoaderParam, holding the isAsyncLoad flag.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class LoaderParam
    {
        public bool isAsyncLoad;
    }
}
