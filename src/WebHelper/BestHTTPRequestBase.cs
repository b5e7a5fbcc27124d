namespace WebHelper
{
    /// <summary>
    /// The base of the HTTP requests; Lua reaches it through its binding.
    /// </summary>
    public class BestHTTPRequestBase
    {
    }
}
