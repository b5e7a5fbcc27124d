/*
 * Creatures held in mEntities are shown or hidden by their ground distance to the main player,
 * checked once per interval rather than every frame. Init sets the radius and interval;
 * RemoveAllEntity destroys each held object and empties the dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Entities only this client knows of. Every check interval it shows those within the view
    /// radius of the main player and hides the rest.
    /// </summary>
    public class ClientEntityManager : MonoBehaviour
    {
        public Dictionary<long, Creature> mEntities = new Dictionary<long, Creature>();

        private float mRadius;
        private float mInterval;
        private float mNextCheck;

        public void Init(float radius, float interval)
        {
            mRadius = radius;
            mInterval = interval;
            // Zero makes the first Update after Init check at once.
            mNextCheck = 0f;
        }

        public void RemoveAllEntity()
        {
            foreach (Creature creature in mEntities.Values)
            {
                // Entries whose objects are already destroyed compare equal to null under Unity
                // and are skipped.
                if (creature != null)
                    Destroy(creature.gameObject);
            }
            mEntities.Clear();
        }

        void Update()
        {
            if (Time.time < mNextCheck || !GameState.PlayerAvatarControl.HasPlayer)
                return;
            mNextCheck = Time.time + mInterval;
            Vector3 center = GameState.PlayerAvatarControl.PlayerAvatar.ThisTransform.position;
            // Squared lengths avoid a square root: radius 10 gives 100, so an entity 6 across and
            // 8 along still shows.
            float radiusSqr = mRadius * mRadius;
            foreach (Creature creature in mEntities.Values)
            {
                if (creature == null)
                    continue;
                Vector3 offset = creature.ThisTransform.position - center;
                // Height is dropped, so only ground distance counts.
                offset.y = 0f;
                creature.gameObject.SetActive(offset.sqrMagnitude <= radiusSqr);
            }
        }
    }
}
