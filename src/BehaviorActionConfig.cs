using ActionSystem;
using ConfigData;
using GameLogic;
using UnityCommon;

/// <summary>
/// Installs behaviour trees on proxies: a behaviour id names its tree in the behaviour table.
/// </summary>
public class BehaviorActionConfig
{
    /// <summary>
    /// An unknown behaviour id or tree name leaves the proxy's tree as it was (the lookup logs).
    /// </summary>
    public void SetupBehavior(BehaviorTreeProxy behavior, int behaviorIndex)
    {
        RawDataDictionary<int, common_behavior_config> table = (RawDataDictionary<int, common_behavior_config>)Singleton<ActionSystemConfig>.Instance().commonBehaviorConfig;
        common_behavior_config config = table.Get(behaviorIndex, true);
        if (config == null || string.IsNullOrEmpty(config.name))
            return;
        behavior.SetCurrentBehavior(config.name);
    }
}
