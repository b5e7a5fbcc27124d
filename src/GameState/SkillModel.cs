using ConfigData;
using UnityCommon;

namespace GameState
{
    /// <summary>
    /// Loads the skill and skill action tables when first created and answers lookups by id.
    /// </summary>
    public class SkillModel : Singleton<SkillModel>
    {
        private RawDataIntDictionary<skillconfig> mSkillConfig;
        private RawDataIntDictionary<skillaction> mSkillAction;

        public SkillModel()
        {
            mSkillConfig = skillconfig.CreateRawDataIntDictionary(null);
            mSkillAction = skillaction.CreateRawDataIntDictionary(null);
        }

        public skillconfig GetSkill(int id, bool required = true)
        {
            return mSkillConfig.Get(id, required);
        }

        public skillaction GetSkillAction(int id, bool required = true)
        {
            return mSkillAction.Get(id, required);
        }
    }
}
