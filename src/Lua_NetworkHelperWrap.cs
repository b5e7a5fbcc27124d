/*
 * Exposes Lua.NetworkHelper to Lua as NetworkHelper, with Connect and Close. Connect needs exactly
 * five arguments and Close needs none, and neither pushes a result.
 */
using LuaInterface;

public class Lua_NetworkHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("NetworkHelper");
		L.RegFunction("Connect", new LuaInterface.LuaCSFunction(Connect));
		L.RegFunction("Close", new LuaInterface.LuaCSFunction(Close));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Connect(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			string arg0 = ToLua.CheckString(L, 1);
			// The number at position 2 is cut to an int, so any fraction is dropped.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Positions 3 to 5 are converted by CheckDelegate into the communicate, error and
			// timeout delegate types, in that order. This lets Lua functions serve as the socket
			// callbacks.
			NetWorkUnit.NetworkManagerBase.OnSocketCommunicateDelegate arg2 = (NetWorkUnit.NetworkManagerBase.OnSocketCommunicateDelegate)ToLua.CheckDelegate<NetWorkUnit.NetworkManagerBase.OnSocketCommunicateDelegate>(L, 3);
			NetWorkUnit.NetworkManagerBase.OnSocketErrorEventDelegate arg3 = (NetWorkUnit.NetworkManagerBase.OnSocketErrorEventDelegate)ToLua.CheckDelegate<NetWorkUnit.NetworkManagerBase.OnSocketErrorEventDelegate>(L, 4);
			NetWorkUnit.NetworkManagerBase.OnSocketTimeoutDelegate arg4 = (NetWorkUnit.NetworkManagerBase.OnSocketTimeoutDelegate)ToLua.CheckDelegate<NetWorkUnit.NetworkManagerBase.OnSocketTimeoutDelegate>(L, 5);
			Lua.NetworkHelper.Connect(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (System.Exception e)
		{
			// A failure inside the connect call itself reaches Lua as an error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Close(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Lua.NetworkHelper.Close();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
