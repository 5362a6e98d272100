// Stand-in for UnityEngine.Bounds (Unity engine): an axis-aligned box.
namespace UnityEngine
{
    public struct Bounds
    {
        private Vector3 mMin;
        private Vector3 mMax;

        public Bounds(Vector3 center, Vector3 size)
        {
            mMin = center - size * 0.5f;
            mMax = center + size * 0.5f;
        }

        /// <summary>
        /// Only min and max are exposed here; Unity's Bounds also has center, size and extents.
        /// </summary>
        public Vector3 min { get { return mMin; } }

        public Vector3 max { get { return mMax; } }

        public void Encapsulate(Bounds bounds)
        {
            mMin = new Vector3(Mathf.Min(mMin.x, bounds.mMin.x), Mathf.Min(mMin.y, bounds.mMin.y), Mathf.Min(mMin.z, bounds.mMin.z));
            mMax = new Vector3(Mathf.Max(mMax.x, bounds.mMax.x), Mathf.Max(mMax.y, bounds.mMax.y), Mathf.Max(mMax.z, bounds.mMax.z));
        }
    }
}
