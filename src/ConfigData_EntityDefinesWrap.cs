/*
 * Lets Lua scripts reach the static members of ConfigData.EntityDefines through ToLua. Each
 * private callback reads its arguments from the Lua stack, converts them to C# types, calls the
 * matching EntityDefines member, pushes any result and returns how many values it pushed. Register
 * builds one static library table named EntityDefines, binding the methods as functions and each
 * static member as a variable with a getter and setter pair. The setters assign straight to
 * EntityDefines' static members, so values changed from Lua are the same ones C# code reads. Every
 * callback catches exceptions and hands them to toluaL_exception, so a failure surfaces as a Lua
 * error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback is static and only forwards to
/// ConfigData.EntityDefines, so nothing here has to be created or torn down around calls.
/// </summary>
public class ConfigData_EntityDefinesWrap
{
    /// <summary>
    /// The MonoPInvokeCallback attribute lets native Lua call this managed method on ahead-of-time
    /// compiled targets such as IL2CPP; every callback in this class carries it, and a new callback
    /// needs it too.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// result holds the count of values this call leaves on the Lua stack for the caller,
		// following Lua's C function contract.
		int result;
		try
		{
			// Passing any argument to Init fails here, so EntityDefines.Init(1) from Lua raises an
			// error instead of ignoring the extra value.
			ToLua.CheckArgsCount(L, 0);
			ConfigData.EntityDefines.Init();
			// Zero, because nothing was pushed: the Lua caller receives no return values.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error, so the exception does
			// not unwind through native Lua frames; its return value is passed back as the result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsPet(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted; a call with none or with two fails before
			// EntityDefines is touched.
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises a Lua error when slot 1 is not a number; the cast to int
			// drops any fraction toward zero, so 12.9 is checked as id 12.
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsPet(addId);
			// The predicate's answer goes back as a Lua boolean, and returning 1 tells Lua that
			// one value is waiting.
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
	private static int IsMonster(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as IsPet: one numeric id in, one boolean out; only the EntityDefines
			// predicate differs.
			ToLua.CheckArgsCount(L, 1);
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsMonster(addId);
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
	private static int IsNPC(IntPtr L)
	{
		int result;
		try
		{
			// One numeric id in, one boolean out, like the other type predicates.
			ToLua.CheckArgsCount(L, 1);
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsNPC(addId);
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
	private static int HasEntityData(IntPtr L)
	{
		int result;
		try
		{
			// The id is truncated to int the same way as in IsPet before the lookup.
			ToLua.CheckArgsCount(L, 1);
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.HasEntityData(addId);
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
	private static int IsPlayer(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one numeric argument; the boolean from IsPlayer is the only value returned.
			ToLua.CheckArgsCount(L, 1);
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsPlayer(addId);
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
	private static int IsMainPlayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This predicate takes a creature UID rather than a type id, but it goes through the
			// same number check and int truncation.
			int creatureUID = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsMainPlayer(creatureUID);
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
	private static int IsPlayerPet(IntPtr L)
	{
		int result;
		try
		{
			// One numeric id, truncated to int, and a single boolean back to Lua.
			ToLua.CheckArgsCount(L, 1);
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsPlayerPet(addId);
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
	private static int IsMonsterBoss(IntPtr L)
	{
		int result;
		try
		{
			// One numeric id in, one boolean out; a non-number in slot 1 raises a Lua error from
			// luaL_checknumber.
			ToLua.CheckArgsCount(L, 1);
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsMonsterBoss(addId);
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
	private static int GetCirclePoints(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments in this order: the point count first, then the radius.
			ToLua.CheckArgsCount(L, 2);
			// The count is truncated to int, so 6.5 asks for 6 points.
			int points = (int)LuaDLL.luaL_checknumber(L, 1);
			float radius = (float)LuaDLL.luaL_checknumber(L, 2);
			var circlePoints = ConfigData.EntityDefines.GetCirclePoints(points, radius);
			// The returned List<Vector3> is pushed as a single List<Vector3> object, not turned
			// into a Lua table, so Lua code works with the list object itself.
			ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Vector3>>(L, circlePoints);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCirclePosition(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the angle in slot 1 and the radius in slot 2, both narrowed from
			// Lua's double to float.
			ToLua.CheckArgsCount(L, 2);
			float angle = (float)LuaDLL.luaL_checknumber(L, 1);
			float radius = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 v = ConfigData.EntityDefines.GetCirclePosition(angle, radius);
			// The Vector3 is pushed through ToLua's Vector3 overload of Push as one return value.
			ToLua.Push(L, v);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMutilCirclePositionList(IntPtr L)
	{
		int result;
		try
		{
			// Argument order here is radius first and count second, the reverse of
			// GetCirclePoints, so the two calls cannot share an argument list.
			ToLua.CheckArgsCount(L, 2);
			float radius = (float)LuaDLL.luaL_checknumber(L, 1);
			// The count is truncated to int, so 3.9 becomes 3.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3[] array = ConfigData.EntityDefines.GetMutilCirclePositionList(radius, count);
			// Casting to Array picks ToLua's Array overload of Push, so the Vector3 array goes
			// back as one array value.
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAttackPort(IntPtr L)
	{
		int result;
		try
		{
			// One numeric id in; the list that EntityDefines returns for it comes back as a single
			// value.
			ToLua.CheckArgsCount(L, 1);
			int addId = (int)LuaDLL.luaL_checknumber(L, 1);
			var attackPort = ConfigData.EntityDefines.GetAttackPort(addId);
			// Pushed the same way as in GetCirclePoints, as one List<Vector3> object.
			ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Vector3>>(L, attackPort);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEntityEnemyCamp(IntPtr L)
	{
		int result;
		try
		{
			// One numeric entity type id in; the camp comes back as an integer.
			ToLua.CheckArgsCount(L, 1);
			int entityTypeID = (int)LuaDLL.luaL_checknumber(L, 1);
			int entityEnemyCamp = ConfigData.EntityDefines.GetEntityEnemyCamp(entityTypeID);
			// lua_pushinteger hands the camp value to Lua as an integer, not a float.
			LuaDLL.lua_pushinteger(L, entityEnemyCamp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEntityFriendlyCamp(IntPtr L)
	{
		int result;
		try
		{
			// One numeric entity type id in, one integer camp value out, like GetEntityEnemyCamp.
			ToLua.CheckArgsCount(L, 1);
			int entityTypeID = (int)LuaDLL.luaL_checknumber(L, 1);
			int entityFriendlyCamp = ConfigData.EntityDefines.GetEntityFriendlyCamp(entityTypeID);
			LuaDLL.lua_pushinteger(L, entityFriendlyCamp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEnemy(IntPtr L)
	{
		int result;
		try
		{
			// Two numeric arguments whose order is kept: slot 1 becomes myType and slot 2 becomes
			// entityType, so swapping them in Lua swaps them in the call.
			ToLua.CheckArgsCount(L, 2);
			int myType = (int)LuaDLL.luaL_checknumber(L, 1);
			int entityType = (int)LuaDLL.luaL_checknumber(L, 2);
			// The boolean from EntityDefines.IsEnemy is pushed unchanged as the single result.
			bool b = ConfigData.EntityDefines.IsEnemy(myType, entityType);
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
	private static int IsFriendly(IntPtr L)
	{
		int result;
		try
		{
			// Two numeric type arguments in the same order as IsEnemy: myType first, entityType
			// second.
			ToLua.CheckArgsCount(L, 2);
			int myType = (int)LuaDLL.luaL_checknumber(L, 1);
			int entityType = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = ConfigData.EntityDefines.IsFriendly(myType, entityType);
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
	private static int DefineEntityEnemyCamp(IntPtr L)
	{
		int result;
		try
		{
			// Two numeric arguments, campType then defineCamp, both truncated to int.
			ToLua.CheckArgsCount(L, 2);
			int campType = (int)LuaDLL.luaL_checknumber(L, 1);
			int defineCamp = (int)LuaDLL.luaL_checknumber(L, 2);
			// Only changes EntityDefines state; nothing is pushed, so the Lua call returns no
			// values.
			ConfigData.EntityDefines.DefineEntityEnemyCamp(campType, defineCamp);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DefineFriendlyCamp(IntPtr L)
	{
		int result;
		try
		{
			// Same argument order as DefineEntityEnemyCamp: campType in slot 1, defineCamp in slot
			// 2.
			ToLua.CheckArgsCount(L, 2);
			int campType = (int)LuaDLL.luaL_checknumber(L, 1);
			int defineCamp = (int)LuaDLL.luaL_checknumber(L, 2);
			// Only changes EntityDefines state; returning 0 gives the Lua caller nothing back.
			ConfigData.EntityDefines.DefineFriendlyCamp(campType, defineCamp);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EntityWeightPower(IntPtr L)
	{
		int result;
		try
		{
			// The argument count is read with lua_gettop instead of CheckArgsCount because this
			// function accepts either one or two arguments.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// CheckObject raises a Lua error unless slot 1 holds a GameLogic.Creature.
				GameLogic.Creature selfOccupation = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// The one-argument form fills trumpRatio with 100, so EntityWeightPower(c) gives
				// the same result as EntityWeightPower(c, 100).
				float b = ConfigData.EntityDefines.EntityWeightPower(selfOccupation, 100);
				LuaDLL.lua_pushnumber(L, b);
				result = 1;
			}
			else if (num == 2)
			{
				GameLogic.Creature selfOccupation2 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// In the two-argument form, slot 2 supplies trumpRatio, truncated to int, so 150.7
				// is passed as 150.
				int trumpRatio = (int)LuaDLL.luaL_checknumber(L, 2);
				float b2 = ConfigData.EntityDefines.EntityWeightPower(selfOccupation2, trumpRatio);
				LuaDLL.lua_pushnumber(L, b2);
				result = 1;
			}
			else
			{
				// Any other count, such as none or three, raises this error; the value luaL_throw
				// returns is passed back as the result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ConfigData.EntityDefines.EntityWeightPower");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSameTeam(IntPtr L)
	{
		int result;
		try
		{
			// Both arguments must be present and both must be GameLogic.Avatar objects; otherwise
			// CheckObject raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Avatar a = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
			GameLogic.Avatar b = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 2);
			// The two avatars are passed in the order given; the boolean answer is the single
			// return value.
			bool b2 = ConfigData.EntityDefines.IsSameTeam(a, b);
			LuaDLL.lua_pushboolean(L, b2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsYellowName(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, which must be a GameLogic.Avatar.
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Avatar player = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
			bool b = ConfigData.EntityDefines.IsYellowName(player);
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
	private static int IsCollectionState(IntPtr L)
	{
		int result;
		try
		{
			// One numeric argument, cast to uint before it is passed to IsCollectionState.
			ToLua.CheckArgsCount(L, 1);
			uint state = (uint)LuaDLL.luaL_checknumber(L, 1);
			bool b = ConfigData.EntityDefines.IsCollectionState(state);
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
	private static int IsMonsterSpawning(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument; CheckObject rejects anything that is not a GameLogic.Monster.
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Monster monster = (GameLogic.Monster)ToLua.CheckObject<GameLogic.Monster>(L, 1);
			bool b = ConfigData.EntityDefines.IsMonsterSpawning(monster);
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
	private static int Position2DEquals(IntPtr L)
	{
		int result;
		try
		{
			// The stack size decides whether the caller supplied a precision or relies on the
			// default.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// The two positions are read with ToVector3, not a Check variant, unlike the
				// numeric precision in slot 3.
				UnityEngine.Vector3 select_obj = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 target = ToLua.ToVector3(L, 2);
				// With two arguments the tolerance defaults to 0.0001, so Position2DEquals(a, b)
				// behaves like Position2DEquals(a, b, 0.0001).
				bool b = ConfigData.EntityDefines.Position2DEquals(select_obj, target, 0.0001f);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 3)
			{
				UnityEngine.Vector3 select_obj2 = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 target2 = ToLua.ToVector3(L, 2);
				// The three-argument form takes the tolerance from slot 3, narrowed to float.
				float precision = (float)LuaDLL.luaL_checknumber(L, 3);
				bool b2 = ConfigData.EntityDefines.Position2DEquals(select_obj2, target2, precision);
				LuaDLL.lua_pushboolean(L, b2);
				result = 1;
			}
			else
			{
				// One argument, or four or more, ends here with an invalid-arguments error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ConfigData.EntityDefines.Position2DEquals");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampPlayerFriendlyValue(IntPtr L)
	{
		int result;
		try
		{
			// Getters read nothing from the stack and check no argument count; they only push the
			// current value of the static member.
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampPlayerFriendlyValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampPlayerFoeValue(IntPtr L)
	{
		int result;
		try
		{
			// Like the other camp getters, pushes the current int value of its member as a Lua
			// integer.
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampPlayerFoeValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampNeutralValue(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the live value of the member, so changes made earlier through the matching
			// setter show up here.
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampNeutralValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampHostileValue(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampHostileValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampMask(IntPtr L)
	{
		int result;
		try
		{
			// Returns the current value as one Lua integer.
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampMask);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampDropMoneyValue(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampDropMoneyValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampDropItemValue(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampDropItemValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampPlayerOwnFlag(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampPlayerOwnFlag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CampTypeMax(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the current value, including any value assigned earlier from Lua through
			// set_CampTypeMax.
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.CampTypeMax);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HP_HITMASS(IntPtr L)
	{
		int result;
		try
		{
			// String members are pushed with lua_pushstring, so Lua receives a Lua string.
			LuaDLL.lua_pushstring(L, ConfigData.EntityDefines.HP_HITMASS);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HP_TAG_BILLBOARD(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, ConfigData.EntityDefines.HP_TAG_BILLBOARD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HP_FLOATING_TEXT(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, ConfigData.EntityDefines.HP_FLOATING_TEXT);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MinAttackPortRadius(IntPtr L)
	{
		int result;
		try
		{
			// Float members are pushed with lua_pushnumber and reach Lua as numbers.
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.MinAttackPortRadius);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DEFAULT_MOVESPEED(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.DEFAULT_MOVESPEED);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DEFAULT_TURNSPEED(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.DEFAULT_TURNSPEED);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASTAR_WEIGHT_COST(IntPtr L)
	{
		int result;
		try
		{
			// Pushed as a number; the matching setter narrows incoming values to byte.
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.ASTAR_WEIGHT_COST);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NPCHUD_PREFAB_INDEX(IntPtr L)
	{
		int result;
		try
		{
			// This int member is pushed as a Lua integer, like the camp values.
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.NPCHUD_PREFAB_INDEX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkillCollideHeight(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.SkillCollideHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FlowDropTime(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.FlowDropTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShowEmotWhenNPCDetectPlayer(IntPtr L)
	{
		int result;
		try
		{
			// Pushed as a Lua boolean, paired with a setter that requires a boolean.
			LuaDLL.lua_pushboolean(L, ConfigData.EntityDefines.ShowEmotWhenNPCDetectPlayer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SceneTrapHideDelay(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.SceneTrapHideDelay);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MONSTER_TYPE_BOSS(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the current int value as a Lua integer.
			LuaDLL.lua_pushinteger(L, ConfigData.EntityDefines.MONSTER_TYPE_BOSS);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MOUNT_SHADOW_SCALE_FACTOR_X(IntPtr L)
	{
		int result;
		try
		{
			// Float members like this one reach Lua through lua_pushnumber.
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.MOUNT_SHADOW_SCALE_FACTOR_X);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MOUNT_SHADOW_SCALE_FACTOR_Z(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, ConfigData.EntityDefines.MOUNT_SHADOW_SCALE_FACTOR_Z);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampPlayerFriendlyValue(IntPtr L)
	{
		int result;
		try
		{
			// Setters read the new value from slot 2 and never read slot 1; no argument count is
			// checked, and a non-number in slot 2 raises a Lua error.
			int campPlayerFriendlyValue = (int)LuaDLL.luaL_checknumber(L, 2);
			// The value is truncated to int before it is stored, so assigning 2.8 from Lua stores
			// 2.
			ConfigData.EntityDefines.CampPlayerFriendlyValue = campPlayerFriendlyValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampPlayerFoeValue(IntPtr L)
	{
		int result;
		try
		{
			// Same setter pattern: slot 2 is checked as a number, truncated to int and stored.
			int campPlayerFoeValue = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampPlayerFoeValue = campPlayerFoeValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampNeutralValue(IntPtr L)
	{
		int result;
		try
		{
			int campNeutralValue = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampNeutralValue = campNeutralValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampHostileValue(IntPtr L)
	{
		int result;
		try
		{
			int campHostileValue = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampHostileValue = campHostileValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampMask(IntPtr L)
	{
		int result;
		try
		{
			// Stored as int after truncation; nothing returns to Lua.
			int campMask = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampMask = campMask;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampDropMoneyValue(IntPtr L)
	{
		int result;
		try
		{
			int campDropMoneyValue = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampDropMoneyValue = campDropMoneyValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampDropItemValue(IntPtr L)
	{
		int result;
		try
		{
			int campDropItemValue = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampDropItemValue = campDropItemValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampPlayerOwnFlag(IntPtr L)
	{
		int result;
		try
		{
			int campPlayerOwnFlag = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampPlayerOwnFlag = campPlayerOwnFlag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CampTypeMax(IntPtr L)
	{
		int result;
		try
		{
			// Assigning here changes what get_CampTypeMax reports afterwards.
			int campTypeMax = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.CampTypeMax = campTypeMax;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HP_HITMASS(IntPtr L)
	{
		int result;
		try
		{
			// CheckString raises a Lua error unless slot 2 can be read as a string.
			string hP_HITMASS = ToLua.CheckString(L, 2);
			ConfigData.EntityDefines.HP_HITMASS = hP_HITMASS;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HP_TAG_BILLBOARD(IntPtr L)
	{
		int result;
		try
		{
			// Read from slot 2 as a string and stored; returns no values.
			string hP_TAG_BILLBOARD = ToLua.CheckString(L, 2);
			ConfigData.EntityDefines.HP_TAG_BILLBOARD = hP_TAG_BILLBOARD;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HP_FLOATING_TEXT(IntPtr L)
	{
		int result;
		try
		{
			string hP_FLOATING_TEXT = ToLua.CheckString(L, 2);
			ConfigData.EntityDefines.HP_FLOATING_TEXT = hP_FLOATING_TEXT;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MinAttackPortRadius(IntPtr L)
	{
		int result;
		try
		{
			// Float setters narrow Lua's double to float before storing it.
			float minAttackPortRadius = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.MinAttackPortRadius = minAttackPortRadius;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DEFAULT_MOVESPEED(IntPtr L)
	{
		int result;
		try
		{
			float dEFAULT_MOVESPEED = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.DEFAULT_MOVESPEED = dEFAULT_MOVESPEED;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DEFAULT_TURNSPEED(IntPtr L)
	{
		int result;
		try
		{
			float dEFAULT_TURNSPEED = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.DEFAULT_TURNSPEED = dEFAULT_TURNSPEED;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ASTAR_WEIGHT_COST(IntPtr L)
	{
		int result;
		try
		{
			// The number is cast to byte, so a fraction is dropped: 7.9 is stored as 7.
			byte aSTAR_WEIGHT_COST = (byte)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.ASTAR_WEIGHT_COST = aSTAR_WEIGHT_COST;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NPCHUD_PREFAB_INDEX(IntPtr L)
	{
		int result;
		try
		{
			// Stored as int after truncation, like the camp setters.
			int nPCHUD_PREFAB_INDEX = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.NPCHUD_PREFAB_INDEX = nPCHUD_PREFAB_INDEX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkillCollideHeight(IntPtr L)
	{
		int result;
		try
		{
			float skillCollideHeight = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.SkillCollideHeight = skillCollideHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FlowDropTime(IntPtr L)
	{
		int result;
		try
		{
			float flowDropTime = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.FlowDropTime = flowDropTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ShowEmotWhenNPCDetectPlayer(IntPtr L)
	{
		int result;
		try
		{
			// luaL_checkboolean requires a boolean in slot 2; nothing is returned.
			bool showEmotWhenNPCDetectPlayer = LuaDLL.luaL_checkboolean(L, 2);
			ConfigData.EntityDefines.ShowEmotWhenNPCDetectPlayer = showEmotWhenNPCDetectPlayer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SceneTrapHideDelay(IntPtr L)
	{
		int result;
		try
		{
			float sceneTrapHideDelay = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.SceneTrapHideDelay = sceneTrapHideDelay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MONSTER_TYPE_BOSS(IntPtr L)
	{
		int result;
		try
		{
			// Truncated to int and stored, so it changes what get_MONSTER_TYPE_BOSS reports
			// afterwards.
			int mONSTER_TYPE_BOSS = (int)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.MONSTER_TYPE_BOSS = mONSTER_TYPE_BOSS;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MOUNT_SHADOW_SCALE_FACTOR_X(IntPtr L)
	{
		int result;
		try
		{
			// Narrowed to float and stored; the Z factor has its own setter below.
			float mOUNT_SHADOW_SCALE_FACTOR_X = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.MOUNT_SHADOW_SCALE_FACTOR_X = mOUNT_SHADOW_SCALE_FACTOR_X;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MOUNT_SHADOW_SCALE_FACTOR_Z(IntPtr L)
	{
		int result;
		try
		{
			float mOUNT_SHADOW_SCALE_FACTOR_Z = (float)LuaDLL.luaL_checknumber(L, 2);
			ConfigData.EntityDefines.MOUNT_SHADOW_SCALE_FACTOR_Z = mOUNT_SHADOW_SCALE_FACTOR_Z;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
    /// <summary>
    /// Binds every callback above into the given LuaState; until this runs, Lua cannot reach any of
    /// them.
    /// </summary>
    public static void Register(LuaState L)
    {
        // BeginStaticLibs opens a static library table named EntityDefines; every RegFunction and
        // RegVar call between it and EndStaticLibs adds a member to that table.
        L.BeginStaticLibs("EntityDefines");
        // Each Lua-visible name is paired with its callback; renaming a string here changes the
        // name Lua scripts must use.
        L.RegFunction("Init", Init);
        L.RegFunction("IsPet", IsPet);
        L.RegFunction("IsMonster", IsMonster);
        L.RegFunction("IsNPC", IsNPC);
        L.RegFunction("HasEntityData", HasEntityData);
        L.RegFunction("IsPlayer", IsPlayer);
        L.RegFunction("IsMainPlayer", IsMainPlayer);
        L.RegFunction("IsPlayerPet", IsPlayerPet);
        L.RegFunction("IsMonsterBoss", IsMonsterBoss);
        L.RegFunction("GetCirclePoints", GetCirclePoints);
        L.RegFunction("GetCirclePosition", GetCirclePosition);
        L.RegFunction("GetMutilCirclePositionList", GetMutilCirclePositionList);
        L.RegFunction("GetAttackPort", GetAttackPort);
        L.RegFunction("GetEntityEnemyCamp", GetEntityEnemyCamp);
        L.RegFunction("GetEntityFriendlyCamp", GetEntityFriendlyCamp);
        L.RegFunction("IsEnemy", IsEnemy);
        L.RegFunction("IsFriendly", IsFriendly);
        L.RegFunction("DefineEntityEnemyCamp", DefineEntityEnemyCamp);
        L.RegFunction("DefineFriendlyCamp", DefineFriendlyCamp);
        L.RegFunction("EntityWeightPower", EntityWeightPower);
        L.RegFunction("IsSameTeam", IsSameTeam);
        L.RegFunction("IsYellowName", IsYellowName);
        L.RegFunction("IsCollectionState", IsCollectionState);
        L.RegFunction("IsMonsterSpawning", IsMonsterSpawning);
        L.RegFunction("Position2DEquals", Position2DEquals);
        // RegVar pairs a getter with a setter, so reading EntityDefines.CampPlayerFriendlyValue in
        // Lua runs the getter and assigning to it runs the setter.
        L.RegVar("CampPlayerFriendlyValue", get_CampPlayerFriendlyValue, set_CampPlayerFriendlyValue);
        L.RegVar("CampPlayerFoeValue", get_CampPlayerFoeValue, set_CampPlayerFoeValue);
        L.RegVar("CampNeutralValue", get_CampNeutralValue, set_CampNeutralValue);
        L.RegVar("CampHostileValue", get_CampHostileValue, set_CampHostileValue);
        L.RegVar("CampMask", get_CampMask, set_CampMask);
        L.RegVar("CampDropMoneyValue", get_CampDropMoneyValue, set_CampDropMoneyValue);
        L.RegVar("CampDropItemValue", get_CampDropItemValue, set_CampDropItemValue);
        L.RegVar("CampPlayerOwnFlag", get_CampPlayerOwnFlag, set_CampPlayerOwnFlag);
        L.RegVar("CampTypeMax", get_CampTypeMax, set_CampTypeMax);
        L.RegVar("HP_HITMASS", get_HP_HITMASS, set_HP_HITMASS);
        L.RegVar("HP_TAG_BILLBOARD", get_HP_TAG_BILLBOARD, set_HP_TAG_BILLBOARD);
        L.RegVar("HP_FLOATING_TEXT", get_HP_FLOATING_TEXT, set_HP_FLOATING_TEXT);
        L.RegVar("MinAttackPortRadius", get_MinAttackPortRadius, set_MinAttackPortRadius);
        L.RegVar("DEFAULT_MOVESPEED", get_DEFAULT_MOVESPEED, set_DEFAULT_MOVESPEED);
        L.RegVar("DEFAULT_TURNSPEED", get_DEFAULT_TURNSPEED, set_DEFAULT_TURNSPEED);
        L.RegVar("ASTAR_WEIGHT_COST", get_ASTAR_WEIGHT_COST, set_ASTAR_WEIGHT_COST);
        L.RegVar("NPCHUD_PREFAB_INDEX", get_NPCHUD_PREFAB_INDEX, set_NPCHUD_PREFAB_INDEX);
        L.RegVar("SkillCollideHeight", get_SkillCollideHeight, set_SkillCollideHeight);
        L.RegVar("FlowDropTime", get_FlowDropTime, set_FlowDropTime);
        L.RegVar("ShowEmotWhenNPCDetectPlayer", get_ShowEmotWhenNPCDetectPlayer, set_ShowEmotWhenNPCDetectPlayer);
        L.RegVar("SceneTrapHideDelay", get_SceneTrapHideDelay, set_SceneTrapHideDelay);
        L.RegVar("MONSTER_TYPE_BOSS", get_MONSTER_TYPE_BOSS, set_MONSTER_TYPE_BOSS);
        L.RegVar("MOUNT_SHADOW_SCALE_FACTOR_X", get_MOUNT_SHADOW_SCALE_FACTOR_X, set_MOUNT_SHADOW_SCALE_FACTOR_X);
        L.RegVar("MOUNT_SHADOW_SCALE_FACTOR_Z", get_MOUNT_SHADOW_SCALE_FACTOR_Z, set_MOUNT_SHADOW_SCALE_FACTOR_Z);
        // Closes the EntityDefines table opened by BeginStaticLibs; registrations must stay before
        // this call to land in that table.
        L.EndStaticLibs();
    }
}
