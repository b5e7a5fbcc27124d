/*
 * Exposes Framework.MovieActor to Lua as a class that inherits the Lua-side bindings of
 * Framework.EntityLookup and adds UseSkill, Move and an equality metamethod. The callbacks
 * validate and convert each stack slot in order, then forward the values to the actor instance
 * found in slot 1.
 */
using LuaInterface;

public class Framework_MovieActorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.MovieActor), typeof(Framework.EntityLookup));
		L.RegFunction("UseSkill", new LuaInterface.LuaCSFunction(UseSkill));
		L.RegFunction("Move", new LuaInterface.LuaCSFunction(Move));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UseSkill(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			Framework.MovieActor obj = (Framework.MovieActor)ToLua.CheckObject<Framework.MovieActor>(L, 1);
			// Lua numbers are cast to int, which truncates toward zero, so 2.7 becomes 2 and -2.7
			// becomes -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
			UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			UnityEngine.GameObject arg4 = (UnityEngine.GameObject)ToLua.CheckObject(L, 6, typeof(UnityEngine.GameObject));
			// Slot 7 is converted to an object array by tolua's CheckObjectArray, which raises an
			// error if the value cannot be converted.
			System.Object[] arg5 = ToLua.CheckObjectArray(L, 7);
			obj.UseSkill(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Move(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Framework.MovieActor obj = (Framework.MovieActor)ToLua.CheckObject<Framework.MovieActor>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// The Lua function in slot 5 is wrapped as a System.Action so that C# can call back
			// into Lua when Move invokes it.
			System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
			obj.Move(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so nil is accepted; the comparison uses
			// UnityEngine.Object's equality, under which a destroyed object equals nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
