/// <summary>
/// Lets Lua scripts drive a GameLogic.SceneTrap through the LuaInterface binding layer. Register
/// adds the trap's methods and fields to the Lua class table, with Creature as the base class.
/// Every callback follows the same steps. It reads the arguments from the Lua stack, with index 1
/// holding the trap itself, calls the matching member and pushes any result. It then returns the
/// number of values pushed. Exceptions are caught in each callback and passed to toluaL_exception,
/// so a failure goes back to the Lua caller as an error.
/// </summary>
public class GameLogic_SceneTrapWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing Creature as the base lets Lua find members that are not registered here through
		// the Creature class.
		L.BeginClass(typeof(GameLogic.SceneTrap), typeof(GameLogic.Creature));
		L.RegFunction("CommandDead", CommandDead);
		L.RegFunction("CommandServerWalk", CommandServerWalk);
		L.RegFunction("CaculateMoved", CaculateMoved);
		L.RegFunction("RunPath", RunPath);
		L.RegFunction("InitProperty", InitProperty);
		L.RegFunction("InitVisible", InitVisible);
		L.RegFunction("InitFinish", InitFinish);
		L.RegFunction("InitWithAttr", InitWithAttr);
		L.RegFunction("__eq", op_Equality);
		// The shared ToLua.op_ToString supplies the string form, so no trap-specific conversion is
		// needed.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter callback defined below.
		L.RegVar("attribute", get_attribute, set_attribute);
		L.RegVar("mSOBody", get_mSOBody, set_mSOBody);
		L.RegVar("PathID", get_PathID, set_PathID);
		L.RegVar("PathIndex", get_PathIndex, set_PathIndex);
		L.RegVar("PathMoved", get_PathMoved, set_PathMoved);
		L.RegVar("PathStart", get_PathStart, set_PathStart);
		L.RegVar("Path", get_Path, set_Path);
		// A null setter makes ThisCollider read-only from Lua, while the other fields can be both
		// read and written.
		L.RegVar("ThisCollider", get_ThisCollider, null);
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass to land in
		// this class.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CommandDead(System.IntPtr L)
	{
		try
		{
			// The count of 4 includes the trap itself plus three arguments, so a wrong count fails
			// before any value is converted.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
			// luaL_checknumber yields a double, and the int cast truncates toward zero: 2.9
			// becomes 2, and -2.9 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// Reading through tolua_checkint64 keeps the full 64-bit value, which a double cannot
			// hold exactly above 2^53.
			long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
			bool o = obj.CommandDead(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that one result, the boolean just pushed, is on the stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CommandServerWalk(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the trap as well, so 2, 3 and 4 mean one, two and three real
			// arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				// Calling trap:CommandServerWalk(pos) from Lua becomes CommandServerWalk(pos, 1,
				// false), with 1 and false filled in here.
				bool o = obj.CommandServerWalk(arg0, 1, false);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// With three stack values only the last parameter is defaulted:
				// trap:CommandServerWalk(pos, 5) runs CommandServerWalk(pos, 5, false).
				bool o = obj.CommandServerWalk(arg0, arg1, false);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.CommandServerWalk(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 1 or 5, raises a Lua error that names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.SceneTrap.CommandServerWalk");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CaculateMoved(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
			obj.CaculateMoved();
			// Returning 0 means Lua receives no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RunPath(System.IntPtr L)
	{
		try
		{
			// Seven stack values are the trap plus six numbers, and each number is truncated to
			// int the same way before RunPath runs.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			obj.RunPath(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitProperty(System.IntPtr L)
	{
		try
		{
			// InitProperty, InitVisible and InitFinish all take only the trap, so any extra Lua
			// argument is an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
			obj.InitProperty();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
			obj.InitVisible();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
			obj.InitFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitWithAttr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)LuaInterface.ToLua.CheckObject<GameLogic.SceneTrap>(L, 1);
			// CheckObject rejects a second argument that is not an entity_attr before InitWithAttr
			// is called.
			NetWorkUnit.entity_attr arg0 = (NetWorkUnit.entity_attr)LuaInterface.ToLua.CheckObject<NetWorkUnit.entity_attr>(L, 2);
			obj.InitWithAttr(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails at
			// this cast and ends in the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's == operator, not reference identity on the
			// Lua side.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attribute(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, null if it was never
		// read, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The receiver is cast without CheckObject, so a wrong type throws
			// InvalidCastException, which the catch below reports.
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			NetWorkUnit.monster_attr ret = obj.attribute;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attribute on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mSOBody(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			GameEffects.EffectObjectBase ret = obj.mSOBody;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSOBody on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PathID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			int ret = obj.PathID;
			// PathID is pushed as a Lua integer, while PathMoved below goes out as a Lua number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PathIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			int ret = obj.PathIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PathMoved(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			float ret = obj.PathMoved;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathMoved on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PathStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			// PathStart is a Vector2 struct, so this getter hands Lua the value held at the moment
			// of the read.
			UnityEngine.Vector2 ret = obj.PathStart;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Path(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			PathInfomation ret = obj.Path;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ThisCollider(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			// There is no matching setter, so Lua can only read the collider.
			UnityEngine.Collider ret = obj.ThisCollider;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ThisCollider on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attribute(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			// Only the new value is type-checked with CheckObject; the receiver at index 1 still
			// relies on the plain cast.
			NetWorkUnit.monster_attr arg0 = (NetWorkUnit.monster_attr)LuaInterface.ToLua.CheckObject<NetWorkUnit.monster_attr>(L, 2);
			obj.attribute = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attribute on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mSOBody(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			GameEffects.EffectObjectBase arg0 = (GameEffects.EffectObjectBase)LuaInterface.ToLua.CheckObject<GameEffects.EffectObjectBase>(L, 2);
			obj.mSOBody = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSOBody on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PathID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			// The Lua number is truncated to int as in the method callbacks, so setting PathID to
			// 3.7 stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PathID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PathIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PathIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PathMoved(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			// The double from Lua is narrowed to float, so PathMoved can lose precision a Lua
			// script kept.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PathMoved = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathMoved on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PathStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			// ToVector2 turns the Lua value at index 2 into a Vector2 before it is stored.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.PathStart = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PathStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Path(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.SceneTrap obj = (GameLogic.SceneTrap)o;
			// The new path must pass CheckObject as a PathInfomation, otherwise the assignment
			// does not run.
			PathInfomation arg0 = (PathInfomation)LuaInterface.ToLua.CheckObject<PathInfomation>(L, 2);
			obj.Path = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}
}
