/*
 * Exposes GameLogic.OtherPet to Lua as a subclass of the Pet binding, adding two methods and an
 * equality operator. Each callback checks its arguments, calls the C# member and converts
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class GameLogic_OtherPetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.OtherPet), typeof(GameLogic.Pet), null);
		L.RegFunction("InitAIProperty", new LuaCSFunction(GameLogic_OtherPetWrap.InitAIProperty));
		L.RegFunction("SetCampValue", new LuaCSFunction(GameLogic_OtherPetWrap.SetCampValue));
		L.RegFunction("__eq", new LuaCSFunction(GameLogic_OtherPetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAIProperty(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.OtherPet otherPet = (GameLogic.OtherPet)ToLua.CheckObject<GameLogic.OtherPet>(L, 1);
			otherPet.InitAIProperty();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCampValue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.OtherPet otherPet = (GameLogic.OtherPet)ToLua.CheckObject<GameLogic.OtherPet>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so a Lua value
			// of 2.9 becomes 2 and -2.9 becomes -2.
			int nValue = (int)LuaDLL.luaL_checknumber(L, 2);
			otherPet.SetCampValue(nValue);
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
			// Both operands are cast to UnityEngine.Object so the comparison uses Unity's
			// overloaded ==, which also treats a destroyed object as equal to nil. A non-Unity
			// operand fails the cast and raises a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = lhs == rhs;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
