namespace Lua
{
    /// <summary>
    /// The timer calls that Lua makes through its binding.
    /// </summary>
    public static class TimerHelper
    {
    }
}
