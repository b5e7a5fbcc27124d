/*
 * Exposes MovieAnimationStage to Lua scripts through ToLua. Register maps Lua names to the static
 * callbacks below, and each callback reads its arguments from the Lua stack by position, with slot
 * 1 holding the stage instance. It then forwards them to the stage member of the same name and
 * returns how many values it pushed back. Every callback catches exceptions and turns them into
 * Lua errors, so no .NET exception escapes into the native Lua call. Register has to run before
 * any script uses these names.
 */
using System;
using Framework;
using LuaInterface;
using UnityEngine;

public class Framework_MovieAnimationStageWrap
{
	public static void Register(LuaState L)
	{
		// MovieStage is given as the base type. Every RegFunction and RegVar call below must stay
		// between this BeginClass and the EndClass at the end of Register.
		L.BeginClass(typeof(MovieAnimationStage), typeof(MovieStage), null);
		L.RegFunction("ScheduleInput", new LuaCSFunction(ScheduleInput));
		L.RegFunction("RunNextPlayback", new LuaCSFunction(RunNextPlayback));
		L.RegFunction("RunPreDefineAction", new LuaCSFunction(RunPreDefineAction));
		L.RegFunction("SetIsRealWorld", new LuaCSFunction(SetIsRealWorld));
		L.RegFunction("BindOnPlayback", new LuaCSFunction(BindOnPlayback));
		L.RegFunction("BindBattleComplete", new LuaCSFunction(BindBattleComplete));
		L.RegFunction("RunBattleAnimation", new LuaCSFunction(RunBattleAnimation));
		L.RegFunction("MoveActor", new LuaCSFunction(MoveActor));
		// The Lua name keeps the spelling PlayTargetAniamtor, so scripts must call it with exactly
		// that spelling.
		L.RegFunction("PlayTargetAniamtor", new LuaCSFunction(PlayTargetAniamtor));
		L.RegFunction("JumpMovie", new LuaCSFunction(JumpMovie));
		// __eq is Lua's equality metamethod, so a == b on two stages in Lua runs op_Equality
		// below.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so both reading and assigning stage.IsRealWorld in
		// Lua go through these callbacks; the same holds for the four fields that follow.
		L.RegVar("IsRealWorld", new LuaCSFunction(get_IsRealWorld), new LuaCSFunction(set_IsRealWorld));
		L.RegVar("delay", new LuaCSFunction(get_delay), new LuaCSFunction(set_delay));
		L.RegVar("rate", new LuaCSFunction(get_rate), new LuaCSFunction(set_rate));
		L.RegVar("selfNextActionTime", new LuaCSFunction(get_selfNextActionTime), new LuaCSFunction(set_selfNextActionTime));
		L.RegVar("enemyNextActionTime", new LuaCSFunction(get_enemyNextActionTime), new LuaCSFunction(set_enemyNextActionTime));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScheduleInput(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the instance, so 4 means self plus command, time and duration.
			ToLua.CheckArgsCount(L, 4);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			// Slot 2 must be a Lua table; it is converted into an object array before it is handed
			// to the stage.
			object[] command = ToLua.CheckObjectArray(L, 2);
			// luaL_checknumber returns a double and the int cast truncates toward zero, so a Lua
			// value of 2.9 arrives as 2.
			int time = (int)LuaDLL.luaL_checknumber(L, 3);
			int duration = (int)LuaDLL.luaL_checknumber(L, 4);
			movieAnimationStage.ScheduleInput(command, time, duration);
			// The return value is the number of results pushed for Lua; 0 means the call returns
			// nothing to the script.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error, and its return value is
			// passed straight back as the callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RunNextPlayback(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: the stage and the playback name string.
			ToLua.CheckArgsCount(L, 2);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			string playbackName = ToLua.CheckString(L, 2);
			movieAnimationStage.RunNextPlayback(playbackName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RunPreDefineAction(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as RunNextPlayback: the instance, then one string that is forwarded
			// unchanged.
			ToLua.CheckArgsCount(L, 2);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			string playbackName = ToLua.CheckString(L, 2);
			movieAnimationStage.RunPreDefineAction(playbackName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetIsRealWorld(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			// Slot 2 is read with luaL_checkboolean, so the wrapper forwards it as a C# bool.
			bool isReal = LuaDLL.luaL_checkboolean(L, 2);
			movieAnimationStage.SetIsRealWorld(isReal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BindOnPlayback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			// The Lua function in slot 2 is wrapped as a LuaFunction reference and passed to the
			// stage. BindBattleComplete below follows the same pattern.
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 2);
			movieAnimationStage.BindOnPlayback(luaFunction);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BindBattleComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 2);
			movieAnimationStage.BindBattleComplete(luaFunction);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RunBattleAnimation(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is expected; any extra Lua argument makes the count check fail.
			ToLua.CheckArgsCount(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			movieAnimationStage.RunBattleAnimation();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveActor(IntPtr L)
	{
		int result;
		try
		{
			// Six slots: the instance, the actor name, the position, the move method, the move
			// time and the delay time.
			ToLua.CheckArgsCount(L, 6);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The position is read with ToVector3 rather than a Check variant, unlike the other
			// arguments here.
			Vector3 pos = ToLua.ToVector3(L, 3);
			// The move method and the delay are truncated to int, while moveTime keeps its
			// fraction as a float. A delay of 0.5 therefore arrives as 0, but a move time of 0.5
			// stays 0.5.
			int moveMethod = (int)LuaDLL.luaL_checknumber(L, 4);
			float moveTime = (float)LuaDLL.luaL_checknumber(L, 5);
			int delayTime = (int)LuaDLL.luaL_checknumber(L, 6);
			movieAnimationStage.MoveActor(name, pos, moveMethod, moveTime, delayTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayTargetAniamtor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The index is truncated to int. The sync flag must be a boolean, and the time is
			// narrowed to float.
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			bool isSync = LuaDLL.luaL_checkboolean(L, 4);
			float time = (float)LuaDLL.luaL_checknumber(L, 5);
			movieAnimationStage.PlayTargetAniamtor(name, index, isSync, time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JumpMovie(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the instance and forwards to JumpMovie with no arguments.
			ToLua.CheckArgsCount(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)ToLua.CheckObject<MovieAnimationStage>(L, 1);
			movieAnimationStage.JumpMovie();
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
			// ToObject does no type check, so a Lua value that is not a UnityEngine.Object throws
			// during the cast. The catch block then reports it as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Comparing as UnityEngine.Object uses Unity's overloaded ==, not plain reference
			// equality.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so the callback reports one result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsRealWorld(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass it, along with the nil-index
		// message, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			// Getters read the instance with ToObject and no argument-count check. If the instance
			// is nil, the property access throws and the catch block reports it with the message
			// below.
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			bool iSRealWorld = movieAnimationStage.IsRealWorld;
			// The bool goes back as a Lua boolean, and the result count is 1.
			LuaDLL.lua_pushboolean(L, iSRealWorld);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsRealWorld on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_delay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			float num = movieAnimationStage.delay;
			// The float is widened to double for lua_pushnumber, so Lua sees the exact stored
			// value.
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index delay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			// Same pattern as get_delay, reading the rate field.
			float num = movieAnimationStage.rate;
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selfNextActionTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			// Same pattern, reading selfNextActionTime as a float.
			float num = movieAnimationStage.selfNextActionTime;
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selfNextActionTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyNextActionTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			// Same pattern, reading enemyNextActionTime as a float.
			float num = movieAnimationStage.enemyNextActionTime;
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemyNextActionTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsRealWorld(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters find the instance in slot 1 and the assigned value in slot 2, which matches
			// how Lua invokes a RegVar setter for stage.IsRealWorld = v.
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			bool isRealWorld = LuaDLL.luaL_checkboolean(L, 2);
			movieAnimationStage.IsRealWorld = isRealWorld;
			// An assignment pushes nothing back, so the result count is 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsRealWorld on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_delay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			// The Lua double is narrowed to float, so values with more precision than a float can
			// hold are rounded on assignment.
			float delay = (float)LuaDLL.luaL_checknumber(L, 2);
			movieAnimationStage.delay = delay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index delay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			// Same narrowing as set_delay, applied to rate.
			float rate = (float)LuaDLL.luaL_checknumber(L, 2);
			movieAnimationStage.rate = rate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selfNextActionTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			// The value in slot 2 is narrowed from double to float before it is stored.
			float selfNextActionTime = (float)LuaDLL.luaL_checknumber(L, 2);
			movieAnimationStage.selfNextActionTime = selfNextActionTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selfNextActionTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyNextActionTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MovieAnimationStage movieAnimationStage = (MovieAnimationStage)obj;
			// Same as set_selfNextActionTime, but it stores into enemyNextActionTime.
			float enemyNextActionTime = (float)LuaDLL.luaL_checknumber(L, 2);
			movieAnimationStage.enemyNextActionTime = enemyNextActionTime;
			result = 0;
		}
		catch (Exception e)
		{
			// The nil-index message names enemyNextActionTime, so a failed assignment on a nil
			// stage points the Lua error at this field.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemyNextActionTime on a nil value");
		}
		return result;
	}
}
