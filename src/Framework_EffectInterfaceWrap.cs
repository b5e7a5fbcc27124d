/*
 * Publishes the static effect functions of Framework.EffectInterface to Lua as a plain library
 * table named EffectInterface. Register opens that table, binds each Lua name to one static
 * callback below, and closes it. Lua scripts then call the callbacks, which pull their arguments
 * from the Lua stack, call the matching EffectInterface method, and push back any int it returns.
 * Methods with several C# overloads are dispatched by how many arguments Lua passed; the rest
 * insist on one exact count. Each callback converts a thrown exception into a Lua error instead of
 * letting it escape into native code.
 */
using System;
using LuaInterface;

public class Framework_EffectInterfaceWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs builds a bare function table rather than a class, so there is no base
		// type, no __eq and no __tostring here. Every entry must be registered before
		// EndStaticLibs.
		L.BeginStaticLibs("EffectInterface");
		L.RegFunction("PlayEffect_Creature_Position", PlayEffect_Creature_Position);
		L.RegFunction("PlayEffect_Creature_Transform", PlayEffect_Creature_Transform);
		L.RegFunction("PlayEffect_Creature_Follow", PlayEffect_Creature_Follow);
		L.RegFunction("PlayEffect_Player_Position", PlayEffect_Player_Position);
		L.RegFunction("PlayEffect_Player_Transform", PlayEffect_Player_Transform);
		L.RegFunction("PlayEffect_Player_Follow", PlayEffect_Player_Follow);
		L.RegFunction("SleepEffect", SleepEffect);
		L.RegFunction("EntityPlayEffect", EntityPlayEffect);
		L.RegFunction("StopEffect", StopEffect);
		L.RegFunction("StopAllEffect", StopAllEffect);
		L.RegFunction("PlayEffect_World", PlayEffect_World);
		L.RegFunction("PlayEffect_WorldXZ", PlayEffect_WorldXZ);
		L.RegFunction("PlayEffect_UI", PlayEffect_UI);
		L.RegFunction("PlayEffect_UIEX", PlayEffect_UIEX);
		L.RegFunction("PlayEffect_UIByMark", PlayEffect_UIByMark);
		L.RegFunction("PlayEffect_UIEXByMark", PlayEffect_UIEXByMark);
		L.RegFunction("StopEffectByMark", StopEffectByMark);
		L.RegFunction("StopEffectByMarkList", StopEffectByMarkList);
		L.RegFunction("DestroyDetachingEffect", DestroyDetachingEffect);
		L.RegFunction("SetDowloadEffectOfLayer", SetDowloadEffectOfLayer);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute makes the method callable from native Lua as a function pointer under
	/// ahead-of-time compilation. Returning 1 tells Lua that one result, the int from
	/// PlayEffect_Creature_Position, is on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_Creature_Position(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly four values were passed, so extra
			// trailing arguments are rejected rather than ignored.
			ToLua.CheckArgsCount(L, 4);
			// Slot 1 must hold a GameLogic.Creature. The two ints that follow are truncated from
			// Lua numbers, so 12.8 arrives as 12.
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			int o = Framework.EffectInterface.PlayEffect_Creature_Position(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception re-raises the C# exception as a Lua error. A failure inside
			// EffectInterface therefore shows up in the calling script rather than unwinding
			// through native Lua code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_Creature_Transform(IntPtr L)
	{
		try
		{
			// Five arguments select the overload without the trailing bool, and six select the one
			// with it. The first five slots are read the same way in both branches.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				int o = Framework.EffectInterface.PlayEffect_Creature_Transform(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 6)
			{
				GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 6);
				int o = Framework.EffectInterface.PlayEffect_Creature_Transform(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other argument count, such as 4 or 7, raises a Lua error with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EffectInterface.PlayEffect_Creature_Transform");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_Creature_Follow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			int o = Framework.EffectInterface.PlayEffect_Creature_Follow(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_Player_Position(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// The player variants take a GameLogic.PlayerAvatar in slot 1 instead of a Creature;
			// otherwise their argument order matches the creature variants.
			GameLogic.PlayerAvatar arg0 = (GameLogic.PlayerAvatar)ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			int o = Framework.EffectInterface.PlayEffect_Player_Position(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_Player_Transform(IntPtr L)
	{
		try
		{
			// Unlike PlayEffect_Creature_Transform, this player variant has no five-argument form,
			// so the sixth bool must always be supplied.
			ToLua.CheckArgsCount(L, 6);
			GameLogic.PlayerAvatar arg0 = (GameLogic.PlayerAvatar)ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 6);
			int o = Framework.EffectInterface.PlayEffect_Player_Transform(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_Player_Follow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.PlayerAvatar arg0 = (GameLogic.PlayerAvatar)ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			int o = Framework.EffectInterface.PlayEffect_Player_Follow(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SleepEffect(IntPtr L)
	{
		try
		{
			// One argument calls the single-parameter SleepEffect, and two arguments also pass the
			// bool from Lua.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				Framework.EffectInterface.SleepEffect(arg0);
				return 0;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				Framework.EffectInterface.SleepEffect(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EffectInterface.SleepEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EntityPlayEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The entity id is read as a full 64-bit integer, while the third argument is
			// truncated to int.
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = Framework.EffectInterface.EntityPlayEffect(arg0, arg1, arg2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.EffectInterface.StopEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllEffect(IntPtr L)
	{
		try
		{
			// No arguments are allowed, so calling StopAllEffect with any value raises an error
			// instead of stopping effects.
			ToLua.CheckArgsCount(L, 0);
			Framework.EffectInterface.StopAllEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_World(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// Slots 2 and 3 are read as UnityEngine.Vector3 values. An optional fourth int
				// selects the four-parameter overload.
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				int o = Framework.EffectInterface.PlayEffect_World(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int o = Framework.EffectInterface.PlayEffect_World(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EffectInterface.PlayEffect_World");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_WorldXZ(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two loose floats come before the Vector3, so four arguments map to (int, float,
			// float, Vector3) and five add a trailing int. The floats are narrowed from Lua
			// numbers and keep only about seven significant digits.
			if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				int o = Framework.EffectInterface.PlayEffect_WorldXZ(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				int o = Framework.EffectInterface.PlayEffect_WorldXZ(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EffectInterface.PlayEffect_WorldXZ");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_UI(IntPtr L)
	{
		try
		{
			// There are three tiers here. Three arguments pass (int, Transform, float), four add
			// an int, and five add a bool after that int. Because the branch is chosen by count, a
			// later optional argument can be given only when every earlier one is.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// Slot 2 must hold a UnityEngine.Transform; a value of another type raises a Lua
				// error.
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				int o = Framework.EffectInterface.PlayEffect_UI(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int o = Framework.EffectInterface.PlayEffect_UI(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				int o = Framework.EffectInterface.PlayEffect_UI(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EffectInterface.PlayEffect_UI");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_UIEX(IntPtr L)
	{
		try
		{
			// Slot 3 takes a string where PlayEffect_UI takes a float, and only the four-argument
			// form is accepted.
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			int o = Framework.EffectInterface.PlayEffect_UIEX(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_UIByMark(IntPtr L)
	{
		try
		{
			// This uses the same tiering as PlayEffect_UI, shifted one slot right by the leading
			// mark string, so 4, 5 or 6 arguments are accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int o = Framework.EffectInterface.PlayEffect_UIByMark(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				int o = Framework.EffectInterface.PlayEffect_UIByMark(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 6);
				int o = Framework.EffectInterface.PlayEffect_UIByMark(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EffectInterface.PlayEffect_UIByMark");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect_UIEXByMark(IntPtr L)
	{
		try
		{
			// Exactly five values are required, in the order mark string, int, Transform, string,
			// int.
			ToLua.CheckArgsCount(L, 5);
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			int o = Framework.EffectInterface.PlayEffect_UIEXByMark(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopEffectByMark(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument must be a string and is passed to StopEffectByMark unchanged.
			string arg0 = ToLua.CheckString(L, 1);
			Framework.EffectInterface.StopEffectByMark(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopEffectByMarkList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckStringArray converts the single argument into a string[], so several marks
			// reach StopEffectByMarkList in one call.
			string[] arg0 = ToLua.CheckStringArray(L, 1);
			Framework.EffectInterface.StopEffectByMarkList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyDetachingEffect(IntPtr L)
	{
		try
		{
			// No arguments are allowed.
			ToLua.CheckArgsCount(L, 0);
			Framework.EffectInterface.DestroyDetachingEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDowloadEffectOfLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both numbers are truncated to int before SetDowloadEffectOfLayer runs, so 3.7 and
			// 1.2 arrive as 3 and 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.EffectInterface.SetDowloadEffectOfLayer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
