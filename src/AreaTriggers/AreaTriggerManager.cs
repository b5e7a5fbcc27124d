using System.Collections.Generic;
using UnityEngine;

namespace AreaTriggers
{
    /// <summary>
    /// Holds the client-side trigger objects of the current scene (loaded with the scene's data),
    /// under its own object, until the next scene clears them.
    /// </summary>
    public class AreaTriggerManager : MonoBehaviour
    {
        private List<GameObject> mTriggers = new List<GameObject>();

        /// <summary>
        /// Makes the manager ready for the new scene's triggers.
        /// </summary>
        public void Init()
        {
            gameObject.SetActive(true);
        }

        public void AddTrigger(GameObject trigger)
        {
            trigger.transform.SetParent(transform, true);
            mTriggers.Add(trigger);
        }

        public void ClearTrigger()
        {
            for (int i = 0; i < mTriggers.Count; i++)
            {
                if (mTriggers[i] != null)
                    Destroy(mTriggers[i]);
            }
            mTriggers.Clear();
        }
    }
}
