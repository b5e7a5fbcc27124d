using ConfigData;
using UnityCommon;

namespace GameState
{
    /// <summary>
    /// Loads the monster and monster type tables when first created and answers lookups by id.
    /// </summary>
    public class MonsterModel : Singleton<MonsterModel>
    {
        private RawDataIntDictionary<monsterconfig> mMonsterConfig;
        private RawDataIntDictionary<monstertype> mMonsterType;

        public MonsterModel()
        {
            mMonsterConfig = monsterconfig.CreateRawDataIntDictionary(null);
            mMonsterType = monstertype.CreateRawDataIntDictionary(null);
        }

        /// <summary>
        /// A monster id with no row falls back to the default row when one is given (0 or more),
        /// as PetModel.GetAIConfig does; -1 means no fallback.
        /// </summary>
        public monsterconfig GetMonster(int id, int defaultid = -1)
        {
            monsterconfig config = mMonsterConfig.Get(id, defaultid < 0);
            if (config == null && defaultid >= 0)
            {
                config = mMonsterConfig.Get(defaultid, true);
            }
            return config;
        }

        public monstertype GetMonsterTypeConfig(int type)
        {
            return mMonsterType.Get(type, true);
        }
    }
}
