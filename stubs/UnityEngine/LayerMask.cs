// Stand-in for UnityEngine.LayerMask (Unity engine): a layer bit mask; layer names get numbers as they are first asked for.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        private static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
        private int mMask;

        public static implicit operator LayerMask(int intVal)
        {
            LayerMask m;
            m.mMask = intVal;
            return m;
        }

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName))
            {
                return -1;
            }
            int i = names.IndexOf(layerName);
            if (i < 0 && names.Count < 32)
            {
                names.Add(layerName);
                i = names.Count - 1;
            }
            return i;
        }
    }
}
