// Stand-in for UnityEngine.Renderer: draws nothing; it keeps its enabled flag, materials and
// property block. Reading material or materials gives the renderer its own copies, as Unity does.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] m_sharedMaterials = new Material[0];
        private HashSet<Material> m_owned = new HashSet<Material>();
        private MaterialPropertyBlock m_block;

        public bool enabled { get; set; } = true;

        public Rendering.ShadowCastingMode shadowCastingMode { get; set; } = Rendering.ShadowCastingMode.On;

        public bool receiveShadows { get; set; } = true;

        public int sortingOrder { get; set; }

        public string sortingLayerName { get; set; } = "Default";

        public int lightmapIndex { get; set; } = -1;

        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);

        public Material sharedMaterial
        {
            get { return m_sharedMaterials.Length > 0 ? m_sharedMaterials[0] : null; }
            set { sharedMaterials = new Material[] { value }; }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_sharedMaterials.Clone(); }
            set { m_sharedMaterials = value != null ? (Material[])value.Clone() : new Material[0]; }
        }

        public Material material
        {
            get { return m_sharedMaterials.Length > 0 ? Instance(0) : null; }
            set { sharedMaterial = value; }
        }

        public Material[] materials
        {
            get
            {
                for (int i = 0; i < m_sharedMaterials.Length; i++) Instance(i);
                return (Material[])m_sharedMaterials.Clone();
            }
            set { sharedMaterials = value; }
        }

        /// <summary>Replaces slot i with this renderer's own copy, unless it already is one.</summary>
        private Material Instance(int i)
        {
            Material m = m_sharedMaterials[i];
            if (m != null && !m_owned.Contains(m))
            {
                m = new Material(m) { name = m.name + " (Instance)" };
                m_owned.Add(m);
                m_sharedMaterials[i] = m;
            }
            return m;
        }

        /// <summary>A copy made by Instantiate shares the materials, not this renderer's slots.</summary>
        internal override void ResetCloneState()
        {
            m_sharedMaterials = (Material[])m_sharedMaterials.Clone();
            m_owned = new HashSet<Material>();
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties) { m_block = properties; }
    }
}
