// Stand-in for UnityEngine.UI.Graphic: no drawing; it keeps its colour and material.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        protected static Material s_DefaultUI = new Material((Shader)null) { name = "Default UI Material" };

        protected Material m_Material;

        public virtual Color color { get; set; } = Color.white;

        public virtual Material material
        {
            get { return m_Material != null ? m_Material : s_DefaultUI; }
            set
            {
                if (m_Material == value) return;
                m_Material = value;
                UpdateMaterial();
            }
        }

        /// <summary>Unity hands the material to the canvas renderer here; nothing is drawn in this stand-in.</summary>
        protected virtual void UpdateMaterial() { }
    }
}
