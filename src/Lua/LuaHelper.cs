namespace Lua
{
    /// <summary>
    /// Helpers that Lua calls through its binding.
    /// </summary>
    public static class LuaHelper
    {
    }
}
