// Stand-in for UnityEngine.Collider (Unity engine): a collider; it can be enabled and raycast against.
namespace UnityEngine
{
    public class Collider : Component
    {
        [SerializeField]
        private bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default(RaycastHit);
            float d;
            if (!m_Enabled || !gameObject.activeInHierarchy || !Intersect(ray, out d) || d > maxDistance)
            {
                return false;
            }
            // Only distance is filled in; Unity also fills the hit's point, normal and collider.
            hitInfo.distance = d;
            return true;
        }

        internal virtual bool Intersect(Ray ray, out float distance)
        {
            distance = 0f;
            return false;
        }
    }
}
