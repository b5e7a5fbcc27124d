/*
 * Binds BestHTTPRequestBase for Lua as a plain System.Object type with a New constructor and
 * __tostring; unlike the component bindings it registers no __eq.
 */
using System;
using LuaInterface;

public class WebHelper_BestHTTPRequestBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WebHelper.BestHTTPRequestBase), typeof(System.Object), null);
		L.RegFunction("New", _CreateWebHelper_BestHTTPRequestBase);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWebHelper_BestHTTPRequestBase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			WebHelper.BestHTTPRequestBase obj = new WebHelper.BestHTTPRequestBase();
			// The new request is pushed as one userdata, hence the return of 1.
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
