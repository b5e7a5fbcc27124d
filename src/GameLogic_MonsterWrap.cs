/// <summary>
/// Exposes GameLogic.Monster to Lua through ToLua: Register declares the class, with
/// GameLogic.NPCBase as its Lua base, and binds each Lua-visible name to a static callback. Lua
/// calls each callback with a raw Lua state pointer. The callback checks the stack, calls the
/// matching Monster member, and returns how many values it pushed back. Two static fields are
/// exposed as read/write variables, and EntityName is read-only. Every callback turns a managed
/// exception into a Lua error through toluaL_exception, so no exception crosses into native Lua
/// code.
/// </summary>
public class GameLogic_MonsterWrap
{
	public GameLogic_MonsterWrap()
	{
	}

	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it lands
	/// in the Monster class table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming NPCBase as the base type lets Lua lookups that miss on Monster fall through to
		// the base class's bindings.
		L.BeginClass(typeof(GameLogic.Monster), typeof(GameLogic.NPCBase), null);
        L.RegFunction("OnCommandDeadComplete", (LuaInterface.LuaCSFunction)OnCommandDeadComplete);
        L.RegFunction("OnCommanBornComplete", (LuaInterface.LuaCSFunction)OnCommanBornComplete);
	    L.RegFunction("RunCommand", (LuaInterface.LuaCSFunction)RunCommand);
		L.RegFunction("CommandBorn", (LuaInterface.LuaCSFunction)CommandBorn);

		L.RegFunction("InitComponents", (LuaInterface.LuaCSFunction)InitComponents);
		L.RegFunction("InitProperty", (LuaInterface.LuaCSFunction)InitProperty);
		L.RegFunction("InitAIProperty", (LuaInterface.LuaCSFunction)InitAIProperty);
	    L.RegFunction("InitShadow", (LuaInterface.LuaCSFunction)InitShadow);
		L.RegFunction("InitVisible", (LuaInterface.LuaCSFunction)InitVisible);
		L.RegFunction("GetIsFriendMonster", (LuaInterface.LuaCSFunction)GetIsFriendMonster);

		// Binding __eq lets Lua's == operator on two Monster userdata run the equality check
		// below; __tostring reuses ToLua's shared formatter.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Both members are static, so the getters and setters touch GameLogic.Monster directly
		// instead of any instance on the stack.
		L.RegVar("Monster_PoolID", (LuaInterface.LuaCSFunction)get_Monster_PoolID, (LuaInterface.LuaCSFunction)set_Monster_PoolID);
		L.RegVar("Name_IsEmoryRedModle", (LuaInterface.LuaCSFunction)get_Name_IsEmoryRedModle, (LuaInterface.LuaCSFunction)set_Name_IsEmoryRedModle);
		// Passing null as the setter makes EntityName read-only from Lua.
		L.RegVar("EntityName", (LuaInterface.LuaCSFunction)get_EntityName, null);
		L.EndClass();
	}

    /// <summary>
    /// Each binding returns the number of results left on the Lua stack: 0 for void members and 1
    /// when a value is pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnCommandDeadComplete(System.IntPtr L)
    {
        try
        {
            // The count includes the receiver, so a count of 1 means the method call carries the
            // object and nothing else; any other count raises an error before the object is read.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
            obj.OnCommandDeadComplete();
            return 0;
        }
        catch (System.Exception e)
        {
            // The exception becomes a Lua error here instead of escaping through the native
            // callback boundary.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnCommanBornComplete(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
            obj.OnCommanBornComplete();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RunCommand(System.IntPtr L)
	{
		try
		{
			// There are two slots: the Monster in slot 1 and the command in slot 2. Both must be
			// of the checked types, or CheckObject fails.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
			GameState.Command.Command arg0 = (GameState.Command.Command)LuaInterface.ToLua.CheckObject<GameState.Command.Command>(L, 2);
			obj.RunCommand(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CommandBorn(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
			// The bool result is pushed as a Lua boolean, which is why this binding returns 1 and
			// not 0.
			bool o = obj.CommandBorn();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitComponents(System.IntPtr L)
	{
		try
		{
			// Four slots: the object, one number and two booleans, in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so a Lua value
			// of 2.7 arrives as 2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			obj.InitComponents(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitProperty(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
			obj.InitProperty();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitAIProperty(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
			obj.InitAIProperty();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitShadow(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
            // This uses the same double-to-Int32 truncation as InitComponents, so -1.5 becomes -1.
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.InitShadow(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitVisible(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
			obj.InitVisible();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIsFriendMonster(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.Monster obj = (GameLogic.Monster)LuaInterface.ToLua.CheckObject<GameLogic.Monster>(L, 1);
			bool o = obj.GetIsFriendMonster();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so no type is enforced. Any non-Unity
			// object makes this cast throw, and the catch below reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// equal to null.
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
	static int get_Monster_PoolID(System.IntPtr L)
	{
		try
		{
			// The argument count is not checked, because the value is static and nothing on the
			// stack is read.
			LuaInterface.LuaDLL.lua_pushinteger(L, GameLogic.Monster.Monster_PoolID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name_IsEmoryRedModle(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameLogic.Monster.Name_IsEmoryRedModle);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EntityName(System.IntPtr L)
	{
        // The object is declared outside the try so the catch can hand it to the error reporter.
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GameLogic.Monster obj = (GameLogic.Monster)o;
			System.String ret = obj.EntityName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing the object and a message lets the error name the nil-index case when slot 1
			// did not hold a Monster.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityName on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Monster_PoolID(System.IntPtr L)
    {
        try
        {
            // The new value is read from slot 2; slot 1 holds the table the assignment was made
            // on. Fractional numbers are truncated as in the other Int32 reads.
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            GameLogic.Monster.Monster_PoolID = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Name_IsEmoryRedModle(System.IntPtr L)
    {
        try
        {
            // luaL_checkboolean is applied to slot 2, where the assigned value sits.
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            GameLogic.Monster.Name_IsEmoryRedModle = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
