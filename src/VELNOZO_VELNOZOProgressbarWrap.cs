/*
 * Binds VELNOZOProgressbar into tolua under VELNOZOProgressbarBase, exposing three methods plus
 * Lua == and tostring. Each method callback checks the exact argument count, fetches the bar from
 * slot 1 with CheckObject, converts any remaining argument and forwards the call. It returns 0
 * because nothing is pushed back, and exceptions are reported to Lua as errors.
 */
using System;
using VELNOZO;
using LuaInterface;

/// <summary>
/// Exposes VELNOZOProgressbar to Lua. Members not listed here resolve through the
/// VELNOZOProgressbarBase binding.
/// </summary>
public class VELNOZO_VELNOZOProgressbarWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::VELNOZO.VELNOZOProgressbar), typeof(global::VELNOZO.VELNOZOProgressbarBase));
		L.RegFunction("UpdateProgressbar", new LuaCSFunction(VELNOZO_VELNOZOProgressbarWrap.UpdateProgressbar));
		L.RegFunction("SetFullMode", new LuaCSFunction(VELNOZO_VELNOZOProgressbarWrap.SetFullMode));
		L.RegFunction("SetProgressImage", new LuaCSFunction(VELNOZO_VELNOZOProgressbarWrap.SetProgressImage));
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOProgressbarWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateProgressbar(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is allowed, so bar:UpdateProgressbar() passes exactly one slot.
			ToLua.CheckArgsCount(L, 1);
			VELNOZOProgressbar velnoZoProgressbar = (VELNOZOProgressbar)ToLua.CheckObject<VELNOZOProgressbar>(L, 1);
			velnoZoProgressbar.UpdateProgressbar();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFullMode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZOProgressbar velnoZoProgressbar = (VELNOZOProgressbar)ToLua.CheckObject<VELNOZOProgressbar>(L, 1);
			// luaL_checkboolean raises an error unless slot 2 holds an actual boolean; a number or
			// string there is not accepted as true.
			bool bFull = LuaDLL.luaL_checkboolean(L, 2);
			velnoZoProgressbar.SetFullMode(bFull);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetProgressImage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZOProgressbar velnoZoProgressbar = (VELNOZOProgressbar)ToLua.CheckObject<VELNOZOProgressbar>(L, 1);
			// The Sprite is checked with the Type-based CheckObject overload, and a value of
			// another type raises a Lua error.
			UnityEngine.Sprite sprite = (UnityEngine.Sprite)ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			velnoZoProgressbar.SetProgressImage(sprite);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, so comparing a
			// destroyed bar with nil gives true.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
