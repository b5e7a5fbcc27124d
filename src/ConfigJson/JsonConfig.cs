namespace ConfigJson
{
    /// <summary>
    /// A JSON config table; Lua reaches it through its binding.
    /// </summary>
    public class JsonConfig
    {
    }
}
