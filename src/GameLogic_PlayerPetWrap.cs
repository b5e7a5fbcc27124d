/*
 * Exposes GameLogic.PlayerPet to Lua through the tolua binding layer. Register builds the Lua
 * class table, and each private static callback reads its arguments from the Lua stack, calls the
 * matching PlayerPet member and pushes any result back. Each callback returns how many values it
 * left on the stack: 0 for void members and 1 for a boolean, integer or number result. Each
 * callback catches exceptions and hands them to LuaDLL.toluaL_exception, so C# errors are not
 * thrown across the native boundary.
 */
using System;
using LuaInterface;

public class GameLogic_PlayerPetWrap
{
	/// <summary>
	/// Must run between the binder's other registrations on the same LuaState, since BeginClass
	/// names Pet as the base type and EndClass closes this class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.PlayerPet), typeof(GameLogic.Pet), null);
		L.RegFunction("SetupAIParams", new LuaCSFunction(GameLogic_PlayerPetWrap.SetupAIParams));
		L.RegFunction("CommandSkill", new LuaCSFunction(GameLogic_PlayerPetWrap.CommandSkill));
		L.RegFunction("CommandDead", new LuaCSFunction(GameLogic_PlayerPetWrap.CommandDead));
		L.RegFunction("CommandRelive", new LuaCSFunction(GameLogic_PlayerPetWrap.CommandRelive));
		L.RegFunction("CommandTeleport", new LuaCSFunction(GameLogic_PlayerPetWrap.CommandTeleport));
		L.RegFunction("InitAIProperty", new LuaCSFunction(GameLogic_PlayerPetWrap.InitAIProperty));
		L.RegFunction("SetCampValue", new LuaCSFunction(GameLogic_PlayerPetWrap.SetCampValue));
		L.RegFunction("__eq", new LuaCSFunction(GameLogic_PlayerPetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// AIConfigID gets both a getter and a setter, while AttackSpeed gets only a getter and a
		// null setter, so Lua can read AttackSpeed but not assign it.
		L.RegVar("AIConfigID", new LuaCSFunction(GameLogic_PlayerPetWrap.get_AIConfigID), new LuaCSFunction(GameLogic_PlayerPetWrap.set_AIConfigID));
		L.RegVar("AttackSpeed", new LuaCSFunction(GameLogic_PlayerPetWrap.get_AttackSpeed), null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method directly as a
	/// LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetupAIParams(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			playerPet.SetupAIParams();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandSkill(IntPtr L)
	{
		int result;
		try
		{
			// The stack count includes the pet itself at index 1, so a Lua call of
			// pet:CommandSkill(101, 2, true) arrives with 4 values. Each larger count supplies one
			// more trailing argument.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
				// luaL_checknumber returns a double, and the int cast truncates toward zero, so a
				// Lua value of 2.7 becomes skill 2.
				int skillID = (int)LuaDLL.luaL_checknumber(L, 2);
				int skillLvl = (int)LuaDLL.luaL_checknumber(L, 3);
				bool lookat = LuaDLL.luaL_checkboolean(L, 4);
				// With only four values, the target ID defaults to 0 and both position values
				// default to -1.
				bool b = playerPet.CommandSkill(skillID, skillLvl, lookat, 0L, -1f, -1f);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 5)
			{
				GameLogic.PlayerPet playerPet2 = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
				int skillID2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int skillLvl2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool lookat2 = LuaDLL.luaL_checkboolean(L, 4);
				long targetID = LuaDLL.tolua_checkint64(L, 5);
				bool b2 = playerPet2.CommandSkill(skillID2, skillLvl2, lookat2, targetID, -1f, -1f);
				LuaDLL.lua_pushboolean(L, b2);
				result = 1;
			}
			else if (num == 6)
			{
				GameLogic.PlayerPet playerPet3 = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
				int skillID3 = (int)LuaDLL.luaL_checknumber(L, 2);
				int skillLvl3 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool lookat3 = LuaDLL.luaL_checkboolean(L, 4);
				long targetID2 = LuaDLL.tolua_checkint64(L, 5);
				float ndPosX = (float)LuaDLL.luaL_checknumber(L, 6);
				// Six values supply the target and the X position, but the Z position still
				// defaults to -1.
				bool b3 = playerPet3.CommandSkill(skillID3, skillLvl3, lookat3, targetID2, ndPosX, -1f);
				LuaDLL.lua_pushboolean(L, b3);
				result = 1;
			}
			else if (num == 7)
			{
				GameLogic.PlayerPet playerPet4 = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
				int skillID4 = (int)LuaDLL.luaL_checknumber(L, 2);
				int skillLvl4 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool lookat4 = LuaDLL.luaL_checkboolean(L, 4);
				long targetID3 = LuaDLL.tolua_checkint64(L, 5);
				float ndPosX2 = (float)LuaDLL.luaL_checknumber(L, 6);
				float ndPosZ = (float)LuaDLL.luaL_checknumber(L, 7);
				bool b4 = playerPet4.CommandSkill(skillID4, skillLvl4, lookat4, targetID3, ndPosX2, ndPosZ);
				LuaDLL.lua_pushboolean(L, b4);
				result = 1;
			}
			else
			{
				// Any count other than 4 to 7 raises a Lua error naming the method, instead of
				// calling CommandSkill with guessed values.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.PlayerPet.CommandSkill");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandDead(IntPtr L)
	{
		int result;
		try
		{
			// The pet plus three arguments: a numeric type, a look-at flag and a 64-bit number
			// read with tolua_checkint64, which keeps integer precision beyond what a double can
			// hold.
			ToLua.CheckArgsCount(L, 4);
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			bool lookat = LuaDLL.luaL_checkboolean(L, 3);
			long number = LuaDLL.tolua_checkint64(L, 4);
			bool b = playerPet.CommandDead(type, lookat, number);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandRelive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			bool b = playerPet.CommandRelive();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandTeleport(IntPtr L)
	{
		int result;
		try
		{
			// The pet plus six arguments, all required. The two position values go in as floats
			// and the three type codes are truncated to int.
			ToLua.CheckArgsCount(L, 7);
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			float unityPosX = (float)LuaDLL.luaL_checknumber(L, 2);
			float unityPosZ = (float)LuaDLL.luaL_checknumber(L, 3);
			int TelType = (int)LuaDLL.luaL_checknumber(L, 4);
			int BirthType = (int)LuaDLL.luaL_checknumber(L, 5);
			int MapBlockType = (int)LuaDLL.luaL_checknumber(L, 6);
			bool BroadCast = LuaDLL.luaL_checkboolean(L, 7);
			bool b = playerPet.CommandTeleport(unityPosX, unityPosZ, TelType, BirthType, MapBlockType, BroadCast);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			playerPet.InitAIProperty();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AIConfigID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike the methods, the property callbacks use ToObject instead of CheckObject. A
			// nil self becomes null, and the member access then throws. That exception is reported
			// together with obj and the "nil value" message.
			obj = ToLua.ToObject(L, 1);
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)obj;
			int aIConfigID = playerPet.AIConfigID;
			LuaDLL.lua_pushinteger(L, aIConfigID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AIConfigID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)obj;
			float attackSpeed = playerPet.AttackSpeed;
			// lua_pushnumber widens the float AttackSpeed to a Lua number, so Lua may see extra
			// decimal digits, for example 0.1f reads back as about 0.100000001.
			LuaDLL.lua_pushnumber(L, attackSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttackSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AIConfigID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)obj;
			// The new value is at index 2, after the pet at index 1. A non-number raises a Lua
			// error before the property is changed.
			int aIConfigID = (int)LuaDLL.luaL_checknumber(L, 2);
			playerPet.AIConfigID = aIConfigID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AIConfigID on a nil value");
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
			GameLogic.PlayerPet playerPet = (GameLogic.PlayerPet)ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			playerPet.SetCampValue(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			// Both operands are cast to UnityEngine.Object, so Unity's overloaded == is used, and
			// a destroyed object compares equal to nil. An operand that is not a
			// UnityEngine.Object throws InvalidCastException, which the catch reports to Lua.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
