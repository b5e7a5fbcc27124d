using UnityCommon;

namespace ActionSystem
{
    /// <summary>
    /// What Lua reaches of the named conditions: adding a check to a condition by its name.
    /// </summary>
    public static class ActionEvalInterface
    {
        public static void AddCondition(string name, ActionEvalManager.EvalCheck check)
        {
            SharedSingletonBehaviour<ActionEvalManagerGroup>.Instance.GetEvalManager(name).AddCheck(check);
        }
    }
}
