/*
 * Makes Framework.GameInterface usable from Lua through ToLua. Register declares the type with a
 * constructor, a string conversion and two static calls. Each callback checks its Lua arguments,
 * calls straight into the C# type and returns how many results it left on the Lua stack.
 */
using System;
using LuaInterface;

public class Framework_GameInterfaceWrap
{
	public static void Register(LuaState L)
	{
		// Declares the Lua class for Framework.GameInterface with System.Object as its base.
		L.BeginClass(typeof(Framework.GameInterface), typeof(System.Object), null);
		L.RegFunction("SendPlayerNotify", SendPlayerNotify);
		L.RegFunction("DoLoadScene", DoLoadScene);
		// Lua's New() maps to the constructor callback below, which is why the callback's name
		// differs from its Lua key.
		L.RegFunction("New", _CreateFramework_GameInterface);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFramework_GameInterface(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameInterface obj = new Framework.GameInterface();
			ToLua.PushObject(L, obj);
			// One value, the new object, is left on the stack, so the count returned is 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendPlayerNotify(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Framework.GameInterface.SendPlayerNotify(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLoadScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameInterface.DoLoadScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
