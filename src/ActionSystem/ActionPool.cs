using System.Collections.Generic;
using ConfigData;

namespace ActionSystem
{
    /// <summary>
    /// The run time of each behaviour set up so far, in seconds, until the cache is cleared.
    /// </summary>
    public class ActionPool
    {
        private Dictionary<int, float> mDurations = new Dictionary<int, float>();

        public float GetDuration(common_behavior_config behavior)
        {
            float duration;
            if (!mDurations.TryGetValue(behavior.id, out duration))
            {
                duration = behavior.time * 0.001f;
                mDurations.Add(behavior.id, duration);
            }
            return duration;
        }

        public void ClearCache()
        {
            mDurations.Clear();
        }
    }
}
