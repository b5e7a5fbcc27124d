// Stand-in for UnityEngine.Collider: no physics; it keeps its enabled flag, and its bounds follow
// its transform.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        /// <summary>The world box of an upright capsule given in this collider's local space.</summary>
        internal Bounds CapsuleBounds(Vector3 center, float radius, float height)
        {
            Vector3 size = new Vector3(radius * 2f, Mathf.Max(height, radius * 2f), radius * 2f);
            return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale));
        }
    }
}
