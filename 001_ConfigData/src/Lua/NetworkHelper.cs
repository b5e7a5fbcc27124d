namespace Lua
{
    /// <summary>
    /// The network calls that Lua makes through its binding.
    /// </summary>
    public static class NetworkHelper
    {
    }
}
