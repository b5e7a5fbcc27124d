/*
 * Exposes the TouchEvent MonoBehaviour to Lua scripts through ToLua. Register builds the Lua class
 * table from static callbacks: two instance methods, equality and tostring metamethods, field
 * accessors, and a constructor for the TouchEventListener delegate type. Every callback reads the
 * TouchEvent receiver from stack slot 1 and any argument from slot 2, calls or assigns the C#
 * member, and returns how many values it pushed back to Lua. Each callback catches every exception
 * and hands it to toluaL_exception, so failures reach the script as Lua errors instead of escaping
 * the native callback.
 */
using System;
using LuaInterface;

public class TouchEventWrap
{
	public static void Register(LuaState L)
	{
		// All registrations in this method sit between BeginClass and EndClass so they land on the
		// TouchEvent class, which is declared with MonoBehaviour as its base.
		L.BeginClass(typeof(TouchEvent), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("ClickInvoke", ClickInvoke);
		// Equality goes through op_Equality below, so Lua comparisons of two TouchEvents use
		// Unity's object equality rather than raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so these fields are both readable and writable
		// as Lua properties.
		L.RegVar("OnLongClick", get_OnLongClick, set_OnLongClick);
		L.RegVar("OnUp", get_OnUp, set_OnUp);
		L.RegVar("OnClickListen", get_OnClickListen, set_OnClickListen);
		L.RegVar("OnLongKeyListen", get_OnLongKeyListen, set_OnLongKeyListen);
		L.RegVar("OnPressDown", get_OnPressDown, set_OnPressDown);
		L.RegVar("OnPressUp", get_OnPressUp, set_OnPressUp);
		L.RegVar("OnTouchListener", get_OnTouchListener, set_OnTouchListener);
		L.RegVar("doAction", get_doAction, set_doAction);
		L.RegVar("LongKeyOfTime", get_LongKeyOfTime, set_LongKeyOfTime);
		// A null setter makes phase, start and position read-only from Lua.
		L.RegVar("phase", get_phase, null);
		L.RegVar("start", get_start, null);
		L.RegVar("position", get_position, null);
		// Registered as a function, so Lua can call TouchEventListener(f) or TouchEventListener(f,
		// t) to build a delegate of that type.
		L.RegFunction("TouchEventListener", TouchEvent_TouchEventListener);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required, the receiver and a PointerEventData; any other
			// count or a wrong type in either slot raises a Lua error before OnPointerDown runs.
			ToLua.CheckArgsCount(L, 2);
			TouchEvent touchEvent = (TouchEvent)ToLua.CheckObject<TouchEvent>(L, 1);
			UnityEngine.EventSystems.PointerEventData pointerEventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			touchEvent.OnPointerDown(pointerEventData);
			// Zero means nothing is pushed back, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error, and the value toluaL_exception gives back
			// is returned unchanged as the result count.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClickInvoke(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is allowed, which matches a colon call such as te:ClickInvoke().
			ToLua.CheckArgsCount(L, 1);
			TouchEvent touchEvent = (TouchEvent)ToLua.CheckObject<TouchEvent>(L, 1);
			touchEvent.ClickInvoke();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; the cast to UnityEngine.Object selects Unity's
			// overloaded ==, which also treats a destroyed object as equal to null. A value that
			// is not a UnityEngine.Object throws InvalidCastException and is reported through the
			// catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean is left on the stack as the comparison result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnLongClick(IntPtr L)
	{
		// The receiver is declared outside the try so the catch can pass it, together with a
		// nil-index message, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If the receiver is null, reading the field throws NullReferenceException, which the
			// catch reports with the nil-index message.
			TouchEvent touchEvent = (TouchEvent)obj;
			UnityEngine.Events.UnityEvent onLongClick = touchEvent.OnLongClick;
			// The UnityEvent is pushed as a reference, so listeners added from Lua go onto the
			// component's own event object.
			ToLua.PushObject(L, onLongClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClick on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			UnityEngine.Events.UnityEvent onUp = touchEvent.OnUp;
			ToLua.PushObject(L, onUp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnUp on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnClickListen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			Action<UnityEngine.GameObject> onClickListen = touchEvent.OnClickListen;
			// Unlike UnityEvent, Action delegates go through the Push overload for delegates.
			ToLua.Push(L, onClickListen);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnClickListen on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnLongKeyListen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			Action<UnityEngine.GameObject> onLongKeyListen = touchEvent.OnLongKeyListen;
			ToLua.Push(L, onLongKeyListen);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongKeyListen on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnPressDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			Action<UnityEngine.GameObject> onPressDown = touchEvent.OnPressDown;
			ToLua.Push(L, onPressDown);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnPressDown on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnPressUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			Action<UnityEngine.GameObject> onPressUp = touchEvent.OnPressUp;
			ToLua.Push(L, onPressUp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnPressUp on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnTouchListener(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			// TouchEventListener is a delegate type nested in TouchEvent, and it is the same type
			// built by TouchEvent_TouchEventListener below.
			TouchEvent.TouchEventListener onTouchListener = touchEvent.OnTouchListener;
			ToLua.Push(L, onTouchListener);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnTouchListener on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_doAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			bool doAction = touchEvent.doAction;
			LuaDLL.lua_pushboolean(L, doAction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doAction on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_LongKeyOfTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			float longKeyOfTime = touchEvent.LongKeyOfTime;
			// The float is widened to double because lua_pushnumber takes a double.
			LuaDLL.lua_pushnumber(L, (double)longKeyOfTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LongKeyOfTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_phase(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			UnityEngine.TouchPhase phase = touchEvent.phase;
			// Boxing to Enum selects ToLua's enum overload of Push.
			ToLua.Push(L, (Enum)phase);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index phase on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_start(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			UnityEngine.Vector2 start = touchEvent.start;
			// Vector2 goes through ToLua's Vector2 overload of Push.
			ToLua.Push(L, start);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index start on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_position(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			UnityEngine.Vector2 position = touchEvent.position;
			ToLua.Push(L, position);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnLongClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			// Slot 2 must hold a UnityEvent; assigning it replaces the whole event object, so
			// listeners attached to the previous object are no longer reached through this field.
			UnityEngine.Events.UnityEvent onLongClick = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
			touchEvent.OnLongClick = onLongClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongClick on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			UnityEngine.Events.UnityEvent onUp = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
			touchEvent.OnUp = onUp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnUp on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnClickListen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			// CheckDelegate converts the Lua value in slot 2 to Action<GameObject>. The assignment
			// replaces the handler held by this field instead of adding to it.
			Action<UnityEngine.GameObject> onClickListen = (Action<UnityEngine.GameObject>)ToLua.CheckDelegate<Action<UnityEngine.GameObject>>(L, 2);
			touchEvent.OnClickListen = onClickListen;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnClickListen on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnLongKeyListen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			Action<UnityEngine.GameObject> onLongKeyListen = (Action<UnityEngine.GameObject>)ToLua.CheckDelegate<Action<UnityEngine.GameObject>>(L, 2);
			touchEvent.OnLongKeyListen = onLongKeyListen;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnLongKeyListen on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnPressDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			Action<UnityEngine.GameObject> onPressDown = (Action<UnityEngine.GameObject>)ToLua.CheckDelegate<Action<UnityEngine.GameObject>>(L, 2);
			touchEvent.OnPressDown = onPressDown;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnPressDown on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnPressUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			Action<UnityEngine.GameObject> onPressUp = (Action<UnityEngine.GameObject>)ToLua.CheckDelegate<Action<UnityEngine.GameObject>>(L, 2);
			touchEvent.OnPressUp = onPressUp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnPressUp on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnTouchListener(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			// Same replace-not-add rule as the Action setters, but the value in slot 2 is
			// converted to the nested TouchEventListener delegate type.
			TouchEvent.TouchEventListener onTouchListener = (TouchEvent.TouchEventListener)ToLua.CheckDelegate<TouchEvent.TouchEventListener>(L, 2);
			touchEvent.OnTouchListener = onTouchListener;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnTouchListener on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_doAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			// A non-boolean in slot 2 raises a Lua error; Lua truthiness is not applied, so a
			// number such as 1 is rejected.
			bool doAction = LuaDLL.luaL_checkboolean(L, 2);
			touchEvent.doAction = doAction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doAction on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_LongKeyOfTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TouchEvent touchEvent = (TouchEvent)obj;
			// Lua numbers arrive as double and are narrowed to float, so 0.1 is stored as the
			// nearest float, about 0.100000001.
			float longKeyOfTime = (float)LuaDLL.luaL_checknumber(L, 2);
			touchEvent.LongKeyOfTime = longKeyOfTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LongKeyOfTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int TouchEvent_TouchEventListener(IntPtr L)
	{
		int result;
		try
		{
			// The stack depth picks the form. With one argument the delegate wraps only the
			// function; with two or more, slot 2 must be a table that is passed to Create with the
			// function, and any later arguments are ignored. With zero arguments
			// CheckLuaFunction(L, 1) fails first.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate obj = DelegateTraits<TouchEvent.TouchEventListener>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				LuaTable obj2 = ToLua.CheckLuaTable(L, 2);
				Delegate obj3 = DelegateTraits<TouchEvent.TouchEventListener>.Create(func, obj2);
				ToLua.Push(L, obj3);
			}
			// Both branches push exactly one delegate, so the result count is 1 either way.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
