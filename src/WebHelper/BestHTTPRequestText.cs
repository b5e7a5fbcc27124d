namespace WebHelper
{
    /// <summary>
    /// An HTTP request whose answer is text; Lua reaches it through its binding.
    /// </summary>
    public class BestHTTPRequestText : BestHTTPRequestBase
    {
        public delegate void OnReceivedCallback(string text);

    }
}
