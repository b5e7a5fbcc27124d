/*
 * Exposes Common.Scheduler to Lua as a class deriving from MonoBehaviour, with AddDelayCallback
 * plus equality and tostring metamethods.
 */
using System;
using LuaInterface;

public class Common_SchedulerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Common.Scheduler), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AddDelayCallback", AddDelayCallback);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDelayCallback(IntPtr L)
	{
		try
		{
			// It takes three arguments because a method call passes the scheduler itself first,
			// then the delay in seconds and the callback.
			ToLua.CheckArgsCount(L, 3);
			Common.Scheduler obj = (Common.Scheduler)ToLua.CheckObject<Common.Scheduler>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// CheckDelegate turns the Lua function in slot 3 into an OnTimeEvent delegate.
			Common.Scheduler.OnTimeEvent arg1 = (Common.Scheduler.OnTimeEvent)ToLua.CheckDelegate<Common.Scheduler.OnTimeEvent>(L, 3);
			obj.AddDelayCallback(arg0, arg1);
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
			// Comparing as UnityEngine.Object uses Unity's equality, so a destroyed scheduler
			// equals nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
