/*
 * Exposes GameLogic.EntityManager to Lua scripts through the tolua binding layer. Register
 * declares the class to a LuaState with Framework.EntityLookup as its base and binds Lua-visible
 * names to the static handlers below. Most handlers check the argument count, read typed values
 * off the Lua stack, call the matching EntityManager member, push any result and return how many
 * values they pushed. Instance members expect the manager in stack slot 1, as passed by Lua colon
 * syntax, with arguments after it; static methods read their arguments from slot 1. Every handler
 * catches C# exceptions and turns them into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class GameLogic_EntityManagerWrap
{
	/// <summary>
	/// Registrations only take effect between BeginClass and EndClass; a name added outside that
	/// pair would not become a member of the Lua class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.EntityManager), typeof(Framework.EntityLookup), null);
		L.RegFunction("AddEntity", AddEntity);
		L.RegFunction("AddToTeleports", AddToTeleports);
		L.RegFunction("RemoveTeleports", RemoveTeleports);
		L.RegFunction("InitTelports", InitTelports);
		L.RegFunction("SetIsQueueInitVisible", SetIsQueueInitVisible);
		L.RegFunction("SetInitVisibleInterval", SetInitVisibleInterval);
		L.RegFunction("SetQueueVisibleFilterTypes", SetQueueVisibleFilterTypes);
		L.RegFunction("KillAllEntities", KillAllEntities);
		L.RegFunction("KillClientEntity", KillClientEntity);
		L.RegFunction("DetectGround", DetectGround);
		L.RegFunction("FadeoutOthers", FadeoutOthers);
		L.RegFunction("FadeinOthers", FadeinOthers);
		L.RegFunction("ResetShadow", ResetShadow);
		L.RegFunction("SpawnPreloadCreature", SpawnPreloadCreature);
		L.RegFunction("SpawnCreature", SpawnCreature);
		L.RegFunction("HasEntityOFType", HasEntityOFType);
		L.RegFunction("GetAttrInt", GetAttrInt);
		L.RegFunction("GetAttrUInt", GetAttrUInt);
		L.RegFunction("GetAttrFloat", GetAttrFloat);
		L.RegFunction("GetAttrString", GetAttrString);
		L.RegFunction("SetAttrInt", SetAttrInt);
		L.RegFunction("SetAttrUInt", SetAttrUInt);
		L.RegFunction("SetAttrFloat", SetAttrFloat);
		L.RegFunction("SetAttrString", SetAttrString);
		L.RegFunction("SetEntityScriptOptions", SetEntityScriptOptions);
		// __eq and __tostring are Lua metamethods, so a == b between two wrapped managers and
		// tostring(manager) are routed to these handlers.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mMainPlayerPlane", get_mMainPlayerPlane, set_mMainPlayerPlane);
		L.RegVar("m_inputMainPlane", get_m_inputMainPlane, set_m_inputMainPlane);
		L.RegVar("m_loadConfigTextAsset", get_m_loadConfigTextAsset, set_m_loadConfigTextAsset);
		L.RegVar("WeightTickInterval", get_WeightTickInterval, set_WeightTickInterval);
		// A null setter leaves entityRoot and Instance readable from Lua with no bound assignment.
		L.RegVar("entityRoot", get_entityRoot, null);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// Lua form manager:AddEntity(id, creature). Exactly three stack values are required, receiver
	/// included; any other count makes CheckArgsCount raise a Lua error before the manager is
	/// touched. It returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			// The id is read as a long through tolua_checkint64, the same reader used for the ids
			// of FadeoutOthers, FadeinOthers and the attribute accessors.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			GameLogic.Creature arg1 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 3);
			obj.AddEntity(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// Turning the exception into a Lua error keeps it from leaving a callback that native
			// Lua code entered; the int returned is what the Lua runtime gets from this function.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Creature. CheckObject rejects a value of any other type, and the catch
	/// reports that as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToTeleports(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			obj.AddToTeleports(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same stack layout as AddToTeleports: receiver at slot 1, Creature at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveTeleports(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			obj.RemoveTeleports(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver, so the required count is 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitTelports(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			obj.InitTelports();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsQueueInitVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			// luaL_checkboolean needs a boolean at slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsQueueInitVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInitVisibleInterval(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			// Lua numbers arrive as double and are narrowed to float, so 0.1 is stored as the
			// nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetInitVisibleInterval(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetQueueVisibleFilterTypes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			// CheckNumberArray turns the value at slot 2 into an int array; a Lua table {1, 3} is
			// passed on as new int[] {1, 3}.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.SetQueueVisibleFilterTypes(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no arguments and no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillAllEntities(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			obj.KillAllEntities();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; the count check stops extra arguments from being ignored silently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillClientEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			obj.KillClientEntity();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no result pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DetectGround(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			obj.DetectGround();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FadeoutOthers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			// The id is a long, read the same way as in AddEntity.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.FadeoutOthers(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FadeinOthers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			// Mirrors FadeoutOthers: receiver at slot 1 and a 64-bit id at slot 2.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.FadeinOthers(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)ToLua.CheckObject<GameLogic.EntityManager>(L, 1);
			obj.ResetShadow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static method: there is no receiver on the stack, so the Creature sits at slot 1 and the
	/// count is 2. Lua calls it with dot syntax on the class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpawnPreloadCreature(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			// The (int) cast of the Lua double drops the fraction, so 4.8 arrives as 4.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameLogic.EntityManager.SpawnPreloadCreature(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpawnCreature(IntPtr L)
	{
		try
		{
			// Static, three values: a Creature and two ints, each truncated the same way as in
			// SpawnPreloadCreature.
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			GameLogic.EntityManager.SpawnCreature(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static query: the one int argument is at slot 1. The bool result is pushed and 1 is
	/// returned, so Lua receives exactly one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasEntityOFType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = GameLogic.EntityManager.HasEntityOFType(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttrInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Attribute accessors share one layout: the entity id as a long at slot 1, the
			// attribute index as an int at slot 2.
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = GameLogic.EntityManager.GetAttrInt(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttrUInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			uint o = GameLogic.EntityManager.GetAttrUInt(arg0, arg1);
			// A uint has implicit conversions only to wider types, so a result above int.MaxValue,
			// e.g. 3000000000, reaches Lua non-negative.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttrFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			float o = GameLogic.EntityManager.GetAttrFloat(arg0, arg1);
			// The float result widens to double when pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttrString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = GameLogic.EntityManager.GetAttrString(arg0, arg1);
			// The string result is pushed as the only return value.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAttrInt(IntPtr L)
	{
		try
		{
			// Setters add the new value at slot 3 after the id and the index, and push nothing.
			ToLua.CheckArgsCount(L, 3);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			GameLogic.EntityManager.SetAttrInt(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAttrUInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The (uint) cast drops the fraction, so 7.9 is stored as 7.
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 3);
			GameLogic.EntityManager.SetAttrUInt(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAttrFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The double is narrowed to float before it is stored.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			GameLogic.EntityManager.SetAttrFloat(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAttrString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// CheckString reads the text at slot 3.
			string arg2 = ToLua.CheckString(L, 3);
			GameLogic.EntityManager.SetAttrString(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEntityScriptOptions(IntPtr L)
	{
		try
		{
			// Two values, id and an int of options, with nothing pushed back.
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameLogic.EntityManager.SetEntityScriptOptions(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToObject does no type check; the values are cast to UnityEngine.Object, so the comparison
	/// uses Unity's overloaded ==, which also counts a destroyed object as equal to null. A
	/// non-Unity value in either slot makes the cast throw, and the catch reports it as a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static field: the getter reads nothing from the stack and pushes the current collider.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMainPlayerPlane(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GameLogic.EntityManager.mMainPlayerPlane);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// o is declared outside the try so the catch can pass whatever was read from slot 1 to
	/// toluaL_exception along with a message naming the member. When slot 1 gives null, reading the
	/// field throws, and that message applies.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_inputMainPlane(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)o;
			UnityEngine.BoxCollider ret = obj.m_inputMainPlane;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_inputMainPlane on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_loadConfigTextAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)o;
			UnityEngine.TextAsset ret = obj.m_loadConfigTextAsset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadConfigTextAsset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeightTickInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)o;
			float ret = obj.WeightTickInterval;
			// The float is widened and pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeightTickInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_entityRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)o;
			// Read-only from Lua, since Register binds no setter.
			UnityEngine.Transform ret = obj.entityRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Static singleton getter: nothing is read from the stack.
			ToLua.Push(L, GameLogic.EntityManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMainPlayerPlane(IntPtr L)
	{
		try
		{
			// The field is static, so slot 1 is not read; the new value comes from slot 2 and
			// CheckObject rejects anything other than a BoxCollider.
			UnityEngine.BoxCollider arg0 = (UnityEngine.BoxCollider)ToLua.CheckObject<UnityEngine.BoxCollider>(L, 2);
			GameLogic.EntityManager.mMainPlayerPlane = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_inputMainPlane(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)o;
			// Instance setter: receiver at slot 1, new value at slot 2, with the value type
			// checked but not the receiver.
			UnityEngine.BoxCollider arg0 = (UnityEngine.BoxCollider)ToLua.CheckObject<UnityEngine.BoxCollider>(L, 2);
			obj.m_inputMainPlane = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_inputMainPlane on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_loadConfigTextAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)o;
			// A TextAsset is required at slot 2.
			UnityEngine.TextAsset arg0 = (UnityEngine.TextAsset)ToLua.CheckObject<UnityEngine.TextAsset>(L, 2);
			obj.m_loadConfigTextAsset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadConfigTextAsset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WeightTickInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.EntityManager obj = (GameLogic.EntityManager)o;
			// The double from slot 2 is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.WeightTickInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeightTickInterval on a nil value");
		}
	}
}
