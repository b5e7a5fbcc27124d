namespace GameState
{
    /// <summary>
    /// A mode known by its name (GameState.Define.GameModeName).
    /// </summary>
    public class GameMode : IGameMode
    {
        private string mModeName;

        public GameMode(string modeName)
        {
            mModeName = modeName;
        }

        public string ModeName
        {
            get { return mModeName; }
        }
    }
}
