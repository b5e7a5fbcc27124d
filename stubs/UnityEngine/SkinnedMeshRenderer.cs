// Stand-in for UnityEngine.SkinnedMeshRenderer: keeps the bones and root bone it is bound to.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        private Transform[] m_bones = new Transform[0];

        public Transform rootBone { get; set; }

        public Transform[] bones
        {
            get { return (Transform[])m_bones.Clone(); }
            set { m_bones = value != null ? (Transform[])value.Clone() : new Transform[0]; }
        }
    }
}
