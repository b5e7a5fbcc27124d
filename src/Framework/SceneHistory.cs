using System.Collections.Generic;
using GameLogic;

namespace Framework
{
    /// <summary>
    /// The entities of the current scene, from their creation until they are recorded as gone,
    /// asked for the ones a skill action lately hit (their LastSkillUseOnMe, kept for a second).
    /// </summary>
    public class SceneHistory
    {
        private static readonly SceneHistory s_instance = new SceneHistory();

        public static SceneHistory Instance
        {
            get { return s_instance; }
        }

        private readonly Dictionary<long, Creature> mEntities = new Dictionary<long, Creature>();
        private readonly List<long> mTargets = new List<long>();

        public void OnEntityCreated(Creature obj)
        {
            mEntities[obj.Handle] = obj;
        }

        public void RecordEntity(Creature obj)
        {
            Creature known;
            if (mEntities.TryGetValue(obj.Handle, out known) && known == obj)
            {
                mEntities.Remove(obj.Handle);
            }
        }

        public void CleanupHistory()
        {
            mEntities.Clear();
            mTargets.Clear();
        }

        /// <summary>
        /// Null when none. The list is reused by the next call.
        /// </summary>
        public List<long> GetSkillUseHistoryTargets(long srcHandle, int skillID, int actionID)
        {
            mTargets.Clear();
            foreach (var pair in mEntities)
            {
                if (pair.Value == null)
                {
                    continue;
                }
                SkillRecord record = pair.Value.LastSkillUseOnMe;
                if (record != null && record.srcHandle == srcHandle && record.skillID == skillID && record.actionID == actionID)
                {
                    mTargets.Add(pair.Key);
                }
            }
            return mTargets.Count == 0 ? null : mTargets;
        }
    }
}
