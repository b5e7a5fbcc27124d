/*
 * Exposes GameLogic.SceneObject to Lua scripts through ToLua. Each static callback reads its
 * arguments from the Lua stack behind L, calls the matching SceneObject member, pushes any result,
 * and returns how many values it pushed. Method wrappers expect the object itself in stack slot 1,
 * as a Lua colon call passes it. Property accessors read slot 1 as the object and, for setters,
 * slot 2 as the new value. Register binds every callback to a Lua name between BeginClass and
 * EndClass, so the whole table is built in one pass when the LuaState is set up.
 */
using System;
using LuaInterface;

public class GameLogic_SceneObjectWrap
{
	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled builds need before a managed method can be handed to Lua as a C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StateIsMoving(IntPtr L)
	{
		try
		{
			// The count includes the object itself, so obj:StateIsMoving() from Lua passes exactly
			// 1, and any extra argument fails here before the object is touched.
			ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			bool o = obj.StateIsMoving();
			// The result is left on the Lua stack, and returning 1 tells Lua that one value was
			// pushed.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception thrown in the try block, including a failed argument check, is passed
			// to toluaL_exception, and the callback returns whatever that call returns instead of
			// letting the exception cross into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitWithAttr(IntPtr L)
	{
		try
		{
			// Two slots: the object in slot 1 and the entity_attr in slot 2, which CheckObject
			// rejects if it is of another type.
			ToLua.CheckArgsCount(L, 2);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			NetWorkUnit.entity_attr arg0 = (NetWorkUnit.entity_attr)ToLua.CheckObject<NetWorkUnit.entity_attr>(L, 2);
			obj.InitWithAttr(arg0);
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitComponents(IntPtr L)
	{
		try
		{
			// Four slots: the object, one number and two booleans, read in that order and
			// forwarded positionally to InitComponents.
			ToLua.CheckArgsCount(L, 4);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			// Lua numbers arrive as doubles, and the int cast truncates toward zero, so 3.9
			// becomes 3 and -3.9 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.InitComponents(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			obj.InitProperty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			obj.InitVisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitAIProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			obj.InitAIProperty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCampValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			// The camp value goes through the same double-to-int truncation, so a fractional value
			// from Lua is silently cut down.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCampValue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitCampOfType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			obj.InitCampOfType();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitShadow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			obj.InitFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enable_DropObjectCollector(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			// luaL_checkboolean raises an error for a non-boolean in slot 2 rather than applying
			// Lua truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Enable_DropObjectCollector(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartTimer(IntPtr L)
	{
		try
		{
			// Four slots: the object, a float, an unsigned number and a callback, passed to
			// StartTimer in that order.
			ToLua.CheckArgsCount(L, 4);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			// CheckDelegate turns the Lua function in slot 4 into a TimeDelegate that C# can later
			// invoke.
			Common.TimerComponent.TimeDelegate arg2 = (Common.TimerComponent.TimeDelegate)ToLua.CheckDelegate<Common.TimerComponent.TimeDelegate>(L, 4);
			uint o = obj.StartTimer(arg0, arg1, arg2);
			// The uint result is pushed as a Lua number, and StopTimer reads its argument back
			// through a uint cast.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.StopTimer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllTimers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneObject obj = (GameLogic.SceneObject)ToLua.CheckObject<GameLogic.SceneObject>(L, 1);
			obj.StopAllTimers();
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
			// ToObject is used instead of CheckObject, so either operand may be nil or any object.
			// The cast to UnityEngine.Object selects Unity's overloaded ==, which also counts a
			// destroyed object as equal to null.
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
	static int get_ThisTransform(IntPtr L)
	{
		// obj is declared outside the try block so the catch can pass whatever was read from slot
		// 1 to toluaL_exception along with the nil-value message.
		object obj = null;

		try
		{
			// Slot 1 is read without a type check. A wrong type fails at the cast, and a nil
			// object fails on the member access. Both failures land in the catch below.
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			UnityEngine.Transform ret = o.ThisTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ThisTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTimerObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			Common.TimerComponent ret = o.mTimerObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTimerObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelRoot(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			UnityEngine.Transform ret = o.ModelRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ModelRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasActor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			bool ret = o.hasActor;
			// A bool goes out as a Lua boolean, not as a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EntityAttr(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			NetWorkUnit.entity_attr ret = o.EntityAttr;
			// PushObject pushes the entity_attr as a general object, unlike the Push overloads the
			// other getters use for Unity types.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EntityAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodyTransform(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			UnityEngine.Transform ret = o.BodyTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BodyTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Handle(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			long ret = o.Handle;
			// tolua_pushint64 keeps all 64 bits of the handle. A plain Lua number is a double and
			// would lose precision for handles above 2^53.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Handle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StringHandle(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			string ret = o.StringHandle;
			// The string is converted into a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StringHandle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EntityName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			string ret = o.EntityName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EntityName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BillBoardPosition(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			UnityEngine.Vector3 ret = o.BillBoardPosition;
			// The Vector3 goes through ToLua.Push, which has a dedicated Vector3 overload.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BillBoardPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FloatingTextPosition(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			UnityEngine.Vector3 ret = o.FloatingTextPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FloatingTextPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsKilled(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			bool ret = o.IsKilled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsKilled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ThisTransform(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			// The new value comes from slot 2 and must be a Transform. Otherwise CheckObject
			// throws before the field is assigned.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			o.ThisTransform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ThisTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTimerObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			// Same pattern as the ThisTransform setter: the replacement TimerComponent from slot 2
			// is type-checked before the assignment.
			Common.TimerComponent arg0 = (Common.TimerComponent)ToLua.CheckObject<Common.TimerComponent>(L, 2);
			o.mTimerObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTimerObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EntityName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.SceneObject o = (GameLogic.SceneObject)obj;
			// CheckString requires a string in slot 2 before EntityName is replaced.
			string arg0 = ToLua.CheckString(L, 2);
			o.EntityName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EntityName on a nil value");
		}
	}

	/// <summary>
	/// Builds the Lua class table for SceneObject. Functions and properties declared between
	/// BeginClass and EndClass become members of that table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets Lua lookups that miss on SceneObject fall
		// through to the MonoBehaviour binding.
		L.BeginClass(typeof(GameLogic.SceneObject), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("StateIsMoving", StateIsMoving);
		L.RegFunction("InitWithAttr", InitWithAttr);
		L.RegFunction("InitComponents", InitComponents);
		L.RegFunction("InitProperty", InitProperty);
		L.RegFunction("InitVisible", InitVisible);
		L.RegFunction("InitAIProperty", InitAIProperty);
		L.RegFunction("SetCampValue", SetCampValue);
		L.RegFunction("InitCampOfType", InitCampOfType);
		L.RegFunction("InitShadow", InitShadow);
		L.RegFunction("InitFinish", InitFinish);
		L.RegFunction("Enable_DropObjectCollector", Enable_DropObjectCollector);
		L.RegFunction("StartTimer", StartTimer);
		L.RegFunction("StopTimer", StopTimer);
		L.RegFunction("StopAllTimers", StopAllTimers);
		// Binding op_Equality to __eq makes the == operator in Lua use the UnityEngine.Object
		// comparison above.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared ToLua.op_ToString, so tostring(obj) in Lua has no
		// SceneObject-specific callback here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter. Here ThisTransform is both readable and writable
		// from Lua.
		L.RegVar("ThisTransform", get_ThisTransform, set_ThisTransform);
		L.RegVar("mTimerObject", get_mTimerObject, set_mTimerObject);
		// A null setter registers the property as read-only from Lua, as it is for every entry
		// that passes null.
		L.RegVar("ModelRoot", get_ModelRoot, null);
		L.RegVar("hasActor", get_hasActor, null);
		L.RegVar("EntityAttr", get_EntityAttr, null);
		L.RegVar("BodyTransform", get_BodyTransform, null);
		L.RegVar("Handle", get_Handle, null);
		L.RegVar("StringHandle", get_StringHandle, null);
		// EntityName is one of the three properties with a setter, along with ThisTransform and
		// mTimerObject.
		L.RegVar("EntityName", get_EntityName, set_EntityName);
		L.RegVar("BillBoardPosition", get_BillBoardPosition, null);
		L.RegVar("FloatingTextPosition", get_FloatingTextPosition, null);
		L.RegVar("IsKilled", get_IsKilled, null);
		// EndClass closes the class table opened by BeginClass. Any registration after it would no
		// longer belong to SceneObject.
		L.EndClass();
	}
}
