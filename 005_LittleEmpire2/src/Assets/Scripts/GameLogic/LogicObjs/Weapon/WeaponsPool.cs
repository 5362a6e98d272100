using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.GameLogic.LogicObjs.Weapon
{
    /// <summary>
    /// Keeps the weapon objects that are not flying, for reuse within a battle; Clear destroys
    /// them when the battle ends or its assets are dropped.
    /// </summary>
    public class WeaponsPool
    {
        public static readonly WeaponsPool Instance = new WeaponsPool();

        private List<GameObject> idle = new List<GameObject>();

        public void Clear()
        {
            foreach (GameObject go in idle)
            {
                Object.Destroy(go);
            }
            idle.Clear();
        }
    }
}
