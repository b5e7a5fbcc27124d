// Stand-in for UnityEngine.CharacterController: an upright capsule with a centre, radius and height;
// with no physics scene it is never moved or blocked.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;

        public override Bounds bounds { get { return CapsuleBounds(center, radius, height); } }
    }
}
