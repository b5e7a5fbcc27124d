using GameState;

namespace GameLogic
{
    /// <summary>
    /// One of the local player's pets: friendly, in the player's team, driven by its AI config and
    /// placed in the player's formation.
    /// </summary>
    public class PlayerPet : Pet
    {
        public int AIConfigID = -1;

        /// <summary>
        /// The formation slot the pet was registered with (PetInterface).
        /// </summary>
        public int FormationID;

        /// <summary>
        /// Config holds milliseconds.
        /// </summary>
        public override float AttackSpeed
        {
            get { return attribute == null ? 0f : attribute.attackSpeed * 0.001f; }
        }

        /// <summary>
        /// Builds the AI module from the pet AI config AIConfigID.
        /// </summary>
        public void SetupAIParams()
        {
            ConfigData.petaiconfig conf = UnityCommon.Singleton<PetModel>.Instance().GetAIConfig(AIConfigID, 0);
            mAIModule = new EntityModule.AIModule(conf);
        }

        public override void InitAIProperty()
        {
            base.InitAIProperty();
            _mCampValue = ConfigData.EntityDefines.CampPlayerFriendlyValue;
            _mTeamID = 1;
        }

        /// <summary>
        /// Made on the first StartAI: one manager whose states Lua names.
        /// </summary>
        protected override void InitAIState()
        {
            mAIState = gameObject.AddComponent<GameState.AI.AIStateManagerBehavior>();
            mAIState.AddManager(new GameState.AI.AIPetStateHook());
            mAIState.InitAI(this);
            mHasAIState = true;
        }
    }
}
