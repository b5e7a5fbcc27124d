namespace GameState
{
    /// <summary>
    /// Handles of buffs the client makes itself. They count down from -1, so they never meet the
    /// server's handles, which are positive.
    /// </summary>
    public static class BufferControl
    {
        private static long s_lastClientHandle = 0;

        public static long GeneraterClientBufferHandle()
        {
            s_lastClientHandle--;
            return s_lastClientHandle;
        }
    }
}
