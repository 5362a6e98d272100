// Stand-in for UnityEngine.BoxCollider (Unity engine): a box collider: a centre and size in local space; Raycast hits the box.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        [SerializeField]
        private Vector3 mCenter;
        [SerializeField]
        private Vector3 mSize = Vector3.one;

        public Vector3 center
        {
            get { return mCenter; }
            set { mCenter = value; }
        }

        public Vector3 size
        {
            get { return mSize; }
            set { mSize = value; }
        }

        internal override bool Intersect(Ray ray, out float distance)
        {
            distance = 0f;
            Vector3 o = transform.InverseTransformPoint(ray.origin) - mCenter;
            Vector3 p = transform.InverseTransformPoint(ray.origin + ray.direction) - mCenter;
            Vector3 d = p - o;
            float[] oo = { o.x, o.y, o.z };
            float[] dd = { d.x, d.y, d.z };
            float[] hh = { mSize.x * 0.5f, mSize.y * 0.5f, mSize.z * 0.5f };
            float tMin = 0f;
            float tMax = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                if (System.Math.Abs(dd[i]) < 1E-08f)
                {
                    if (oo[i] < -hh[i] || oo[i] > hh[i])
                    {
                        return false;
                    }
                    continue;
                }
                float t1 = (-hh[i] - oo[i]) / dd[i];
                float t2 = (hh[i] - oo[i]) / dd[i];
                tMin = Mathf.Max(tMin, Mathf.Min(t1, t2));
                tMax = Mathf.Min(tMax, Mathf.Max(t1, t2));
                if (tMin > tMax)
                {
                    return false;
                }
            }
            // A ray that starts inside the box hits at distance 0 here, while Unity's raycasts
            // miss colliders they start inside.
            distance = tMin;
            return true;
        }
    }
}
