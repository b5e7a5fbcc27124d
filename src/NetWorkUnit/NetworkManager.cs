namespace NetWorkUnit
{
    /// <summary>
    /// The game's network entry point; the start hands it the main channel.
    /// </summary>
    public class NetworkManager : NetworkManagerBase
    {
        private static NetworkManager s_instance;

        public static NetworkManager Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new NetworkManager();
                }
                return s_instance;
            }
        }
    }
}
