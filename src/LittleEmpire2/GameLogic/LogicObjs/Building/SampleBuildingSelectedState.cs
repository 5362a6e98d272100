using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// A building the player picked; it kicks up dust when it is placed.
    /// </summary>
    public class SampleBuildingSelectedState : LogicObjState
    {
        /// <summary>
        /// The dust ring is put at the building and scaled to its footprint.
        /// </summary>
        public static void PlayDustEffect(Transform building, int size)
        {
            Object prefab = App.ResourceMgr.LoadRes("dust");
            GameObject dust = (GameObject)GameObject.Instantiate(prefab, building.position, Quaternion.identity);
            dust.transform.localScale = Vector3.one * size;
        }
    }
}
