public class WebHelper_BestHTTPRequestTextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WebHelper.BestHTTPRequestText), typeof(WebHelper.BestHTTPRequestBase), null);
		L.EndClass();
	}
}
