/*
 * Exposes BuffItemShowList to Lua through the ToLua runtime, and Register must be called with a
 * LuaState to install the class with VELNOZOEntityBufferListenerBase as its Lua base. Members not
 * listed here are resolved through that base's registration. Each callback reads its arguments
 * from the Lua stack, with slot 1 holding the target object, calls or reads the C# member, and
 * returns how many values it pushed back. Exceptions are caught and handed to toluaL_exception so
 * they surface in Lua as Lua errors.
 */
using System;
using LuaInterface;

public class BuffItemShowListWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass is attached to this
		// class's Lua table.
		L.BeginClass(typeof(BuffItemShowList), typeof(VELNOZO.VELNOZOEntityBufferListenerBase));
		L.RegFunction("SetTarget", SetTarget);
		// Mapping __eq makes Lua's == on two wrapped objects run op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_IteamPrefab", get_m_IteamPrefab, set_m_IteamPrefab);
		L.RegVar("m_GridRoot", get_m_GridRoot, set_m_GridRoot);
		L.RegVar("Buff_IconPath", get_Buff_IconPath, set_Buff_IconPath);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTarget(IntPtr L)
	{
		try
		{
			// Exactly three slots are accepted: the object from a colon call, the 64-bit id and
			// the callback; any other count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 3);
			BuffItemShowList obj = (BuffItemShowList)ToLua.CheckObject<BuffItemShowList>(L, 1);
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			// CheckDelegate converts the Lua value in slot 3 into an OnBuffClick delegate of the
			// type SetTarget expects.
			VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick arg1 = (VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick)ToLua.CheckDelegate<VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick>(L, 3);
			obj.SetTarget(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object overloads ==, so a destroyed component compares equal to nil here
			// rather than by reference.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IteamPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong type in slot 1 fails at the cast below and a
			// nil slot fails when the field is read; both paths land in the catch.
			o = ToLua.ToObject(L, 1);
			BuffItemShowList obj = (BuffItemShowList)o;
			UnityEngine.GameObject ret = obj.m_IteamPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The catch passes o and a nil-index message to toluaL_exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IteamPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_GridRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BuffItemShowList obj = (BuffItemShowList)o;
			UnityEngine.RectTransform ret = obj.m_GridRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_GridRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Buff_IconPath(IntPtr L)
	{
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BuffItemShowList obj = (BuffItemShowList)o;
			string ret = obj.Buff_IconPath;
			LuaDLL.lua_pushstring(L,ret);
			return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Buff_IconPath on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_IteamPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BuffItemShowList obj = (BuffItemShowList)o;
			// Slot 2 is checked against GameObject before it is stored, so a mismatched value
			// raises a Lua error and leaves m_IteamPrefab unchanged.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_IteamPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IteamPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_GridRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BuffItemShowList obj = (BuffItemShowList)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.m_GridRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_GridRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Buff_IconPath(IntPtr L)
	{
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BuffItemShowList obj = (BuffItemShowList)o;
            // CheckString must succeed on slot 2 before Buff_IconPath is overwritten.
            string arg0 = ToLua.CheckString(L, 2);
            obj.Buff_IconPath = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Buff_IconPath on a nil value");
        }
    }
}
