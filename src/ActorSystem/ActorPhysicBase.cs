/*
 * Base Unity component that links a physics collider to the Actor that owns it.
 */
namespace ActorSystem
{
    using UnityEngine;
    public class ActorPhysicBase : MonoBehaviour
    {
        public Actor mOwner;
    }
}
