// Stand-in for UnityEngine.CapsuleCollider: an upright capsule with a centre, radius and height.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;

        public override Bounds bounds { get { return CapsuleBounds(center, radius, height); } }
    }
}
