using System.Collections.Generic;
using UnityCommon;

namespace ActionSystem
{
    /// <summary>
    /// The named conditions of the game, made on first request and shared by every caller.
    /// </summary>
    public class ActionEvalManagerGroup : SharedSingletonBehaviour<ActionEvalManagerGroup>
    {
        private Dictionary<string, ActionEvalManager> mManagers = new Dictionary<string, ActionEvalManager>();

        public ActionEvalManager GetEvalManager(string name)
        {
            ActionEvalManager manager;
            if (!mManagers.TryGetValue(name, out manager))
            {
                manager = new ActionEvalManager();
                mManagers.Add(name, manager);
            }
            return manager;
        }
    }
}
