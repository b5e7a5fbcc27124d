/*
 * Exposes Framework.StorySystem to Lua through ToLua bindings. Each static callback reads its
 * arguments from the Lua stack by position, with slot 1 holding the target object for instance
 * calls. It checks their count and types, forwards the call to the matching C# method or property,
 * pushes any result back, and returns how many values it pushed. Register binds all of these
 * callbacks under Lua names on a LuaState between BeginClass and EndClass. Exceptions raised
 * inside a callback are caught and handed to toluaL_exception, so they do not cross the native
 * boundary; the wrapper keeps no state of its own beyond the stack L it is given.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus Register, which must run on a LuaState before Lua code can use
/// StorySystem.
/// </summary>
public class Framework_StorySystemWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks each static method so the native Lua runtime can call it back,
	/// which ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFramework_StorySystem(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count: StorySystem.New() gives 0 and builds an object, while StorySystem.New(x)
			// gives 1 and falls to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.StorySystem obj = new Framework.StorySystem();
				// Pushes the new instance as a Lua object, and returning 1 tells Lua the call
				// produced one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// The constructor has no overload taking arguments, so any nonzero count raises a
				// Lua error with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.StorySystem.New");
			}
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error so it never unwinds through native
			// Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StoryStart(IntPtr L)
	{
		try
		{
			// The count of 4 includes the object itself, so obj:StoryStart(go, id, callback)
			// places obj at slot 1 and the three arguments at slots 2 to 4.
			ToLua.CheckArgsCount(L, 4);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 3.9 arrives as 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// CheckDelegate turns the Lua function at slot 4 into an Action taking an eStoryState,
			// which StorySystem can invoke later.
			System.Action<Framework.StorySystem.eStoryState> arg2 = (System.Action<Framework.StorySystem.eStoryState>)ToLua.CheckDelegate<System.Action<Framework.StorySystem.eStoryState>>(L, 4);
			obj.StoryStart(arg0, arg1, arg2);
			// Returning 0 means the Lua caller receives no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StoryEnv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			// luaL_checkboolean requires an actual boolean at slot 2 and raises a Lua error for
			// other types.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.StoryEnv(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEffectID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			// Same truncating double-to-int conversion as StoryStart, so an id of 7.5 becomes 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddEffectID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearEffects(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			obj.ClearEffects();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			// The enum is fetched as a boxed object of the given type and unboxed by the cast.
			ConfigData.eEntityType arg0 = (ConfigData.eEntityType)ToLua.CheckObject(L, 2, typeof(ConfigData.eEntityType));
			obj.HideEntity(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEntityToHide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			// The generic CheckObject requires slot 2 to hold a GameLogic.Creature, or it raises a
			// Lua error.
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			obj.AddEntityToHide(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowEnity(IntPtr L)
	{
		try
		{
			// Only the object itself is expected, so obj:ShowEnity() passes exactly one value.
			ToLua.CheckArgsCount(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			obj.ShowEnity();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlayStory(IntPtr L)
	{
		try
		{
			// Queries take only the object, and the bool result is pushed below.
			ToLua.CheckArgsCount(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			bool o = obj.IsPlayStory();
			// Pushes the result as a Lua boolean, and returning 1 reports that one value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlayJump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			bool o = obj.IsPlayJump();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartBlackSide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			// The double from Lua is narrowed to float, so very precise values lose digits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.StartBlackSide(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndBlackSide(IntPtr L)
	{
		try
		{
			// Three stack values: the object, a float and a bool.
			ToLua.CheckArgsCount(L, 3);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.EndBlackSide(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNormals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowNormals(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNormalGUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			obj.ShowNormalGUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStoryState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			// Slot 2 must hold a boxed eStoryState, matching the type of the property setter
			// below.
			Framework.StorySystem.eStoryState arg0 = (Framework.StorySystem.eStoryState)ToLua.CheckObject(L, 2, typeof(Framework.StorySystem.eStoryState));
			obj.SetStoryState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClickSkipBtn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			obj.OnClickSkipBtn();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetJumpPositon(IntPtr L)
	{
		try
		{
			// Three floats in slots 2 to 4, each narrowed from a Lua double.
			ToLua.CheckArgsCount(L, 4);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetJumpPositon(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTrain(IntPtr L)
	{
		try
		{
			// SetTrain has two overloads, chosen by argument count: obj:SetTrain() gives 1 and
			// calls the no-argument form, obj:SetTrain(t) gives 2 and passes a Train, and any
			// other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
				obj.SetTrain();
				return 0;
			}
			else if (count == 2)
			{
				Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
				// In the two-value branch, slot 2 must be a GameLogic.Train.
				GameLogic.Train arg0 = (GameLogic.Train)ToLua.CheckObject<GameLogic.Train>(L, 2);
				obj.SetTrain(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.StorySystem.SetTrain");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FroceEndTrain(IntPtr L)
	{
		try
		{
			// Takes only the object, and nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			obj.FroceEndTrain();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartBlockUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.StorySystem obj = (Framework.StorySystem)ToLua.CheckObject<Framework.StorySystem>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.StartBlockUI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentStoryState(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, with a nil-index message, to
		// toluaL_exception.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check; if it is nil, the cast gives null and
			// reading the property throws NullReferenceException, which reaches the catch.
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			Framework.StorySystem.eStoryState ret = obj.CurrentStoryState;
			// ToLua.Push pushes the enum value so Lua receives an eStoryState.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentStoryState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StoryID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			int ret = obj.StoryID;
			// lua_pushinteger hands the int back as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StoryID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JumpUIMaskValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			int ret = obj.JumpUIMaskValue;
			// Same pattern as StoryID: the int property is read and pushed as an integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpUIMaskValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsShowJumpBlockUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			bool ret = obj.mIsShowJumpBlockUI;
			// The bool is pushed with lua_pushboolean, and returning 1 gives the caller one value.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsShowJumpBlockUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no stack slot is read, and the current value is pushed as a
			// Lua object.
			ToLua.PushObject(L, Framework.StorySystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentStoryState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			// Setters take the object at slot 1 and the new value at slot 2, as Lua supplies them
			// when it assigns to a field.
			Framework.StorySystem.eStoryState arg0 = (Framework.StorySystem.eStoryState)ToLua.CheckObject(L, 2, typeof(Framework.StorySystem.eStoryState));
			obj.CurrentStoryState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentStoryState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StoryID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			// The assigned number is truncated to int, so obj.StoryID = 12.8 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StoryID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StoryID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JumpUIMaskValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			// Same truncating conversion for the mask value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.JumpUIMaskValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpUIMaskValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsShowJumpBlockUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.StorySystem obj = (Framework.StorySystem)o;
			// A non-boolean value in slot 2 raises a Lua error before the field changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsShowJumpBlockUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsShowJumpBlockUI on a nil value");
		}
	}

	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so the names
	/// attach to the StorySystem table, whose base is registered as System.Object.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.StorySystem), typeof(System.Object), null);
		L.RegFunction("StoryStart", new LuaCSFunction(Framework_StorySystemWrap.StoryStart));
		L.RegFunction("StoryEnv", new LuaCSFunction(Framework_StorySystemWrap.StoryEnv));
		L.RegFunction("AddEffectID", new LuaCSFunction(Framework_StorySystemWrap.AddEffectID));
		L.RegFunction("ClearEffects", new LuaCSFunction(Framework_StorySystemWrap.ClearEffects));
		L.RegFunction("HideEntity", new LuaCSFunction(Framework_StorySystemWrap.HideEntity));
		L.RegFunction("AddEntityToHide", new LuaCSFunction(Framework_StorySystemWrap.AddEntityToHide));
		L.RegFunction("ShowEnity", new LuaCSFunction(Framework_StorySystemWrap.ShowEnity));
		L.RegFunction("IsPlayStory", new LuaCSFunction(Framework_StorySystemWrap.IsPlayStory));
		L.RegFunction("IsPlayJump", new LuaCSFunction(Framework_StorySystemWrap.IsPlayJump));
		L.RegFunction("StartBlackSide", new LuaCSFunction(Framework_StorySystemWrap.StartBlackSide));
		L.RegFunction("EndBlackSide", new LuaCSFunction(Framework_StorySystemWrap.EndBlackSide));
		L.RegFunction("ShowNormals", new LuaCSFunction(Framework_StorySystemWrap.ShowNormals));
		L.RegFunction("ShowNormalGUI", new LuaCSFunction(Framework_StorySystemWrap.ShowNormalGUI));
		L.RegFunction("SetStoryState", new LuaCSFunction(Framework_StorySystemWrap.SetStoryState));
		L.RegFunction("OnClickSkipBtn", new LuaCSFunction(Framework_StorySystemWrap.OnClickSkipBtn));
		L.RegFunction("SetJumpPositon", new LuaCSFunction(Framework_StorySystemWrap.SetJumpPositon));
		L.RegFunction("SetTrain", new LuaCSFunction(Framework_StorySystemWrap.SetTrain));
		L.RegFunction("FroceEndTrain", new LuaCSFunction(Framework_StorySystemWrap.FroceEndTrain));
		L.RegFunction("StartBlockUI", new LuaCSFunction(Framework_StorySystemWrap.StartBlockUI));
		// Exposes the constructor wrapper as New, so Lua creates instances with StorySystem.New().
		L.RegFunction("New", new LuaCSFunction(_CreateFramework_StorySystem));
		// The __tostring metamethod lets Lua's tostring(obj) produce text through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and writes obj.CurrentStoryState as if
		// it were a field.
		L.RegVar("CurrentStoryState", new LuaCSFunction(get_CurrentStoryState), new LuaCSFunction(set_CurrentStoryState));
		L.RegVar("StoryID", new LuaCSFunction(get_StoryID), new LuaCSFunction(set_StoryID));
		L.RegVar("JumpUIMaskValue", new LuaCSFunction(get_JumpUIMaskValue), new LuaCSFunction(set_JumpUIMaskValue));
		L.RegVar("mIsShowJumpBlockUI", new LuaCSFunction(get_mIsShowJumpBlockUI), new LuaCSFunction(set_mIsShowJumpBlockUI));
		// With a null setter, Instance is read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}
}
