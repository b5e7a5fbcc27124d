/*
 * Unity trigger component that, while another collider stays overlapping it, finds that collider's
 * ActorPhysicBase and branches on the owning actor's physic type, block or trigger.
 */
namespace ActorSystem
{
    using UnityEngine;
    public class ActorPhysicPusher : ActorPhysicBase
    {
        private void LateUpdate()
        {
        }
        private void OnTriggerEnter(Collider other)
        {
        }
        private void OnTriggerStay(Collider other)
        {
            ActorPhysicBase component = other.GetComponent<ActorPhysicBase>();
            // Colliders without an ActorPhysicBase are ignored; this lookup runs on every physics
            // step the overlap lasts.
            if (component == null)
            {
                return;
            }
            switch (component.mOwner.ActorPhysicType)
            {
                case eActorPhysicType.eBlock:
                    break;
                case eActorPhysicType.eTrigger:
                    break;
            }
        }
        private void OnTriggerExit(Collider other)
        {
        }
    }
}
