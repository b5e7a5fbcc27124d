// Stand-in for UnityEngine.CharacterController: an upright capsule with a centre, radius and height.
namespace UnityEngine
{
    public class CharacterController : CapsuleCollider
    {
    }
}
