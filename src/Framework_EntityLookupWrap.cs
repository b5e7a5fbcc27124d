/*
 * Exposes Framework.EntityLookup to Lua through the tolua binding layer. Register declares the
 * class, its methods and its properties on a LuaState, wiring each Lua name to one of the static
 * callbacks below. Each callback reads its arguments from the Lua stack, checks their types, calls
 * the matching member on the C# object, and pushes any result back. The int each callback returns
 * is the number of values left on the stack for Lua. Any exception is caught and passed to
 * LuaDLL.toluaL_exception, which reports it to Lua as an error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class Framework_EntityLookupWrap
{
	public static void Register(LuaState L)
	{
		// Common.Scheduler is named as the base class, so Lua lookups that miss the members
		// registered here can fall through to the base class's members.
		L.BeginClass(typeof(Framework.EntityLookup), typeof(Common.Scheduler), null);
		L.RegFunction("ClearEntities", new LuaCSFunction(Framework_EntityLookupWrap.ClearEntities));
		L.RegFunction("HandleFlyHit", new LuaCSFunction(Framework_EntityLookupWrap.HandleFlyHit));
		L.RegFunction("SaveEffectResoure", new LuaCSFunction(Framework_EntityLookupWrap.SaveEffectResoure));
		L.RegFunction("ClearResoure", new LuaCSFunction(Framework_EntityLookupWrap.ClearResoure));
		// __eq is the Lua metamethod for ==, so comparing two EntityLookup values in Lua goes
		// through op_Equality below.
		L.RegFunction("__eq", new LuaCSFunction(Framework_EntityLookupWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("IsRealWorld", new LuaCSFunction(Framework_EntityLookupWrap.get_IsRealWorld), new LuaCSFunction(Framework_EntityLookupWrap.set_IsRealWorld));
		L.RegVar("GroundY", new LuaCSFunction(Framework_EntityLookupWrap.get_GroundY), new LuaCSFunction(Framework_EntityLookupWrap.set_GroundY));
		// A null setter makes Entities and entityRoot read-only from Lua.
		L.RegVar("Entities", new LuaCSFunction(Framework_EntityLookupWrap.get_Entities), null);
		L.RegVar("entityRoot", new LuaCSFunction(Framework_EntityLookupWrap.get_entityRoot), null);
		L.RegVar("recordingObjects", new LuaCSFunction(Framework_EntityLookupWrap.get_recordingObjects), new LuaCSFunction(Framework_EntityLookupWrap.set_recordingObjects));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearEntities(IntPtr L)
	{
		int result;
		try
		{
			// The instance counts as argument 1 because Lua method-call syntax passes it as the
			// first argument, so a call with no extra arguments needs exactly one.
			ToLua.CheckArgsCount(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)ToLua.CheckObject<Framework.EntityLookup>(L, 1);
			entityLookup.ClearEntities();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleFlyHit(IntPtr L)
	{
		int result;
		try
		{
			// The expected stack holds the instance, then the caster ID, the creature and the
			// position key, in that order.
			ToLua.CheckArgsCount(L, 4);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)ToLua.CheckObject<Framework.EntityLookup>(L, 1);
			// tolua_checkint64 reads the ID as a full 64-bit integer instead of a double, so large
			// IDs are not rounded.
			long casterID = LuaDLL.tolua_checkint64(L, 2);
			GameLogic.Creature creature = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 3);
			// Lua numbers arrive as doubles, and the cast to uint drops any fraction, so 3.9
			// becomes 3.
			uint casterPosKey = (uint)LuaDLL.luaL_checknumber(L, 4);
			entityLookup.HandleFlyHit(casterID, creature, casterPosKey);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveEffectResoure(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)ToLua.CheckObject<Framework.EntityLookup>(L, 1);
			// The double-to-int cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			entityLookup.SaveEffectResoure(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearResoure(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)ToLua.CheckObject<Framework.EntityLookup>(L, 1);
			entityLookup.ClearResoure();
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
			// Neither argument's type is checked by tolua, so the cast itself throws if an operand
			// is not a Unity object.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == runs instead
			// of plain reference equality. Under that operator, a destroyed object compares equal
			// to null.
			bool flag = @object == object2;
			LuaDLL.lua_pushboolean(L, flag);
			// Returns 1 because the boolean is the single value left on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsRealWorld(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Property getters do not check the argument count. A nil receiver gives null here,
			// and reading the member then throws, which the catch reports with the nil-index
			// message.
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			bool isRealWorld = entityLookup.IsRealWorld;
			LuaDLL.lua_pushboolean(L, isRealWorld);
			result = 1;
		}
		catch (Exception e)
		{
			// obj is passed along with the message, so the error report has the receiver that
			// failed. That receiver is null when Lua indexed a nil value.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsRealWorld on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GroundY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			float groundY = entityLookup.GroundY;
			LuaDLL.lua_pushnumber(L, (double)groundY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GroundY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Entities(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			Dictionary<long, GameLogic.Creature> entities = entityLookup.Entities;
			// The dictionary is pushed as a sealed type, so Lua gets a handle to the C# dictionary
			// rather than a Lua table.
			ToLua.PushSealed<Dictionary<long, GameLogic.Creature>>(L, entities);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Entities on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_entityRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			Transform entityRoot = entityLookup.entityRoot;
			ToLua.Push(L, entityRoot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index entityRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recordingObjects(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			bool recordingObjects = entityLookup.recordingObjects;
			LuaDLL.lua_pushboolean(L, recordingObjects);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recordingObjects on a nil value");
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
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			// luaL_checkboolean raises a Lua error for a non-boolean argument instead of coercing
			// it.
			bool isRealWorld = LuaDLL.luaL_checkboolean(L, 2);
			entityLookup.IsRealWorld = isRealWorld;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsRealWorld on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GroundY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			// The Lua double is narrowed to float, so precision beyond float range is lost. For
			// example, 0.1 is stored as the nearest float.
			float groundY = (float)LuaDLL.luaL_checknumber(L, 2);
			entityLookup.GroundY = groundY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GroundY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recordingObjects(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.EntityLookup entityLookup = (Framework.EntityLookup)obj;
			bool recordingObjects = LuaDLL.luaL_checkboolean(L, 2);
			entityLookup.recordingObjects = recordingObjects;
			// Setters push nothing, so they return 0 results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recordingObjects on a nil value");
		}
		return result;
	}
}
