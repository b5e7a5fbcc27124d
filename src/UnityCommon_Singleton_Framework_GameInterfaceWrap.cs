/// <summary>
/// Exposes UnityCommon.Singleton&lt;Framework.GameInterface&gt; to Lua: Register declares the Lua
/// class and binds its functions, and each callback reads arguments from the Lua stack, calls the
/// C# side and returns how many results it pushed. Any C# exception is passed to toluaL_exception
/// so it surfaces as a Lua error.
/// </summary>
public class UnityCommon_Singleton_Framework_GameInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered under the name Singleton_Framework_GameInterface with
		// System.Object as its base.
		L.BeginClass(typeof(UnityCommon.Singleton<Framework.GameInterface>), typeof(System.Object), "Singleton_Framework_GameInterface");
		L.RegFunction("Instance", Instance);
		L.RegFunction("Release", Release);
		L.RegFunction("New", _CreateUnityCommon_Singleton_Framework_GameInterface);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityCommon_Singleton_Framework_GameInterface(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; any argument raises a Lua error.
			if (count == 0)
			{
				UnityCommon.Singleton<Framework.GameInterface> obj = new UnityCommon.Singleton<Framework.GameInterface>();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityCommon.Singleton<Framework.GameInterface>.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Instance(System.IntPtr L)
	{
		try
		{
			// Any argument makes the call fail; on success it returns 1 for the pushed instance.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.GameInterface o = UnityCommon.Singleton<Framework.GameInterface>.Instance();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityCommon.Singleton<Framework.GameInterface>.Release();
			// Nothing is pushed, so zero results go back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
