/*
 * Exposes Framework.PlayerInput to Lua through ToLua. Register attaches each Lua name to a static
 * callback in this class. Every callback reads its arguments from the Lua stack, calls the
 * matching PlayerInput member, pushes any return value, and returns how many values it pushed.
 * Instance members expect the PlayerInput object at stack index 1 and include it in the argument
 * count, while static members start their own arguments at index 1. Any exception is handed to
 * toluaL_exception, and the callback returns that call's result instead of a value count.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Framework_PlayerInputWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass so that it
	/// attaches to the PlayerInput class table. A name registered outside that pair would not
	/// belong to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type names the base class, which links this class table to the MonoBehaviour
		// wrapper for names not registered here.
		L.BeginClass(typeof(Framework.PlayerInput), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetParams", new LuaCSFunction(Framework_PlayerInputWrap.SetParams));
		L.RegFunction("SetTable", new LuaCSFunction(Framework_PlayerInputWrap.SetTable));
		L.RegFunction("BindJoyStick", new LuaCSFunction(Framework_PlayerInputWrap.BindJoyStick));
		L.RegFunction("Subscribe", new LuaCSFunction(Framework_PlayerInputWrap.Subscribe));
		L.RegFunction("UnSubcribe", new LuaCSFunction(Framework_PlayerInputWrap.UnSubcribe));
		L.RegFunction("FindAndBindJoyStick", new LuaCSFunction(Framework_PlayerInputWrap.FindAndBindJoyStick));
		L.RegFunction("UnBindJoyStick", new LuaCSFunction(Framework_PlayerInputWrap.UnBindJoyStick));
		L.RegFunction("Axis2Angle", new LuaCSFunction(Framework_PlayerInputWrap.Axis2Angle));
		L.RegFunction("SetTOUCHMASK", new LuaCSFunction(Framework_PlayerInputWrap.SetTOUCHMASK));
		L.RegFunction("CreateTouchFilters", new LuaCSFunction(Framework_PlayerInputWrap.CreateTouchFilters));
		L.RegFunction("AddTouchFilter", new LuaCSFunction(Framework_PlayerInputWrap.AddTouchFilter));
		L.RegFunction("PlayerAvatarControl_OnTouchStart", new LuaCSFunction(Framework_PlayerInputWrap.PlayerAvatarControl_OnTouchStart));
		L.RegFunction("PlayerAvatarControl_OnTouchUp", new LuaCSFunction(Framework_PlayerInputWrap.PlayerAvatarControl_OnTouchUp));
		L.RegFunction("PlayerAvatarControl_OnTouchDown", new LuaCSFunction(Framework_PlayerInputWrap.PlayerAvatarControl_OnTouchDown));
		L.RegFunction("PlayerAvatarControl_OnDoubleTap", new LuaCSFunction(Framework_PlayerInputWrap.PlayerAvatarControl_OnDoubleTap));
		L.RegFunction("PlayerAvatarControl_OnJoystickMoveStart", new LuaCSFunction(Framework_PlayerInputWrap.PlayerAvatarControl_OnJoystickMoveStart));
		L.RegFunction("PlayerAvatarControl_OnJoystickMove", new LuaCSFunction(Framework_PlayerInputWrap.PlayerAvatarControl_OnJoystickMove));
		L.RegFunction("PlayerAvatarControl_OnJoystickMoveEnd", new LuaCSFunction(Framework_PlayerInputWrap.PlayerAvatarControl_OnJoystickMoveEnd));
		L.RegFunction("OnSelectTarget", new LuaCSFunction(Framework_PlayerInputWrap.OnSelectTarget));
		L.RegFunction("OnOtherPlayerAttack", new LuaCSFunction(Framework_PlayerInputWrap.OnOtherPlayerAttack));
		L.RegFunction("OnEntityDead", new LuaCSFunction(Framework_PlayerInputWrap.OnEntityDead));
		L.RegFunction("OnClickAreaMap", new LuaCSFunction(Framework_PlayerInputWrap.OnClickAreaMap));
		L.RegFunction("OnAreaEvent", new LuaCSFunction(Framework_PlayerInputWrap.OnAreaEvent));
		// Lua's == between two wrapped objects is routed to op_Equality below, not to reference
		// comparison of the userdata.
		L.RegFunction("__eq", new LuaCSFunction(Framework_PlayerInputWrap.op_Equality));
		// The shared ToLua helper handles tostring for this class, so this file has no wrapper of
		// its own for it.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. Reading obj.touchDownInterval in Lua calls the
		// first, and assigning to it calls the second.
		L.RegVar("touchDownInterval", new LuaCSFunction(Framework_PlayerInputWrap.get_touchDownInterval), new LuaCSFunction(Framework_PlayerInputWrap.set_touchDownInterval));
		L.RegVar("TouchFilters", new LuaCSFunction(Framework_PlayerInputWrap.get_TouchFilters), new LuaCSFunction(Framework_PlayerInputWrap.set_TouchFilters));
		L.RegVar("Instance", new LuaCSFunction(Framework_PlayerInputWrap.get_Instance), new LuaCSFunction(Framework_PlayerInputWrap.set_Instance));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a target for native callbacks, which ahead-of-time
	/// compiled builds need when Lua calls back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetParams(IntPtr L)
	{
		int result;
		try
		{
			// Lua calls this as obj:SetParams(range, scatter, areaRange). The colon syntax puts
			// obj at index 1, so the count of 4 includes it.
			ToLua.CheckArgsCount(L, 4);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 1);
			float range = (float)LuaDLL.luaL_checknumber(L, 2);
			// Casting the Lua number to int truncates toward zero, so 3.9 becomes 3 and -3.9
			// becomes -3.
			int scatter = (int)LuaDLL.luaL_checknumber(L, 3);
			float areaRange = (float)LuaDLL.luaL_checknumber(L, 4);
			playerInput.SetParams(range, scatter, areaRange);
			// Returning 0 tells Lua that no values were pushed, so the Lua call yields nothing.
			result = 0;
		}
		catch (Exception arg)
		{
			// The exception becomes a Lua error, and whatever toluaL_exception returns is handed
			// back as this callback's result.
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 1);
			// CheckString rejects a non-string argument by throwing, which the catch below turns
			// into a Lua error.
			string str = ToLua.CheckString(L, 2);
			playerInput.SetTable(str);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BindJoyStick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 1);
			// The joystick must be a wrapped Transform. Any other type fails the check before
			// BindJoyStick runs.
			UnityEngine.Transform joystick = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			playerInput.BindJoyStick(joystick);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Subscribe(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 1);
			// Only the object itself is passed, so this is called as obj:Subscribe() with no
			// further arguments.
			playerInput.Subscribe();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnSubcribe(IntPtr L)
	{
		int result;
		try
		{
			// The Lua name keeps the same spelling as the C# member UnSubcribe, so Lua scripts
			// must use that spelling.
			ToLua.CheckArgsCount(L, 1);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 1);
			playerInput.UnSubcribe();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAndBindJoyStick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 1);
			// The joystick is located by this string inside FindAndBindJoyStick, not by a
			// Transform passed from Lua.
			string name = ToLua.CheckString(L, 2);
			playerInput.FindAndBindJoyStick(name);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnBindJoyStick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 1);
			playerInput.UnBindJoyStick();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Axis2Angle(IntPtr L)
	{
		int result;
		try
		{
			// Axis2Angle is static, so the count of 1 covers only the vector, and Lua calls it as
			// PlayerInput.Axis2Angle(v).
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector2 vector = ToLua.ToVector2(L, 1);
			float d = Framework.PlayerInput.Axis2Angle(vector);
			// The float result is widened to double, Lua's number type. Returning 1 tells Lua one
			// value sits on the stack.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTOUCHMASK(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The mask arrives as a Lua number and is truncated to int before the static setter
			// receives it.
			int num = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.PlayerInput.SetTOUCHMASK(num);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateTouchFilters(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Truncation applies here too, so CreateTouchFilters(2.5) passes 2.
			int num = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.PlayerInput.CreateTouchFilters(num);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTouchFilter(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int num = (int)LuaDLL.luaL_checknumber(L, 1);
			// Both arguments are truncated to int and passed in stack order as the first and
			// second parameters of AddTouchFilter.
			int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.PlayerInput.AddTouchFilter(num, num2);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerAvatarControl_OnTouchStart(IntPtr L)
	{
		int result;
		try
		{
			// A zero count means any extra argument from Lua fails the check rather than being
			// ignored.
			ToLua.CheckArgsCount(L, 0);
			Framework.PlayerInput.PlayerAvatarControl_OnTouchStart();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerAvatarControl_OnTouchUp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// The position comes first here, and the hit object second.
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 1);
			// This overload checks the argument against a runtime Type instead of a generic
			// parameter.
			UnityEngine.GameObject hitObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			int id = (int)LuaDLL.luaL_checknumber(L, 3);
			// luaL_checkboolean requires an actual boolean in this slot.
			bool showUI = LuaDLL.luaL_checkboolean(L, 4);
			Framework.PlayerInput.PlayerAvatarControl_OnTouchUp(pos, hitObject, id, showUI);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerAvatarControl_OnTouchDown(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 1);
			UnityEngine.GameObject hitObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			int id = (int)LuaDLL.luaL_checknumber(L, 3);
			bool showUI = LuaDLL.luaL_checkboolean(L, 4);
			Framework.PlayerInput.PlayerAvatarControl_OnTouchDown(pos, hitObject, id, showUI);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerAvatarControl_OnDoubleTap(IntPtr L)
	{
		int result;
		try
		{
			// The argument order is the reverse of OnTouchUp and OnTouchDown: the hit object comes
			// first and the position second.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject hitObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.Vector3 hitPos = ToLua.ToVector3(L, 2);
			Framework.PlayerInput.PlayerAvatarControl_OnDoubleTap(hitObject, hitPos);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerAvatarControl_OnJoystickMoveStart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.PlayerInput.PlayerAvatarControl_OnJoystickMoveStart();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerAvatarControl_OnJoystickMove(IntPtr L)
	{
		int result;
		try
		{
			// Only a Vector2 direction is read. Start and end have separate zero-argument wrappers
			// around it.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector2 dir = ToLua.ToVector2(L, 1);
			Framework.PlayerInput.PlayerAvatarControl_OnJoystickMove(dir);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerAvatarControl_OnJoystickMoveEnd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.PlayerInput.PlayerAvatarControl_OnJoystickMoveEnd();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSelectTarget(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The id is read with tolua_checkint64 instead of luaL_checknumber, so a 64-bit id is
			// not passed through a double on the way in.
			long targetId = LuaDLL.tolua_checkint64(L, 1);
			Framework.PlayerInput.OnSelectTarget(targetId);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnOtherPlayerAttack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long targetId = LuaDLL.tolua_checkint64(L, 1);
			Framework.PlayerInput.OnOtherPlayerAttack(targetId);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEntityDead(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This follows the same 64-bit path as the target ids above, passing the id on as
			// monsterId.
			long monsterId = LuaDLL.tolua_checkint64(L, 1);
			Framework.PlayerInput.OnEntityDead(monsterId);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickAreaMap(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument is the clicked position, and nothing is returned to Lua.
			UnityEngine.Vector3 pos = ToLua.ToVector3(L, 1);
			Framework.PlayerInput.OnClickAreaMap(pos);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAreaEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// All three values are truncated to int. For example, a timeScale of 0.5 arrives as 0.
			int state = (int)LuaDLL.luaL_checknumber(L, 1);
			int radius = (int)LuaDLL.luaL_checknumber(L, 2);
			int timeScale = (int)LuaDLL.luaL_checknumber(L, 3);
			Framework.PlayerInput.OnAreaEvent(state, radius, timeScale);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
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
			// ToObject does no type check. A value that is not a UnityEngine.Object makes the cast
			// throw, and the catch reports that as a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity overloads == on UnityEngine.Object, so a destroyed object compares equal to
			// null here even though the managed reference still exists.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_touchDownInterval(IntPtr L)
	{
		// obj is declared before the try so the catch can pass it to toluaL_exception along with
		// the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil self gives null. The cast still succeeds, and the field read on the next line
			// then throws into the catch.
			Framework.PlayerInput playerInput = (Framework.PlayerInput)obj;
			float touchDownInterval = playerInput.touchDownInterval;
			LuaDLL.lua_pushnumber(L, (double)touchDownInterval);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index touchDownInterval on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TouchFilters(IntPtr L)
	{
		int result;
		try
		{
			// TouchFilters is static, so no stack argument is read and the current array is pushed
			// as a single value.
			ToLua.Push(L, Framework.PlayerInput.TouchFilters);
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is static too. Reading it from Lua pushes the stored PlayerInput, or
			// whatever Push produces when the stored value is null.
			ToLua.Push(L, Framework.PlayerInput.Instance);
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_touchDownInterval(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.PlayerInput playerInput = (Framework.PlayerInput)obj;
			// In a property assignment the new value is at index 2. Index 1 holds the object being
			// assigned to.
			float touchDownInterval = (float)LuaDLL.luaL_checknumber(L, 2);
			playerInput.touchDownInterval = touchDownInterval;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index touchDownInterval on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TouchFilters(IntPtr L)
	{
		int result;
		try
		{
			// The whole array is replaced by the converted Lua value at index 2. Nothing is merged
			// with the previous filters.
			HashSet<ConfigData.eEntityType>[] touchFilters = ToLua.CheckObjectArray<HashSet<ConfigData.eEntityType>>(L, 2);
			Framework.PlayerInput.TouchFilters = touchFilters;
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			// CheckObject requires the assigned value to be a wrapped PlayerInput. The static
			// Instance is then overwritten for all later readers.
			Framework.PlayerInput instance = (Framework.PlayerInput)ToLua.CheckObject<Framework.PlayerInput>(L, 2);
			Framework.PlayerInput.Instance = instance;
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}
}
