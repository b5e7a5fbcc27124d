/*
 * Exposes the UIWorldMapItem UI component to Lua through ToLua. Register declares the class with
 * SingleItem as its base and binds two methods, an equality metamethod, a tostring metamethod and
 * five fields as getter/setter pairs. Each callback reads its arguments from the Lua stack, with
 * slot 1 holding the instance. It then calls into the C# object and returns how many values it
 * pushed back. Exceptions are caught and handed to toluaL_exception, which raises them as Lua
 * errors instead of letting them escape into the native Lua runtime.
 */
using System;
using LuaInterface;

public class VELNOZO_UIMapSystem_UIWorldMapItemWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call up to EndClass attaches to this class, so the
		// BeginClass/EndClass pair must stay around all of them.
		L.BeginClass(typeof(VELNOZO.UIMapSystem.UIWorldMapItem), typeof(VELNOZO.UIMapSystem.SingleItem), null);
		L.RegFunction("UpdateView", UpdateView);
		L.RegFunction("ShowArrowObj", ShowArrowObj);
		// Lua's == on two instances routes here rather than comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field gets a getter and a setter callback; a null setter would make the field
		// read-only from Lua.
		L.RegVar("lockTxt", get_lockTxt, set_lockTxt);
		L.RegVar("spliterObj", get_spliterObj, set_spliterObj);
		L.RegVar("arrowObj", get_arrowObj, set_arrowObj);
		L.RegVar("arrowValue", get_arrowValue, set_arrowValue);
		L.RegVar("arrowTime", get_arrowTime, set_arrowTime);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateView(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so 3 means the object plus two string
			// arguments; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)ToLua.CheckObject<VELNOZO.UIMapSystem.UIWorldMapItem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// UpdateView returns nothing, so the wrapper pushes no result and returns 0.
			obj.UpdateView(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowArrowObj(IntPtr L)
	{
		try
		{
			// Two stack values are expected: the instance and one boolean, which luaL_checkboolean
			// rejects if it is not a boolean.
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)ToLua.CheckObject<VELNOZO.UIMapSystem.UIWorldMapItem>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowArrowObj(arg0);
			return 0;
		}
		catch(Exception e)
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
			// ToObject does no type check, so a non-UnityEngine.Object operand fails at this cast
			// and is reported through the catch block.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed object
			// compares equal to nil here even though its wrapper still exists.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockTxt(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on; when it is null, the error is
		// reported as indexing a nil value.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			UnityEngine.UI.Text ret = obj.lockTxt;
			// Text goes through the general Push because the pushed object may be a subclass of
			// Text.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockTxt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spliterObj(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			UnityEngine.GameObject ret = obj.spliterObj;
			// GameObject is a sealed class, so PushSealed can use its type directly without
			// checking for a more derived type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spliterObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowObj(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			UnityEngine.GameObject ret = obj.arrowObj;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			System.Single ret = obj.arrowValue;
			// The float is widened to a Lua number, so a Lua script sees the stored
			// single-precision value exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			System.Single ret = obj.arrowTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lockTxt(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			// CheckObject raises a Lua error if the value is not a Text, so the field never
			// receives another component type.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.lockTxt = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockTxt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spliterObj(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			// This uses the non-generic CheckObject with an explicit type, giving the same type
			// check as the generic form.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.spliterObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spliterObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowObj(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.arrowObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			// The Lua number is narrowed to float, so a value such as 0.1 is stored as the nearest
			// float and may read back slightly different.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.arrowValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIWorldMapItem obj = (VELNOZO.UIMapSystem.UIWorldMapItem)o;
			// This is the same narrowing as arrowValue, and luaL_checknumber raises a Lua error if
			// the argument is not a number.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.arrowTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowTime on a nil value");
		}
	}
}
