namespace Lua
{
    /// <summary>
    /// The UI's loading and window functions, called from Lua. supportToastLog lets a toast show
    /// log lines.
    /// </summary>
    public static class UIManager
    {
        public static bool supportToastLog = false;
    }
}
