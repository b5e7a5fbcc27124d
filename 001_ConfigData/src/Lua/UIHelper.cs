namespace Lua
{
    /// <summary>
    /// The UI calls that Lua makes through its binding.
    /// </summary>
    public static class UIHelper
    {
    }
}
