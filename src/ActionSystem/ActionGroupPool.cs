using System.Collections.Generic;
using ConfigData;

namespace ActionSystem
{
    /// <summary>
    /// The behaviours set up on managers so far, by id, until the cache is cleared.
    /// </summary>
    public class ActionGroupPool
    {
        private Dictionary<int, common_behavior_config> mGroups = new Dictionary<int, common_behavior_config>();

        public void Put(common_behavior_config behavior)
        {
            mGroups[behavior.id] = behavior;
        }

        public void ClearCache()
        {
            mGroups.Clear();
        }
    }
}
