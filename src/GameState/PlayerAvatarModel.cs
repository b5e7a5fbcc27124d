using ConfigData;
using UnityCommon;

namespace GameState
{
    /// <summary>
    /// The main player's handle and the per-job avatar defaults: the actor init row and the
    /// billboard height over each mount model.
    /// </summary>
    public class PlayerAvatarModel : Singleton<PlayerAvatarModel>
    {
        private RawDataIntDictionary<actorinitconfig> mActorInitConfig;
        private RawDataIntDictionary<mountoffsetconfig> mMountOffsetConfig;

        // Set when the main player is known (PlayerAvatarControl), 0 before.
        public long PlayerHandle;

        public PlayerAvatarModel()
        {
            mActorInitConfig = actorinitconfig.CreateRawDataIntDictionary(null);
            mMountOffsetConfig = mountoffsetconfig.CreateRawDataIntDictionary(null);
        }

        public actorinitconfig GetAvatarDefault(int job)
        {
            return mActorInitConfig.Get(job, true);
        }

        /// <summary>
        /// The row of the model holds one offset per job, job 1 first. A model with no row uses row
        /// 0; a job past the list uses the last entry.
        /// </summary>
        public float GetAdBoardOffset(int modelId, int job)
        {
            mountoffsetconfig config = mMountOffsetConfig.Get(modelId, false);
            if (config == null)
                config = mMountOffsetConfig.Get(0, true);
            if (config == null || config.adBoardOffset == null || config.adBoardOffset.Count == 0)
                return 0f;
            int index = job - 1;
            if (index < 0)
                index = 0;
            if (index >= config.adBoardOffset.Count)
                index = config.adBoardOffset.Count - 1;
            return config.adBoardOffset[index];
        }
    }
}
