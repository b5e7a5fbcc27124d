// Stand-in for UnityEngine.Collider: no physics; it keeps its enabled flag, and its bounds follow
// its transform.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }
}
