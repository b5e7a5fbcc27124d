namespace Framework
{
    /// <summary>
    /// The map's event controls (ground run effects, fog, camera, ambient sound), which Lua makes
    /// through this class's wrap. MapLoader resets their effect configs when a map's grid is set
    /// up. The controls and the wrap are not in the build, so a reset has none to reset yet.
    /// </summary>
    public class MapEventInterface
    {
        private static readonly MapEventInterface s_instance = new MapEventInterface();

        public static MapEventInterface Instance
        {
            get { return s_instance; }
        }

        public void ResetAllEffectConfig()
        {
        }
    }
}
