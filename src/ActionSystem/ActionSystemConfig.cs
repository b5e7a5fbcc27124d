using ConfigData;
using UnityCommon;

namespace ActionSystem
{
    /// <summary>
    /// The behaviour table the action managers run, and the setup of a manager from one row.
    /// </summary>
    public class ActionSystemConfig : Singleton<ActionSystemConfig>
    {
        private RawDataIntDictionary<common_behavior_config> mCommonBehaviorConfig;

        public ActionSystemConfig()
        {
            mCommonBehaviorConfig = common_behavior_config.CreateRawDataIntDictionary(null);
        }

        public IRawDataCollection commonBehaviorConfig
        {
            get { return mCommonBehaviorConfig; }
        }

        /// <summary>
        /// Installs the behaviour on the manager; it starts with EnableAction. The group pool keeps
        /// the row and the action pool its time in seconds (the row holds milliseconds).
        /// </summary>
        public static void SetupCommon(ActionManager manager, common_behavior_config behavior)
        {
            Singleton<ActionGroupPool>.Instance().Put(behavior);
            manager.Setup(behavior, Singleton<ActionPool>.Instance().GetDuration(behavior));
        }
    }
}
