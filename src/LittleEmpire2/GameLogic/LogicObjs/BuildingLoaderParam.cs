/*
 * Names the mesh, texture and lmtex assets to load for a building.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class BuildingLoaderParam : LoaderParam
    {
        public string meshName;
        public string texName;
        public string lmtexName;
    }
}
