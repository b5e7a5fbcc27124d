using UnityEngine;
using UnityEngine.AI;

namespace GameLogic
{
    /// <summary>
    /// Finds how far a creature can go in a direction on the navigation mesh, turning aside in
    /// steps of TurnStep degrees (up to MaxTurn either way) when the way straight on is blocked
    /// before MinDistance.
    /// </summary>
    public class AvoidObstacleHelper
    {
        public float MinDistance = 0.5f;
        public float TurnStep = 15f;
        public float MaxTurn = 90f;

        private Creature mOwner;

        public AvoidObstacleHelper(Creature owner)
        {
            mOwner = owner;
        }

        /// <summary>
        /// position is where the creature gets to and distance how far that is; direction's length
        /// is how far it wants to go.
        /// </summary>
        public AvoidResult AvoidObstacleOnDirection(Vector3 direction, out Vector3 position, out float distance)
        {
            Vector3 start = mOwner.ThisTransform.position;
            if (TryDirection(start, direction, out position, out distance))
                return AvoidResult.eFree;
            for (float angle = TurnStep; angle <= MaxTurn; angle += TurnStep)
            {
                if (TryDirection(start, Quaternion.Euler(0f, angle, 0f) * direction, out position, out distance)
                    || TryDirection(start, Quaternion.Euler(0f, -angle, 0f) * direction, out position, out distance))
                    return AvoidResult.eAvoided;
            }
            position = start;
            distance = 0f;
            return AvoidResult.eBlocked;
        }

        private bool TryDirection(Vector3 start, Vector3 direction, out Vector3 position, out float distance)
        {
            NavMeshHit hit;
            if (NavMesh.Raycast(start, start + direction, out hit, NavMesh.AllAreas))
            {
                position = hit.position;
                distance = hit.distance;
                return distance >= MinDistance;
            }
            position = start + direction;
            distance = direction.magnitude;
            return true;
        }
    }
}
