// Stand-in for UnityEngine.Quaternion (Unity engine): a rotation; Euler angles apply Z, then X, then Y.
using System;

namespace UnityEngine
{
    public struct Quaternion
    {
        /// <summary>
        /// These fields and the four-value constructor are internal here, while Unity makes x, y,
        /// z, w and that constructor public.
        /// </summary>
        internal float x;
        internal float y;
        internal float z;
        internal float w;

        internal Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

        public static Quaternion Euler(float x, float y, float z)
        {
            return Mul(Mul(AngleAxis(y, Vector3.up), AngleAxis(x, Vector3.right)), AngleAxis(z, Vector3.forward));
        }

        /// <summary>
        /// eulerAngles is read-only here, while Unity's eulerAngles also has a setter.
        /// </summary>
        public Vector3 eulerAngles
        {
            get
            {
                float r12 = 2f * (y * z - x * w);
                float r02 = 2f * (x * z + y * w);
                float r22 = 1f - 2f * (x * x + y * y);
                float r10 = 2f * (x * y + z * w);
                float r11 = 1f - 2f * (x * x + z * z);
                float ax = (float)Math.Asin(Math.Clamp(-r12, -1f, 1f));
                float ay;
                float az;
                if (Math.Abs(r12) < 0.9999f)
                {
                    ay = (float)Math.Atan2(r02, r22);
                    az = (float)Math.Atan2(r10, r11);
                }
                else
                {
                    ay = (float)Math.Atan2(-2f * (x * z - y * w), 1f - 2f * (y * y + z * z));
                    az = 0f;
                }
                return new Vector3(Deg(ax), Deg(ay), Deg(az));
            }
        }

        private static float Deg(float rad)
        {
            float d = rad * 57.29578f % 360f;
            return d < 0f ? d + 360f : d;
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
        {
            t = Mathf.Clamp01(t);
            float cos = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
            if (cos < 0f)
            {
                cos = -cos;
                b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
            }
            float ka = 1f - t;
            float kb = t;
            if (cos < 0.9995f)
            {
                double angle = Math.Acos(cos);
                double sin = Math.Sin(angle);
                ka = (float)(Math.Sin((1f - t) * angle) / sin);
                kb = (float)(Math.Sin(t * angle) / sin);
            }
            return Normalize(new Quaternion(ka * a.x + kb * b.x, ka * a.y + kb * b.y, ka * a.z + kb * b.z, ka * a.w + kb * b.w));
        }

        internal static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            axis.Normalize();
            double half = angle * Math.PI / 360.0;
            float s = (float)Math.Sin(half);
            return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
        }

        internal static Quaternion Mul(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        internal static Vector3 Rotate(Quaternion q, Vector3 v)
        {
            Vector3 u = new Vector3(q.x, q.y, q.z);
            Vector3 t = Vector3.Cross(u, v) * 2f;
            return v + t * q.w + Vector3.Cross(u, t);
        }

        internal static Quaternion Inverse(Quaternion q)
        {
            return new Quaternion(-q.x, -q.y, -q.z, q.w);
        }

        private static Quaternion Normalize(Quaternion q)
        {
            float m = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return m > 0f ? new Quaternion(q.x / m, q.y / m, q.z / m, q.w / m) : identity;
        }

        // The rotation that turns +Z to 'forward', keeping +Y up where possible.
        internal static Quaternion LookRotation(Vector3 forward)
        {
            Vector3 f = forward;
            f.Normalize();
            Vector3 r = Vector3.Cross(Vector3.up, f);
            if (r.magnitude < 1E-05f)
            {
                r = Vector3.right;
            }
            r.Normalize();
            Vector3 u = Vector3.Cross(f, r);
            float trace = r.x + u.y + f.z;
            Quaternion q;
            if (trace > 0f)
            {
                float s = (float)Math.Sqrt(trace + 1f) * 2f;
                q = new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, 0.25f * s);
            }
            else if (r.x > u.y && r.x > f.z)
            {
                float s = (float)Math.Sqrt(1f + r.x - u.y - f.z) * 2f;
                q = new Quaternion(0.25f * s, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
            }
            else if (u.y > f.z)
            {
                float s = (float)Math.Sqrt(1f + u.y - r.x - f.z) * 2f;
                q = new Quaternion((u.x + r.y) / s, 0.25f * s, (f.y + u.z) / s, (f.x - r.z) / s);
            }
            else
            {
                float s = (float)Math.Sqrt(1f + f.z - r.x - u.y) * 2f;
                q = new Quaternion((f.x + r.z) / s, (f.y + u.z) / s, 0.25f * s, (r.y - u.x) / s);
            }
            return Normalize(q);
        }
    }
}
