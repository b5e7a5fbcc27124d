/*
 * Binds Framework.BehaviorTreeProxyArray to Lua through ToLua, so scripts can set up, enable,
 * disable and query behaviours on a proxy, give them named values and send them named events. Each
 * method entry checks the exact argument count, takes the proxy from slot 1 and an integer from
 * slot 2, and converts the remaining slots by type. It then forwards to the method of the same
 * name and returns how many results it pushed. Any C# exception is turned into a Lua error by
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Framework_BehaviorTreeProxyArrayWrap
{
	/// <summary>
	/// Register declares the Lua class and its entry points; it has to run on the LuaState before
	/// any script touches a proxy.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The class is declared with Common.Scheduler as its Lua base, so members registered for
		// that base are reachable through a proxy too.
		L.BeginClass(typeof(Framework.BehaviorTreeProxyArray), typeof(Common.Scheduler), null);
		L.RegFunction("InitBehaviors", InitBehaviors);
		L.RegFunction("DisableBehavior", DisableBehavior);
		L.RegFunction("SetupBehavior", SetupBehavior);
		L.RegFunction("EnableBehavior", EnableBehavior);
		L.RegFunction("GetBehaviorState", GetBehaviorState);
		L.RegFunction("SetBehaviorValueInt", SetBehaviorValueInt);
		L.RegFunction("SetBehaviorValueBool", SetBehaviorValueBool);
		L.RegFunction("SetBehaviorValueFloat", SetBehaviorValueFloat);
		L.RegFunction("SetBehaviorValueString", SetBehaviorValueString);
		L.RegFunction("SetBehaviorValueTransform", SetBehaviorValueTransform);
		L.RegFunction("SetBehaviorValueVector3", SetBehaviorValueVector3);
		L.RegFunction("SetBehaviorValueXZ", SetBehaviorValueXZ);
		L.RegFunction("SetBehaviorValueStringArray", SetBehaviorValueStringArray);
		L.RegFunction("SendBehaviorEvent", SendBehaviorEvent);
		L.RegFunction("SendBehaviorEventString", SendBehaviorEventString);
		L.RegFunction("SendBehaviorEventVector3", SendBehaviorEventVector3);
		L.RegFunction("SendBehaviorEventStringString", SendBehaviorEventStringString);
		L.RegFunction("SendBehaviorEventStringVector3", SendBehaviorEventStringVector3);
		L.RegFunction("SendBehaviorEventVector3Vector3", SendBehaviorEventVector3Vector3);
		L.RegFunction("SendBehaviorEventStringArray", SendBehaviorEventStringArray);
		L.RegFunction("SetBehaviorValueGameObject", SetBehaviorValueGameObject);
		L.RegFunction("SetBehaviorValue", SetBehaviorValue);
		// Lua's == on two proxies is routed to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		// tostring on a proxy uses ToLua's shared op_ToString, not a wrapper of its own.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitBehaviors(IntPtr L)
	{
		try
		{
			// The count includes the proxy itself, so Lua calls this as proxy:InitBehaviors(n)
			// with a colon; proxy.InitBehaviors(n) passes one argument and fails.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error unless slot 1 holds a BehaviorTreeProxyArray.
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			// Lua numbers arrive as double and the cast truncates toward zero: 2.9 becomes 2 and
			// -1.5 becomes -1. A value outside the int range gives an unspecified result.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitBehaviors(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error, so it reaches the Lua
			// caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableBehavior(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// luaL_checkboolean raises an error when argument 3 is not a Lua boolean, so nil or 0
			// is not read as false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.DisableBehavior(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetupBehavior(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Both integers are truncated the same way: proxy:SetupBehavior(3.7, 1) arrives as (3,
			// 1).
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetupBehavior(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableBehavior(IntPtr L)
	{
		try
		{
			// EnableBehavior takes the integer alone, with no flag like the one DisableBehavior
			// has.
			ToLua.CheckArgsCount(L, 2);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EnableBehavior(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBehaviorState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetBehaviorState(arg0);
			// The state goes back as a Lua integer, the single result this entry reports.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueInt(IntPtr L)
	{
		try
		{
			// Four arguments: the proxy, the integer, the value's name and the value; the setter
			// entries below share this shape with different value types.
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 is the value's name; ToLua.CheckString raises a Lua error when it can't be
			// read as a string.
			string arg1 = ToLua.CheckString(L, 3);
			// The value is truncated like slot 2: 3.9 arrives as 3.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.SetBehaviorValueInt(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// As in DisableBehavior, only a true Lua boolean is accepted here.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.SetBehaviorValueBool(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Narrowing double to float keeps about seven significant digits, so 0.1 arrives as
			// the nearest float, not the exact double.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetBehaviorValueFloat(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Both strings are checked the same way; slot 4 is the value.
			string arg2 = ToLua.CheckString(L, 4);
			obj.SetBehaviorValueString(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// CheckObject<Transform> raises a Lua error when slot 4 holds an object of another
			// type.
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
			obj.SetBehaviorValueTransform(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueVector3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Vector3 is a struct, so the callee receives its own copy of the value.
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			obj.SetBehaviorValueVector3(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueXZ(IntPtr L)
	{
		try
		{
			// Five arguments: the proxy, the integer, the name and two separate numbers for x and
			// z instead of a vector.
			ToLua.CheckArgsCount(L, 5);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// Both coordinates are narrowed to float like SetBehaviorValueFloat's value.
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetBehaviorValueXZ(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueStringArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Slot 4 must convert to a string[]; CheckStringArray raises a Lua error otherwise.
			string[] arg2 = ToLua.CheckStringArray(L, 4);
			obj.SetBehaviorValueStringArray(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBehaviorEvent(IntPtr L)
	{
		try
		{
			// An event with no payload needs only the proxy, the integer and the event name.
			ToLua.CheckArgsCount(L, 3);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SendBehaviorEvent(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBehaviorEventString(IntPtr L)
	{
		try
		{
			// Four arguments: the proxy, the integer, the event name and one string payload.
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.SendBehaviorEventString(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBehaviorEventVector3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The payload is a Vector3 copied from slot 4, as in SetBehaviorValueVector3.
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			obj.SendBehaviorEventVector3(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBehaviorEventStringString(IntPtr L)
	{
		try
		{
			// Five arguments here: the event name and then two string payloads, in the order they
			// are forwarded.
			ToLua.CheckArgsCount(L, 5);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			obj.SendBehaviorEventStringString(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBehaviorEventStringVector3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			// Order matters: slot 4 is read as a string and slot 5 as the Vector3.
			UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			obj.SendBehaviorEventStringVector3(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBehaviorEventVector3Vector3(IntPtr L)
	{
		try
		{
			// Five arguments: the proxy, the integer, the event name and two vectors.
			ToLua.CheckArgsCount(L, 5);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			// Each vector is copied separately from its own slot.
			UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			obj.SendBehaviorEventVector3Vector3(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBehaviorEventStringArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The array payload is converted as in SetBehaviorValueStringArray.
			string[] arg2 = ToLua.CheckStringArray(L, 4);
			obj.SendBehaviorEventStringArray(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValueGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// This entry checks the GameObject type through the non-generic CheckObject with
			// typeof; a value of another type raises a Lua error.
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
			obj.SetBehaviorValueGameObject(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBehaviorValue(IntPtr L)
	{
		try
		{
			// Four arguments, like the typed setters, but the value is left untyped.
			ToLua.CheckArgsCount(L, 4);
			Framework.BehaviorTreeProxyArray obj = (Framework.BehaviorTreeProxyArray)ToLua.CheckObject<Framework.BehaviorTreeProxyArray>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Slot 4 can hold any Lua value; ToVarObject boxes it, so the callee must work out its
			// type itself.
			object arg2 = ToLua.ToVarObject(L, 4);
			obj.SetBehaviorValue(arg0, arg1, arg2);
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
			// Both operands are cast to UnityEngine.Object; an operand that is not one throws
			// InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == for UnityEngine.Object also counts a destroyed object as equal to null,
			// so this is not plain reference equality.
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
