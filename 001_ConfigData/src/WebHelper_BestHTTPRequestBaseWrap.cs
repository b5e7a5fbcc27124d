public class WebHelper_BestHTTPRequestBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WebHelper.BestHTTPRequestBase), typeof(System.Object), null);
		L.EndClass();
	}
}
