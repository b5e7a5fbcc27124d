using GameState;

namespace EntityModule
{
    /// <summary>
    /// A creature's AI settings, from its pet AI config.
    /// </summary>
    public class AIModule
    {
        public PetAIParams mAIConfig;

        public AIModule(ConfigData.petaiconfig config)
        {
            mAIConfig = new PetAIParams(config);
        }
    }
}
