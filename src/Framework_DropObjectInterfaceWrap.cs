/*
 * Exposes the static members of Framework.DropObjectInterface to Lua through the ToLua binding
 * layer. Register has to run against a LuaState before any call; it binds each Lua-visible name to
 * one of the static callbacks below. From then on, Lua calls land in those callbacks. Each
 * callback reads its arguments off the Lua stack, forwards them to the matching
 * DropObjectInterface member, pushes any result, and returns how many values it pushed. An
 * exception raised along the way is caught and turned into a Lua error so that it does not cross
 * the native boundary.
 */
using System;
using LuaInterface;

public class Framework_DropObjectInterfaceWrap
{
	public static void Register(LuaState L)
	{
		// Declaring UnityEngine.MonoBehaviour as the base lets Lua reach inherited members through
		// the base wrapper. Every RegFunction and RegVar call must sit between BeginClass and
		// EndClass so that it lands in this class's table.
		L.BeginClass(typeof(Framework.DropObjectInterface), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Req_PickupDropObject", Req_PickupDropObject);
		L.RegFunction("Create_DropObjectCollector", Create_DropObjectCollector);
		L.RegFunction("Enable_DropObjectCollector", Enable_DropObjectCollector);
		L.RegFunction("SetOnRecvDropObjectPickup", SetOnRecvDropObjectPickup);
		L.RegFunction("SetMonsterDropAnimation", SetMonsterDropAnimation);
		// __eq routes Lua's == on these objects through op_Equality, and __tostring reuses the
		// shared ToLua formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one Lua name, so reading BagIsMax in Lua runs
		// get_BagIsMax and assigning it runs set_BagIsMax.
		L.RegVar("NotifyLuaWhenDropObjectCreated", get_NotifyLuaWhenDropObjectCreated, set_NotifyLuaWhenDropObjectCreated);
		L.RegVar("MonsterDropGroupDelay", get_MonsterDropGroupDelay, set_MonsterDropGroupDelay);
		L.RegVar("EffectMovement", get_EffectMovement, set_EffectMovement);
		L.RegVar("LastPickupResult", get_LastPickupResult, set_LastPickupResult);
		L.RegVar("mMonsterDropGroup", get_mMonsterDropGroup, set_mMonsterDropGroup);
		L.RegVar("BagIsMax", get_BagIsMax, set_BagIsMax);
		L.EndClass();
	}

	/// <summary>
	/// The attribute keeps the method callable from native Lua as a plain function pointer under
	/// ahead-of-time compilation. The int each callback returns is the number of values it left on
	/// the Lua stack; for this one that is 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Req_PickupDropObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// tolua_checkint64 keeps all 64 bits of the id. Reading it as a Lua double would lose
			// precision above 2^53.
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			// The C# cast truncates toward zero, so a Lua 2.9 arrives as 2 and -2.9 arrives as -2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.DropObjectInterface.Req_PickupDropObject(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create_DropObjectCollector(IntPtr L)
	{
		try
		{
			// The overload is picked by argument count alone. Three values call the
			// three-parameter Create_DropObjectCollector and four call the four-parameter one. Any
			// other count, such as 2 or 5, raises the Lua error below, and types are checked only
			// after a branch is chosen.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				Framework.DropObjectInterface.Create_DropObjectCollector(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				long arg0 = LuaDLL.tolua_checkint64(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				Framework.DropObjectInterface.Create_DropObjectCollector(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.DropObjectInterface.Create_DropObjectCollector");
			}
		}
		catch (Exception e)
		{
			// toluaL_exception re-raises the caught exception as a Lua error, so a bad argument or
			// a failure inside DropObjectInterface surfaces in the calling Lua script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enable_DropObjectCollector(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			Framework.DropObjectInterface.Enable_DropObjectCollector(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOnRecvDropObjectPickup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both slots are converted to OnRecvDropObjectPickup delegates before the setter runs.
			// A bad second argument therefore stops the call before anything is handed to
			// SetOnRecvDropObjectPickup.
			Framework.DropObjectInterface.OnRecvDropObjectPickup arg0 = (Framework.DropObjectInterface.OnRecvDropObjectPickup)ToLua.CheckDelegate<Framework.DropObjectInterface.OnRecvDropObjectPickup>(L, 1);
			Framework.DropObjectInterface.OnRecvDropObjectPickup arg1 = (Framework.DropObjectInterface.OnRecvDropObjectPickup)ToLua.CheckDelegate<Framework.DropObjectInterface.OnRecvDropObjectPickup>(L, 2);
			Framework.DropObjectInterface.SetOnRecvDropObjectPickup(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMonsterDropAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.DropObjectInterface.SetMonsterDropAnimation(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unity's overloaded == on UnityEngine.Object decides the result, so a destroyed
			// object compares equal to null. A value that is not a UnityEngine.Object fails the
			// cast and becomes a Lua error.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NotifyLuaWhenDropObjectCreated(IntPtr L)
	{
		try
		{
			// Getters read nothing from the stack and push exactly one value, which is why they
			// return 1.
			LuaDLL.lua_pushboolean(L, Framework.DropObjectInterface.NotifyLuaWhenDropObjectCreated);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonsterDropGroupDelay(IntPtr L)
	{
		try
		{
			// The float is widened to a Lua number, so 0.1f reads back in Lua as 0.100000001490116
			// rather than 0.1.
			LuaDLL.lua_pushnumber(L, Framework.DropObjectInterface.MonsterDropGroupDelay);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EffectMovement(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Framework.DropObjectInterface.EffectMovement);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastPickupResult(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Framework.DropObjectInterface.LastPickupResult);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMonsterDropGroup(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Framework.DropObjectInterface.mMonsterDropGroup);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BagIsMax(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.DropObjectInterface.BagIsMax);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NotifyLuaWhenDropObjectCreated(IntPtr L)
	{
		try
		{
			// Setters read the new value from stack slot 2 because slot 1 holds the table being
			// assigned into. They push nothing and return 0.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.DropObjectInterface.NotifyLuaWhenDropObjectCreated = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonsterDropGroupDelay(IntPtr L)
	{
		try
		{
			// The Lua number is narrowed to float, so digits beyond about seven significant
			// figures are dropped.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.DropObjectInterface.MonsterDropGroupDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EffectMovement(IntPtr L)
	{
		try
		{
			// CheckObject accepts only a value whose C# type matches List<int> and raises a Lua
			// error for anything else.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject<System.Collections.Generic.List<int>>(L, 2);
			Framework.DropObjectInterface.EffectMovement = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastPickupResult(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.DropObjectInterface.LastPickupResult = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMonsterDropGroup(IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<Framework.DropObjectInterface.MonsterDropGroup> arg0 = (System.Collections.Generic.List<Framework.DropObjectInterface.MonsterDropGroup>)ToLua.CheckObject<System.Collections.Generic.List<Framework.DropObjectInterface.MonsterDropGroup>>(L, 2);
			Framework.DropObjectInterface.mMonsterDropGroup = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BagIsMax(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.DropObjectInterface.BagIsMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
