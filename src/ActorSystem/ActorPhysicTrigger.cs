/*
 * Subclass of ActorPhysicBase that receives Unity's trigger enter, stay and exit messages for its
 * owning actor.
 */
namespace ActorSystem
{
    using UnityEngine;
    public class ActorPhysicTrigger : ActorPhysicBase
    {
        private void OnTriggerEnter(Collider other)
        {
        }
        private void OnTriggerStay(Collider other)
        {
        }
        private void OnTriggerExit(Collider other)
        {
        }
    }
}
