// Stand-in for UnityEngine.Ray (Unity engine): an origin and a direction, for Collider.Raycast.
namespace UnityEngine
{
    public struct Ray
    {
        private Vector3 mDirection;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            direction.Normalize();
            mDirection = direction;
        }

        public Vector3 origin { get; set; }

        public Vector3 direction
        {
            get { return mDirection; }
            set
            {
                value.Normalize();
                mDirection = value;
            }
        }
    }
}
