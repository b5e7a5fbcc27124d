/*
 * Binds Lua.EntityInterface to Lua as the static library EntityInterface, with one C# function per
 * method. Each wrapper checks the arguments on the Lua stack, converts them, calls the static
 * method and returns how many results it pushed. That count is one for the three create calls,
 * which push the new creature or player, and zero for the others. A C# exception is handed to
 * toluaL_exception, which reports it as a Lua error instead of letting it escape into the native
 * Lua call.
 */
using System;
using LuaInterface;

public class Lua_EntityInterfaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("EntityInterface");
		L.RegFunction("CreateNonPlayer", new LuaCSFunction(CreateNonPlayer));
		L.RegFunction("CreatePlayer", new LuaCSFunction(CreatePlayer));
		L.RegFunction("CreateOtherPlayer", new LuaCSFunction(CreateOtherPlayer));
		L.RegFunction("RemoveEntity", new LuaCSFunction(RemoveEntity));
		L.RegFunction("KillAllEntities", new LuaCSFunction(KillAllEntities));
		L.RegFunction("HandleEntityTeleport", new LuaCSFunction(HandleEntityTeleport));
		L.RegFunction("ClearOutterAOIEntities", new LuaCSFunction(ClearOutterAOIEntities));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks this static method as callable back from the native Lua runtime, and
	/// every wrapper here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateNonPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a first argument that is not a monster_attr with a Lua error, so
			// EntityInterface never receives the wrong type.
			NetWorkUnit.monster_attr arg0 = (NetWorkUnit.monster_attr)ToLua.CheckObject<NetWorkUnit.monster_attr>(L, 1);
			GameLogic.Creature o = Lua.EntityInterface.CreateNonPlayer(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NetWorkUnit.actor_attr arg0 = (NetWorkUnit.actor_attr)ToLua.CheckObject<NetWorkUnit.actor_attr>(L, 1);
			GameLogic.PlayerAvatar o = Lua.EntityInterface.CreatePlayer(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateOtherPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NetWorkUnit.actor_attr arg0 = (NetWorkUnit.actor_attr)ToLua.CheckObject<NetWorkUnit.actor_attr>(L, 1);
			GameLogic.OtherPlayer o = Lua.EntityInterface.CreateOtherPlayer(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveEntity(IntPtr L)
	{
		try
		{
			// Picks the overload by argument count: RemoveEntity(id) calls the one-argument form,
			// RemoveEntity(id, 0.5) passes 0.5 as a float, and any other count, including none,
			// raises an error naming the method.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				Lua.EntityInterface.RemoveEntity(arg0);
				return 0;
			}
			else if (count == 2)
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				Lua.EntityInterface.RemoveEntity(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Lua.EntityInterface.RemoveEntity");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int KillAllEntities(IntPtr L)
	{
		try
		{
			// Takes no arguments, and passing any raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			Lua.EntityInterface.KillAllEntities();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandleEntityTeleport(IntPtr L)
	{
		try
		{
			// All six arguments are required. Lua numbers are cast down and lose any fraction, so
			// 12.9 at position 3 arrives as 12.
			ToLua.CheckArgsCount(L, 6);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			ushort arg1 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			ushort arg4 = (ushort)LuaDLL.luaL_checknumber(L, 5);
			byte arg5 = (byte)LuaDLL.luaL_checknumber(L, 6);
			Lua.EntityInterface.HandleEntityTeleport(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearOutterAOIEntities(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Lua.EntityInterface.ClearOutterAOIEntities();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
