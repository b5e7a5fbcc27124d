namespace Lua
{
    /// <summary>
    /// Casts that Lua makes through its binding.
    /// </summary>
    public static class CastHelper
    {
    }
}
