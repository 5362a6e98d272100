// Stand-in for UnityEngine.Input (Unity engine): the pointer (mouse button 0, or one finger): where it is and whether it is
// held, as the device last set it (UICamera.Press/Drag/Release in the NGUI stand-in); a press or release is seen in the
// next frame.
namespace UnityEngine
{
    public sealed class Input
    {
        private static Vector3 position;
        private static bool held;
        private static int downFrame = -1;
        private static int upFrame = -1;

        public static Vector3 mousePosition
        {
            get { return position; }
        }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && held;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && downFrame == Time.frameCount;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && upFrame == Time.frameCount;
        }

        internal static void SetPointer(Vector2 pos, bool down)
        {
            position = new Vector3(pos.x, pos.y, 0f);
            if (down && !held)
            {
                downFrame = Time.frameCount + 1;
            }
            else if (!down && held)
            {
                upFrame = Time.frameCount + 1;
            }
            held = down;
        }
    }
}
