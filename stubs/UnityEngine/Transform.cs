// Stand-in for UnityEngine.Transform (Unity engine): position, rotation and scale in a parent/child hierarchy.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        [SerializeField]
        private Vector3 mLocalPosition;
        [SerializeField]
        private Quaternion mLocalRotation = Quaternion.identity;
        [SerializeField]
        private Vector3 mLocalScale = Vector3.one;
        internal Transform mParent;
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform()
        {
        }

        public Vector3 localPosition
        {
            get { return mLocalPosition; }
            set { mLocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return mLocalRotation; }
            set { mLocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return mLocalScale; }
            set { mLocalScale = value; }
        }

        public Vector3 position
        {
            get { return mParent == null ? mLocalPosition : mParent.TransformPoint(mLocalPosition); }
            set { mLocalPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return mParent == null ? mLocalRotation : Quaternion.Mul(mParent.rotation, mLocalRotation); }
            set { mLocalRotation = mParent == null ? value : Quaternion.Mul(Quaternion.Inverse(mParent.rotation), value); }
        }

        public Vector3 forward
        {
            get { return Quaternion.Rotate(rotation, Vector3.forward); }
            set { rotation = Quaternion.LookRotation(value); }
        }

        /// <summary>
        /// Multiplies scales axis by axis and ignores rotations; Unity's lossyScale is public and
        /// comes from the world matrix, so with rotated, unevenly scaled parents the two can
        /// differ.
        /// </summary>
        internal Vector3 lossyScale
        {
            get { return mParent == null ? mLocalScale : Vector3.Scale(mParent.lossyScale, mLocalScale); }
        }

        public Transform root
        {
            get { return mParent == null ? this : mParent.root; }
        }

        public Transform parent
        {
            get { return mParent; }
            set { SetParent(value, true); }
        }

        internal void SetParent(Transform p, bool keepWorld)
        {
            if (ReferenceEquals(p, mParent))
            {
                return;
            }
            for (Transform t = p; t != null; t = t.mParent)
            {
                if (ReferenceEquals(t, this))
                {
                    Debug.LogError("Can't make '" + name + "' a child of itself.");
                    return;
                }
            }
            Vector3 wp = position;
            Quaternion wr = rotation;
            Vector3 ws = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            Detach();
            mParent = p;
            if (p != null)
            {
                p.children.Add(this);
            }
            if (keepWorld)
            {
                position = wp;
                rotation = wr;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                mLocalScale = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
            }
            if (gameObject.live && wasActive != gameObject.activeInHierarchy)
            {
                gameObject.ActivationChanged(!wasActive);
            }
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? a : a / b;
        }

        internal void Detach()
        {
            if (mParent != null)
            {
                mParent.children.Remove(this);
                mParent = null;
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list here, whereas
        /// Unity throws a UnityException saying the child is out of bounds.
        /// </summary>
        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                t = t.children.Find(c => c.name == part && !c.destroyed);
                if (t == null)
                {
                    return null;
                }
            }
            return t;
        }

        public Transform FindChild(string name)
        {
            return Find(name);
        }

        public Vector3 TransformPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Rotate(mLocalRotation, Vector3.Scale(mLocalScale, position)) + mLocalPosition;
            return mParent == null ? p : mParent.TransformPoint(p);
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 p = (mParent == null ? position : mParent.InverseTransformPoint(position)) - mLocalPosition;
            p = Quaternion.Rotate(Quaternion.Inverse(mLocalRotation), p);
            return new Vector3(Div(p.x, mLocalScale.x), Div(p.y, mLocalScale.y), Div(p.z, mLocalScale.z));
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            mLocalRotation = Quaternion.Mul(mLocalRotation, Quaternion.Euler(xAngle, yAngle, zAngle));
        }

        public void Rotate(Vector3 axis, float angle)
        {
            Rotate(axis, angle, Space.Self);
        }

        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            if (relativeTo == Space.Self)
            {
                mLocalRotation = Quaternion.Mul(mLocalRotation, q);
            }
            else
            {
                rotation = Quaternion.Mul(q, rotation);
            }
        }
    }
}
