/*
 * Keeps per-renderer material instances so they can be changed together. SetRenderer supplies the
 * renderers, and Execute captures their instances on its first call and applies a delegate to
 * each. SetColor and SetShader act only on those captured instances, and OnDestroy destroys them.
 * ModifySkinnedMeshMaterial is the entry point and attaches the component to a GameObject on first
 * use.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class MaterialModifier : MonoBehaviour
    {
        public delegate void Modify(Material material);

        private Material sharedMaterial; 
        private Renderer[] renderers;
        private Material[] materials;
        void OnDestroy()
        {
            // Only the instances created by Execute are destroyed; then this object's own
            // Renderer, if it has one, gets back the shared material recorded in Execute.
            if (materials != null)
            {
                for (int i = 0; i < materials.Length; i++)
                {
                    Destroy(materials[i]);
                }
                materials = null;
                if (GetComponent<Renderer>() != null)
                {
                    GetComponent<Renderer>().material = sharedMaterial;
                }
            }
        }

        public void SetRenderer(Renderer[] renderers)
        {
            this.renderers = renderers;
        }

        public void SetColor(Color color)
        {
            // Before Execute has run, materials is null and this setter does nothing.
            if (materials != null)
            {
                foreach (Material material in materials)
                {
                    material.color = color;
                }
            }
        }

        public void SetShader(Shader shader)
        {
            if (materials != null)
            {
                foreach (Material material in materials)
                {
                    material.shader = shader;
                }
            }
        }

        public void Execute(Modify modifier)
        {
            if (renderers != null)
            {
                // Reading Renderer.material gives each renderer its own material instance. This
                // happens once, and later calls reuse the same array.
                if (materials == null)
                {
                    materials = new Material[renderers.Length];
                    for (int i = 0; i < renderers.Length; i++)
                    {
                        materials[i] = renderers[i].material;
                    }
                    // Only the first renderer's shared material is kept, for OnDestroy to restore.
                    sharedMaterial = renderers[0].sharedMaterial;
                }
                if (modifier != null)
                {
                    foreach (Material material in materials)
                    {
                        modifier(material);
                    }
                }
            }
        }

        public static MaterialModifier ModifySkinnedMeshMaterial(GameObject go, Modify modify)
        {
            MaterialModifier mm = go.GetComponent<MaterialModifier>();
            if (mm == null)
            {
                mm = go.AddComponent<MaterialModifier>();
                // Renderers are captured only when the component is created, including those on
                // inactive children; a later call reuses that list.
                mm.SetRenderer(go.GetComponentsInChildren<SkinnedMeshRenderer>(true));                
            }
            mm.Execute(modify);

            return mm;
        }
    }
}
