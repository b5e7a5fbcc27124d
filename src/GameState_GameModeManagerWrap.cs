/*
 * Lets Lua drive GameState.GameModeManager. Register binds each Lua name to a static callback.
 * Each callback checks the Lua stack, takes the manager from slot 1 and the argument from slot 2,
 * calls the manager method of the same name and returns how many results it pushed. Any C#
 * exception is caught and raised to Lua as a Lua error, so none crosses the native boundary. Lua
 * reaches the shared manager through the read-only Instance variable.
 */
using System;
using LuaInterface;

public class GameState_GameModeManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameState.GameModeManager), typeof(System.Object), null);
		L.RegFunction("RegisterControl", RegisterControl);
		L.RegFunction("AddSceneMapListener", AddSceneMapListener);
		L.RegFunction("ChangeMode", ChangeMode);
		L.RegFunction("StartLoadSceneMap", StartLoadSceneMap);
		L.RegFunction("EnterSceneMap", EnterSceneMap);
		L.RegFunction("WaitUntilRecvPlayerAvatarInit", WaitUntilRecvPlayerAvatarInit);
		L.RegFunction("SetPlayerAvatarInitReceived", SetPlayerAvatarInitReceived);
		L.RegFunction("New", _CreateGameState_GameModeManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time platforms need for every function registered this way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGameState_GameModeManager(IntPtr L)
	{
		try
		{
			// New builds a fresh manager from no arguments and pushes it as the one result; the
			// shared manager is read through Instance instead.
			ToLua.CheckArgsCount(L, 0);
			GameState.GameModeManager obj = new GameState.GameModeManager();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterControl(IntPtr L)
	{
		try
		{
			// The count of two includes the manager itself: mgr:RegisterControl(listener) puts mgr
			// in slot 1 and listener in slot 2.
			ToLua.CheckArgsCount(L, 2);
			GameState.GameModeManager obj = (GameState.GameModeManager)ToLua.CheckObject<GameState.GameModeManager>(L, 1);
			UnityCommon.IGameStateListener arg0 = (UnityCommon.IGameStateListener)ToLua.CheckObject<UnityCommon.IGameStateListener>(L, 2);
			obj.RegisterControl(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSceneMapListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameState.GameModeManager obj = (GameState.GameModeManager)ToLua.CheckObject<GameState.GameModeManager>(L, 1);
			GameState.ISceneMapListener arg0 = (GameState.ISceneMapListener)ToLua.CheckObject<GameState.ISceneMapListener>(L, 2);
			obj.AddSceneMapListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameState.GameModeManager obj = (GameState.GameModeManager)ToLua.CheckObject<GameState.GameModeManager>(L, 1);
			// The mode is passed to the manager by name, as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ChangeMode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartLoadSceneMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameState.GameModeManager obj = (GameState.GameModeManager)ToLua.CheckObject<GameState.GameModeManager>(L, 1);
			// luaL_checkboolean raises a Lua error for a non-boolean, so 1 or nil are not taken as
			// true or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.StartLoadSceneMap(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterSceneMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameState.GameModeManager obj = (GameState.GameModeManager)ToLua.CheckObject<GameState.GameModeManager>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnterSceneMap(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WaitUntilRecvPlayerAvatarInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameState.GameModeManager obj = (GameState.GameModeManager)ToLua.CheckObject<GameState.GameModeManager>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into a WaitPlayerInitDelegate before
			// it is handed to the manager.
			GameState.GameModeManager.WaitPlayerInitDelegate arg0 = (GameState.GameModeManager.WaitPlayerInitDelegate)ToLua.CheckDelegate<GameState.GameModeManager.WaitPlayerInitDelegate>(L, 2);
			obj.WaitUntilRecvPlayerAvatarInit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerAvatarInitReceived(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameState.GameModeManager obj = (GameState.GameModeManager)ToLua.CheckObject<GameState.GameModeManager>(L, 1);
			// PlayerAvatarControl's PlayerAvatar setter also calls this, with true once a player
			// is set and false when it is cleared; from here Lua can set the same flag itself.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetPlayerAvatarInitReceived(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// No argument check: the getter ignores the stack and pushes whatever Instance holds.
			ToLua.PushObject(L, GameState.GameModeManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
