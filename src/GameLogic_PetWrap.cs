/*
 * Exposes GameLogic.Pet to Lua through ToLua: Register declares it as a subclass of
 * GameLogic.NPCBase and binds four methods, equality and tostring metamethods, and a read-only
 * IsDead property to the static callbacks below. Each callback reads arguments from the Lua stack
 * at L, calls the Pet, pushes any result and returns how many values it pushed; exceptions go to
 * toluaL_exception rather than escaping into native code.
 */
using System;
using LuaInterface;

public class GameLogic_PetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.Pet), typeof(GameLogic.NPCBase), null);
		L.RegFunction("CommandRelive", new LuaCSFunction(GameLogic_PetWrap.CommandRelive));
		L.RegFunction("InitProperty", new LuaCSFunction(GameLogic_PetWrap.InitProperty));
		L.RegFunction("InitAIProperty", new LuaCSFunction(GameLogic_PetWrap.InitAIProperty));
		L.RegFunction("InitVisible", new LuaCSFunction(GameLogic_PetWrap.InitVisible));
		L.RegFunction("__eq", new LuaCSFunction(GameLogic_PetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setter leaves IsDead readable but not assignable from Lua.
		L.RegVar("IsDead", new LuaCSFunction(GameLogic_PetWrap.get_IsDead), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandRelive(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required, the Pet itself as passed by a colon call.
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Pet pet = (GameLogic.Pet)ToLua.CheckObject<GameLogic.Pet>(L, 1);
			bool b = pet.CommandRelive();
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so one return value; the Init callbacks push nothing and
			// return 0.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitProperty(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Pet pet = (GameLogic.Pet)ToLua.CheckObject<GameLogic.Pet>(L, 1);
			pet.InitProperty();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAIProperty(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Pet pet = (GameLogic.Pet)ToLua.CheckObject<GameLogic.Pet>(L, 1);
			pet.InitAIProperty();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitVisible(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Pet pet = (GameLogic.Pet)ToLua.CheckObject<GameLogic.Pet>(L, 1);
			pet.InitVisible();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object so the comparison uses that type's ==
			// operator instead of plain reference equality.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsDead(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it on, letting the error report a
		// nil receiver.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.Pet pet = (GameLogic.Pet)obj;
			bool isDead = pet.IsDead;
			LuaDLL.lua_pushboolean(L, isDead);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDead on a nil value");
		}
		return result;
	}
}
