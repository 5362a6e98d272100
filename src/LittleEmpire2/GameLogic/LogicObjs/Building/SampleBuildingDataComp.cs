/*
 * Attaches a building's server view data to its logic object; it is set only once, by the
 * constructor.
 */
namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    public class SampleBuildingDataComp : LogicObjComp
    {
        public SampleBuildingDataComp(view.PBViewBuilding buildingData)
        {
            BuildingData = buildingData;
        }

        public view.PBViewBuilding BuildingData { get; private set; }
    }
}
