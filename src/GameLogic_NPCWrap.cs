/*
 * Exposes GameLogic.NPC to Lua as a subclass of NPCBase. It adds RunCommand, InitAIProperty and a
 * read-only EntityName on top of the NPCBase bindings. Each callback reads its arguments from the
 * Lua stack, calls the member, pushes any result, and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class GameLogic_NPCWrap
{
	public GameLogic_NPCWrap(){}
	public static void Register(LuaState L)
	{
		// Naming NPCBase as the base type makes Lua treat NPC as derived from it.
		L.BeginClass(typeof(GameLogic.NPC), typeof(GameLogic.NPCBase), null);
		L.RegFunction("RunCommand", RunCommand);
		L.RegFunction("InitAIProperty", InitAIProperty);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("EntityName", get_EntityName, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RunCommand(IntPtr L)
{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.NPC arg0 = (GameLogic.NPC)ToLua.CheckObject<GameLogic.NPC>(L, 1);
			// The second argument is checked to be a GameState.Command.Command. Other object types
			// raise a Lua error before RunCommand is called.
			GameState.Command.Command arg1 = (GameState.Command.Command)ToLua.CheckObject<GameState.Command.Command>(L, 2);
			arg0.RunCommand(arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitAIProperty(IntPtr L)
	{
		try
		{
			// Only the NPC itself is passed, and nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			GameLogic.NPC arg0 = (GameLogic.NPC)ToLua.CheckObject<GameLogic.NPC>(L, 1);
			arg0.InitAIProperty();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Same UnityEngine.Object comparison as the NPCBase __eq, including treating a
			// destroyed object as equal to nil.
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
	static int get_EntityName(IntPtr L)
	{
		object o = null;
		try
		{
			// As in the NPCBase getters, a nil receiver throws on the member read and is reported
			// with the nil-index message.
			o = ToLua.ToObject(L, 1);
			GameLogic.NPC obj = (GameLogic.NPC)o;
			System.String ret = obj.EntityName;
			// EntityName is returned to Lua as a string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityName on a nil value");
		}
	}
}
