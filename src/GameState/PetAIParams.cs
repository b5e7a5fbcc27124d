using ConfigData;

namespace GameState
{
    /// <summary>
    /// The AI settings of a pet or player AI, read from its petaiconfig row.
    /// </summary>
    public class PetAIParams
    {
        private petaiconfig mConfig;

        public PetAIParams(petaiconfig config)
        {
            mConfig = config;
        }

        /// <summary>
        /// The aware range in units; config holds hundredths, so 800 gives 8.
        /// </summary>
        public float Get_awareRange()
        {
            return mConfig.awareRange * 0.01f;
        }
    }
}
