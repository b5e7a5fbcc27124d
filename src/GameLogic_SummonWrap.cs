/// <summary>
/// Lets Lua scripts use GameLogic.Summon, registered with Monster as its base class so Monster's
/// registered members resolve through it. Each callback checks the stack and calls the summon. It
/// reports failures through toluaL_exception.
/// </summary>
public class GameLogic_SummonWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLogic.Summon), typeof(GameLogic.Monster));
		L.RegFunction("InitAIProperty", InitAIProperty);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitAIProperty(System.IntPtr L)
	{
		try
		{
			// Only the summon itself may be passed, so any extra argument is an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.Summon obj = (GameLogic.Summon)LuaInterface.ToLua.CheckObject<GameLogic.Summon>(L, 1);
			obj.InitAIProperty();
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
			// Values that are not a UnityEngine.Object fail this cast and are reported by the
			// catch.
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
}
