/*
 * Exposes ApplicationStateController to Lua as a MonoBehaviour subclass with the static
 * ChangeState, equality, tostring and the read-only HasState and CurrentState; each callback
 * forwards to the static member and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

public class ApplicationStateControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ApplicationStateController), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("ChangeState", ChangeState);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("HasState", get_HasState, null);
		L.RegVar("CurrentState", get_CurrentState, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject requires a value of the eApplicationState type and the result is unboxed
			// to the enum; a value of another type raises a Lua error.
			ApplicationStateController.eApplicationState arg0 = (ApplicationStateController.eApplicationState)ToLua.CheckObject(L, 1, typeof(ApplicationStateController.eApplicationState));
			ApplicationStateController.ChangeState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasState(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, ApplicationStateController.HasState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentState(IntPtr L)
	{
		try
		{
			// ToLua.Push boxes the enum, so Lua gets back a value ChangeState accepts; before any
			// ChangeState it is the enum's default, eInstall.
			ToLua.Push(L, ApplicationStateController.CurrentState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
