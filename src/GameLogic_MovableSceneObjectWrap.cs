/// <summary>
/// Registers GameLogic.MovableSceneObject in Lua on top of GameLogic.SceneObject. It exposes a
/// moving-state query plus equality and string conversion. Each callback reads its arguments from
/// the Lua stack and returns the number of values it pushed.
/// </summary>
public class GameLogic_MovableSceneObjectWrap
{
	public GameLogic_MovableSceneObjectWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Lookups that miss on this class fall through to SceneObject's bindings.
		L.BeginClass(typeof(GameLogic.MovableSceneObject), typeof(GameLogic.SceneObject), null);
		L.RegFunction("StateIsMoving", (LuaInterface.LuaCSFunction)StateIsMoving);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StateIsMoving(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.MovableSceneObject obj = (GameLogic.MovableSceneObject)LuaInterface.ToLua.CheckObject<GameLogic.MovableSceneObject>(L, 1);
			// The bool result is pushed as a Lua boolean, so the binding returns 1.
			bool o = obj.StateIsMoving();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == compares the two objects, so a destroyed object equals nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
