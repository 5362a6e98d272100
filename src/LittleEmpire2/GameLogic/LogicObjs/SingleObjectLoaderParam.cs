/*
 * Loader parameters naming a single resource and a parent Transform.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class SingleObjectLoaderParam : LoaderParam
    {
        public string resName;
        public Transform parent;
    }
}
