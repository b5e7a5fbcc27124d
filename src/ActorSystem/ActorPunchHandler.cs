/*
 * Component tied to an owning Actor that takes a punch request by index and lists punch kinds.
 */
namespace ActorSystem
{
    using UnityEngine;

    public class ActorPunchHandler : MonoBehaviour
    {
        internal Actor _owner;

        internal void DoPunch(int bestmatch)
        {

        }

        private enum PunchTypes
        {
            eWHITTEN,
            ePOSITION,
            eSCALE,
            eROTATION
        }
    }
}
