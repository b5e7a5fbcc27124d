/// <summary>
/// Exposes GameLogic.DropObject to Lua through the ToLua binding layer. Register must run once on a
/// LuaState to declare the class under Creature and bind each static callback to a Lua-visible
/// name. Lua then invokes those callbacks with a raw state pointer. Each callback reads its
/// arguments from the Lua stack, with the object itself at index 1 for instance members, and
/// forwards them to the matching DropObject member. It then pushes any result and returns how many
/// values it pushed. Managed exceptions are caught and passed to toluaL_exception so they are
/// reported as Lua errors.
/// </summary>
public class GameLogic_DropObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming Creature as the base lets Lua reach members bound for Creature, and BeginClass
		// and EndClass must bracket every registration below.
		L.BeginClass(typeof(GameLogic.DropObject), typeof(GameLogic.Creature));
		L.RegFunction("InitProperty", (LuaInterface.LuaCSFunction)InitProperty);
		L.RegFunction("InitVisible", (LuaInterface.LuaCSFunction)InitVisible);
		L.RegFunction("InitFinish", (LuaInterface.LuaCSFunction)InitFinish);
		L.RegFunction("CommandDead", (LuaInterface.LuaCSFunction)CommandDead);
		L.RegFunction("Project", (LuaInterface.LuaCSFunction)Project);
		L.RegFunction("DOMonsterDrop", (LuaInterface.LuaCSFunction)DOMonsterDrop);
		// Equality goes through UnityEngine.Object's overloaded == operator rather than plain
		// reference comparison.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// The counter is static, so neither accessor reads an instance from the stack.
		L.RegVar("sDropObjectCount", (LuaInterface.LuaCSFunction)get_sDropObjectCount, (LuaInterface.LuaCSFunction)set_sDropObjectCount);
		// Passing null as the setter makes DropType read-only from Lua.
		L.RegVar("DropType", (LuaInterface.LuaCSFunction)get_DropType, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int InitProperty(System.IntPtr L)
	{
		try
		{
			// The count includes the object, so a call made with a colon and no other arguments
			// passes the check of 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.DropObject obj = (GameLogic.DropObject)LuaInterface.ToLua.CheckObject<GameLogic.DropObject>(L, 1);
			obj.InitProperty();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int InitVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.DropObject obj = (GameLogic.DropObject)LuaInterface.ToLua.CheckObject<GameLogic.DropObject>(L, 1);
			obj.InitVisible();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int InitFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.DropObject obj = (GameLogic.DropObject)LuaInterface.ToLua.CheckObject<GameLogic.DropObject>(L, 1);
			obj.InitFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int CommandDead(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GameLogic.DropObject obj = (GameLogic.DropObject)LuaInterface.ToLua.CheckObject<GameLogic.DropObject>(L, 1);
			// The Lua number arrives as a double and the cast truncates toward zero, so 3.7
			// becomes 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// This value is read through tolua's int64 check instead of as a double, so it is not
			// limited to the 53 bits of exact precision a double holds.
			long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
			bool o = obj.CommandDead(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so one result is reported to Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int Project(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameLogic.DropObject obj = (GameLogic.DropObject)LuaInterface.ToLua.CheckObject<GameLogic.DropObject>(L, 1);
			GameLogic.Creature arg0 = (GameLogic.Creature)LuaInterface.ToLua.CheckObject<GameLogic.Creature>(L, 2);
			// The third argument is checked against the C# List<int> type instead of being
			// converted element by element.
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<int>));
			obj.Project(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int DOMonsterDrop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameLogic.DropObject obj = (GameLogic.DropObject)LuaInterface.ToLua.CheckObject<GameLogic.DropObject>(L, 1);
			// Both vectors are read with ToVector3, not with a Check call like the object
			// argument.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			obj.DOMonsterDrop(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes this
			// cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int get_sDropObjectCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, GameLogic.DropObject.sDropObjectCount);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int get_DropType(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read to the error report
		// along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.DropObject obj = (GameLogic.DropObject)o;
			int ret = obj.DropType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DropType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof (LuaInterface.LuaCSFunction))]
	private static int set_sDropObjectCount(System.IntPtr L)
	{
		try
		{
			// The assigned value sits at index 2, after the table the field was set on.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GameLogic.DropObject.sDropObjectCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
