/*
 * Binds BestHTTPRequestText for Lua with BestHTTPRequestBase as its base type, adding a
 * zero-argument New and __tostring.
 */
using System;
using LuaInterface;

public class WebHelper_BestHTTPRequestTextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WebHelper.BestHTTPRequestText), typeof(WebHelper.BestHTTPRequestBase), null);
		L.RegFunction("New", _CreateWebHelper_BestHTTPRequestText);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWebHelper_BestHTTPRequestText(IntPtr L)
	{
		try
		{
			// Calling New with any argument raises a Lua error through the catch below; the
			// created object is pushed as the single result.
			ToLua.CheckArgsCount(L, 0);
			WebHelper.BestHTTPRequestText obj = new WebHelper.BestHTTPRequestText();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
