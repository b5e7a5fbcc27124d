/*
 * Exposes GameLogic.OtherCullRules to Lua through ToLua. Register declares the class, its methods,
 * a zero-argument constructor named New and three list fields. Each static callback unpacks values
 * from the Lua stack, calls the matching C# member and pushes any result. Each callback returns
 * how many values it left on the stack: zero for the void methods and one for the constructor and
 * the getters. Exceptions raised while checking arguments or running the member are caught and
 * turned into Lua errors by toluaL_exception rather than propagating into native Lua code.
 */
using System;
using LuaInterface;

public class GameLogic_OtherCullRulesWrap
{
	public static void Register(LuaState L)
	{
		// The second type is registered as the base, so OtherCullRules objects in Lua also answer
		// to members registered for that Singleton base.
		L.BeginClass(typeof(GameLogic.OtherCullRules), typeof(UnityCommon.Singleton<GameLogic.OtherCullRules>), null);
		L.RegFunction("CheckRules", new LuaCSFunction(GameLogic_OtherCullRulesWrap.CheckRules));
		L.RegFunction("SetEnableEffectRuleEntityType", new LuaCSFunction(GameLogic_OtherCullRulesWrap.SetEnableEffectRuleEntityType));
		L.RegFunction("SetEnableEffectRuleMonsterType", new LuaCSFunction(GameLogic_OtherCullRulesWrap.SetEnableEffectRuleMonsterType));
		L.RegFunction("SetDisableEffectRuleMonsterTypeID", new LuaCSFunction(GameLogic_OtherCullRulesWrap.SetDisableEffectRuleMonsterTypeID));
		L.RegFunction("ApplyEffectRule", new LuaCSFunction(GameLogic_OtherCullRulesWrap.ApplyEffectRule));
		L.RegFunction("ApplyOutfitRule", new LuaCSFunction(GameLogic_OtherCullRulesWrap.ApplyOutfitRule));
		// Lua builds instances with OtherCullRules.New(), which maps onto the
		// _CreateGameLogic_OtherCullRules callback rather than onto a method of the C# type.
		L.RegFunction("New", new LuaCSFunction(GameLogic_OtherCullRulesWrap._CreateGameLogic_OtherCullRules));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field gets both a getter and a setter callback, so Lua can read the list and also
		// replace it with another list object.
		L.RegVar("m_enableEffectRuleMonsterType", new LuaCSFunction(GameLogic_OtherCullRulesWrap.get_m_enableEffectRuleMonsterType), new LuaCSFunction(GameLogic_OtherCullRulesWrap.set_m_enableEffectRuleMonsterType));
		L.RegVar("m_disableEffectRuleMonsterTypeID", new LuaCSFunction(GameLogic_OtherCullRulesWrap.get_m_disableEffectRuleMonsterTypeID), new LuaCSFunction(GameLogic_OtherCullRulesWrap.set_m_disableEffectRuleMonsterTypeID));
		L.RegVar("m_invisbleOutfit", new LuaCSFunction(GameLogic_OtherCullRulesWrap.get_m_invisbleOutfit), new LuaCSFunction(GameLogic_OtherCullRulesWrap.set_m_invisbleOutfit));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled builds hand this static method to native Lua
	/// as a function pointer; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGameLogic_OtherCullRules(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form is accepted: New() pushes one fresh instance, while
			// New(x) or any other argument count raises a Lua error with the message below.
			if (num == 0)
			{
				GameLogic.OtherCullRules o = new GameLogic.OtherCullRules();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameLogic.OtherCullRules.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception from the constructor becomes a Lua error instead of unwinding into
			// native code.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckRules(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack values are required: the receiver at index 1, as supplied by Lua's
			// colon call syntax, and the creature at index 2. CheckObject raises an error if
			// either one has the wrong type.
			ToLua.CheckArgsCount(L, 2);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)ToLua.CheckObject<GameLogic.OtherCullRules>(L, 1);
			GameLogic.Creature creature = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			otherCullRules.CheckRules(creature);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEnableEffectRuleEntityType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)ToLua.CheckObject<GameLogic.OtherCullRules>(L, 1);
			// CheckNumberArray turns the Lua argument into an int array, so a call such as
			// rules:SetEnableEffectRuleEntityType({3, 5}) reaches C# as an int[] holding 3 and 5.
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			otherCullRules.SetEnableEffectRuleEntityType(array);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEnableEffectRuleMonsterType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)ToLua.CheckObject<GameLogic.OtherCullRules>(L, 1);
			// Same argument shape as SetEnableEffectRuleEntityType: a receiver, then an int array.
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			otherCullRules.SetEnableEffectRuleMonsterType(array);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDisableEffectRuleMonsterTypeID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)ToLua.CheckObject<GameLogic.OtherCullRules>(L, 1);
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			otherCullRules.SetDisableEffectRuleMonsterTypeID(array);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplyEffectRule(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)ToLua.CheckObject<GameLogic.OtherCullRules>(L, 1);
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			otherCullRules.ApplyEffectRule(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplyOutfitRule(IntPtr L)
	{
		int result;
		try
		{
			// ApplyOutfitRule takes three stack values in a fixed order: the receiver, an int
			// array at index 2 and a boolean at index 3. Passing the flag before the array fails
			// the array check.
			ToLua.CheckArgsCount(L, 3);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)ToLua.CheckObject<GameLogic.OtherCullRules>(L, 1);
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			bool flag = LuaDLL.luaL_checkboolean(L, 3);
			otherCullRules.ApplyOutfitRule(array, flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_enableEffectRuleMonsterType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The getters read the receiver with ToObject, which does no type check. A receiver of
			// another type fails at the cast, a nil receiver fails at the field read, and both end
			// in the catch below.
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)obj;
			System.Collections.Generic.List<ConfigData.eEntityType> m_enableEffectRuleMonsterType = otherCullRules.m_enableEffectRuleMonsterType;
			ToLua.PushSealed<System.Collections.Generic.List<ConfigData.eEntityType>>(L, m_enableEffectRuleMonsterType);
			result = 1;
		}
		catch (Exception e)
		{
			// The receiver and a nil-index message are passed along so the Lua error can report
			// indexing a nil value when obj is null.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_enableEffectRuleMonsterType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_disableEffectRuleMonsterTypeID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)obj;
			System.Collections.Generic.List<int> m_disableEffectRuleMonsterTypeID = otherCullRules.m_disableEffectRuleMonsterTypeID;
			ToLua.PushSealed<System.Collections.Generic.List<int>>(L, m_disableEffectRuleMonsterTypeID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_disableEffectRuleMonsterTypeID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_invisbleOutfit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)obj;
			System.Collections.Generic.List<int> m_invisbleOutfit = otherCullRules.m_invisbleOutfit;
			ToLua.PushSealed<System.Collections.Generic.List<int>>(L, m_invisbleOutfit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_invisbleOutfit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_enableEffectRuleMonsterType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)obj;
			// Index 2 must be a List<ConfigData.eEntityType> object. The field then holds that
			// same List instance, so later changes made to it are seen by OtherCullRules.
			System.Collections.Generic.List<ConfigData.eEntityType> m_enableEffectRuleMonsterType = (System.Collections.Generic.List<ConfigData.eEntityType>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ConfigData.eEntityType>));
			otherCullRules.m_enableEffectRuleMonsterType = m_enableEffectRuleMonsterType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_enableEffectRuleMonsterType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_disableEffectRuleMonsterTypeID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)obj;
			// Same pattern for the int list: the passed List<int> instance becomes the field
			// value.
			System.Collections.Generic.List<int> m_disableEffectRuleMonsterTypeID = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			otherCullRules.m_disableEffectRuleMonsterTypeID = m_disableEffectRuleMonsterTypeID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_disableEffectRuleMonsterTypeID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_invisbleOutfit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherCullRules otherCullRules = (GameLogic.OtherCullRules)obj;
			// As with the other setters, the field is replaced by the given List<int> object, not
			// merged with the old one.
			System.Collections.Generic.List<int> m_invisbleOutfit = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			otherCullRules.m_invisbleOutfit = m_invisbleOutfit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_invisbleOutfit on a nil value");
		}
		return result;
	}
}
