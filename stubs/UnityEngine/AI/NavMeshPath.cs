// Stand-in for UnityEngine.AI.NavMeshPath: the corners of a computed path.
namespace UnityEngine.AI
{
    public sealed class NavMeshPath
    {
        internal Vector3[] m_corners = new Vector3[0];

        public Vector3[] corners { get { return (Vector3[])m_corners.Clone(); } }
    }
}
