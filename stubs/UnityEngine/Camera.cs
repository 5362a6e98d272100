// Stand-in for UnityEngine.Camera (Unity engine): a camera: nothing is drawn; WorldToScreenPoint and ScreenPointToRay project with a 60 degree perspective on a 1280x720 screen.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        private const float FieldOfView = 60f;

        /// <summary>
        /// Returns the first enabled camera named "Main Camera", or else the first enabled camera;
        /// Unity picks by the MainCamera tag and returns null when no camera has that tag.
        /// </summary>
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (Camera c in FindObjectsOfType<Camera>())
                {
                    if (c.enabled && c.gameObject.name == "Main Camera")
                    {
                        return c;
                    }
                    first = first ?? (c.enabled ? c : null);
                }
                return first;
            }
        }

        public float nearClipPlane
        {
            get { return 0.3f; }
        }

        public float farClipPlane
        {
            get { return 1000f; }
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Rotate(Quaternion.Inverse(transform.rotation), position - transform.position);
            float h = (float)System.Math.Tan(FieldOfView * System.Math.PI / 360.0) * (p.z == 0f ? 1E-05f : p.z);
            float w = h * Screen.width / Screen.height;
            return new Vector3((p.x / w + 1f) * 0.5f * Screen.width, (p.y / h + 1f) * 0.5f * Screen.height, p.z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float h = (float)System.Math.Tan(FieldOfView * System.Math.PI / 360.0);
            float w = h * Screen.width / Screen.height;
            Vector3 dir = new Vector3((position.x / Screen.width * 2f - 1f) * w, (position.y / Screen.height * 2f - 1f) * h, 1f);
            return new Ray(transform.position, Quaternion.Rotate(transform.rotation, dir));
        }
    }
}
