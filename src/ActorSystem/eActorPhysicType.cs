/*
 * Kinds of physics an actor can have: eAct_NULL, eBlock or eTrigger.
 */
namespace ActorSystem
{
    public enum eActorPhysicType
    {
        eAct_NULL,
        eBlock,
        eTrigger,
    }
}
