// Stand-in for UnityEngine.Rect (Unity engine): a screen rectangle, held only.
namespace UnityEngine
{
    public struct Rect
    {
        private float mX;
        private float mY;
        private float mWidth;
        private float mHeight;

        public Rect(float x, float y, float width, float height)
        {
            mX = x;
            mY = y;
            mWidth = width;
            mHeight = height;
        }
    }
}
