// Stand-in for UnityEngine.Renderer (Unity engine): a renderer; nothing is drawn, it holds its materials and has a point-sized bounds at its position.
namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField]
        private Material mSharedMaterial;
        private Material mMaterial;

        public Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }

        public Material sharedMaterial
        {
            get { return mSharedMaterial; }
            set { mSharedMaterial = value; }
        }

        public Material material
        {
            get
            {
                if (mMaterial == null)
                {
                    mMaterial = mSharedMaterial == null ? new Material((Shader)null) : Instantiate(mSharedMaterial);
                    mSharedMaterial = mMaterial;
                }
                return mMaterial;
            }
            set
            {
                mMaterial = value;
                mSharedMaterial = value;
            }
        }
    }
}
