/*
 * Exposes SkillControl.SkillUsage to Lua: a New constructor, IsInCoolDown, and a get and set pair
 * for each public field, so scripts can read and change a creature's skill usage record directly.
 * Each accessor takes the usage from stack slot 1. Getters push one value; setters read the new
 * value from slot 2 and push nothing. Numbers cross as Lua numbers and are cast to the field's C#
 * type, while enums and objects cross as tolua values. A nil or wrong receiver ends in a caught
 * exception that is reported back to Lua.
 */
using System;
using LuaInterface;

public class GameState_SkillControl_SkillUsageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameState.SkillControl.SkillUsage), typeof(System.Object), null);
		L.RegFunction("IsInCoolDown", IsInCoolDown);
		L.RegFunction("New", _CreateGameState_SkillControl_SkillUsage);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Every field gets both a getter and a setter, so each listed field is readable and
		// writable from Lua.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("config", get_config, set_config);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("enabled", get_enabled, set_enabled);
		L.RegVar("slotType", get_slotType, set_slotType);
		L.RegVar("priority", get_priority, set_priority);
		L.RegVar("type", get_type, set_type);
		L.RegVar("CDTime", get_CDTime, set_CDTime);
		L.RegVar("LastUseTime", get_LastUseTime, set_LastUseTime);
		L.RegVar("CastRange", get_CastRange, set_CastRange);
		L.RegVar("AITags", get_AITags, set_AITags);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGameState_SkillControl_SkillUsage(IntPtr L)
	{
		try
		{
			// New takes no arguments and pushes a usage with only the field defaults: enabled
			// true, slotType eAttack, LastUseTime -1 and an empty AITags list. Unlike
			// SkillControl.CreateSkillUsage, it leaves ID, config and CastRange unset.
			ToLua.CheckArgsCount(L, 0);
			GameState.SkillControl.SkillUsage obj = new GameState.SkillControl.SkillUsage();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called as usage:IsInCoolDown(t), so slot 1 is the usage and slot 2 the time;
	/// CheckArgsCount(2) rejects any other count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInCoolDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)ToLua.CheckObject<GameState.SkillControl.SkillUsage>(L, 1);
			// The time is a Lua number narrowed to float and must be on the clock LastUseTime was
			// set from. With LastUseTime 10 and CDTime 3, a time of 12 gives true and 13 gives
			// false.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsInCoolDown(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception; when slot 1
		// is nil, o stays null and the given message describes that nil-receiver case.
		object o = null;

		try
		{
			// ToObject does no type check; a receiver of another type fails at the cast below, and
			// that failure is caught.
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// With a nil receiver, the cast above yields null and this field read throws, which
			// the catch turns into a Lua error.
			int ret = obj.ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_config(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			ConfigData.skillconfig ret = obj.config;
			// config is pushed as an object, so a usage made by New, whose config was never set,
			// gives Lua nil here.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index config on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			byte ret = obj.Level;
			// The byte widens to a Lua integer without loss, within 0 to 255.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			bool ret = obj.enabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			GameState.SkillSlotType ret = obj.slotType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_priority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			int ret = obj.priority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			GameState.SkillControl.SkillType ret = obj.type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CDTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			float ret = obj.CDTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastUseTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			float ret = obj.LastUseTime;
			// A value below zero, -1 by default, marks a skill never used and makes IsInCoolDown
			// return false.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastUseTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CastRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			float ret = obj.CastRange;
			// CastRange is already in units: CreateSkillUsage divides moveDis by 100, so a config
			// value of 350 reads here as 3.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AITags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			System.Collections.Generic.List<int> ret = obj.AITags;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AITags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// The Lua number is truncated toward zero, so 12.9 stores 12; ID is not compared with
			// config.id.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Setters return 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_config(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// CheckObject rejects a value that is not a skillconfig; ID and CastRange keep their
			// old values and are not refreshed from the new row.
			ConfigData.skillconfig arg0 = (ConfigData.skillconfig)ToLua.CheckObject<ConfigData.skillconfig>(L, 2);
			obj.config = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index config on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// The number is truncated to a byte level, so 4.7 stores 4.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// The enabled flag takes only a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// The value is checked against SkillSlotType by CheckObject before the unboxing cast
			// to the enum.
			GameState.SkillSlotType arg0 = (GameState.SkillSlotType)ToLua.CheckObject(L, 2, typeof(GameState.SkillSlotType));
			obj.slotType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_priority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.priority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// Same check as slotType, here against SkillType, whose Lua values come from the
			// SkillType wrapper's enum table.
			GameState.SkillControl.SkillType arg0 = (GameState.SkillControl.SkillType)ToLua.CheckObject(L, 2, typeof(GameState.SkillControl.SkillType));
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CDTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// A CDTime of 0 makes IsInCoolDown false for any time at or after LastUseTime.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CDTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastUseTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// Setting a time at or above zero starts the cooldown from that moment; setting -1
			// again makes the skill count as never used.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LastUseTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastUseTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CastRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// CastRange is held in units, so Lua passes 3.5 rather than the config's 350.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CastRange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CastRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AITags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameState.SkillControl.SkillUsage obj = (GameState.SkillControl.SkillUsage)o;
			// The usage then holds the list passed in, in place of its own list.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject<System.Collections.Generic.List<int>>(L, 2);
			obj.AITags = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AITags on a nil value");
		}
	}
}
