/*
 * Exposes GameState.GameConfigLoader to Lua as a class with a no-argument New constructor and a
 * __tostring; Register must run on the LuaState before Lua scripts can use the class.
 */
using System;
using LuaInterface;

public class GameState_GameConfigLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameState.GameConfigLoader), typeof(System.Object), null);
		L.RegFunction("New", _CreateGameState_GameConfigLoader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGameState_GameConfigLoader(IntPtr L)
	{
		try
		{
			// New takes no arguments, and passing any raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			GameState.GameConfigLoader obj = new GameState.GameConfigLoader();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
