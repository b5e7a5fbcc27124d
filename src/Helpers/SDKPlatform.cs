namespace Helpers
{
    /// <summary>
    /// The platform SDK's face to Lua, which LuaBinder registers; the C# side holds nothing this
    /// code calls.
    /// </summary>
    public class SDKPlatform
    {
    }
}
