/*
 * Binds VELNOZOMultiProgressbar for Lua through ToLua, so scripts can call ReverseProcess and
 * Animate and read or replace the bar objects, layer bars and images the component holds. Register
 * installs the class with MonoBehaviour as its Lua base. After that, each callback takes the
 * component from stack slot 1, reads the remaining slots, and calls or assigns the matching C#
 * member. Animate is the only wrapper that picks among overloads: it uses the argument count and,
 * when there are six arguments, the Lua types in slots 4 to 6. Failed argument checks and
 * exceptions from the C# side are caught and returned to Lua as Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for VELNOZOMultiProgressbar: two methods, equality, tostring and eight fields that
/// scripts can read and write.
/// </summary>
public class VELNOZOMultiProgressbarWrap
{
	public static void Register(LuaState L)
	{
		// Members not registered below are resolved through MonoBehaviour's own Lua registration,
		// which this base type links to.
		L.BeginClass(typeof(VELNOZOMultiProgressbar), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ReverseProcess", ReverseProcess);
		L.RegFunction("Animate", Animate);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter: reading bar.hpBar1 in Lua calls get_hpBar1
		// with the object in slot 1, and assigning to it calls set_hpBar1 with the new value in
		// slot 2.
		L.RegVar("hpBar1", get_hpBar1, set_hpBar1);
		L.RegVar("hpBar2", get_hpBar2, set_hpBar2);
		L.RegVar("backBar", get_backBar, set_backBar);
		L.RegVar("backBarImage", get_backBarImage, set_backBarImage);
		L.RegVar("hpLayerBar1", get_hpLayerBar1, set_hpLayerBar1);
		L.RegVar("hpLayerBar2", get_hpLayerBar2, set_hpLayerBar2);
		L.RegVar("hpBar1_image", get_hpBar1_image, set_hpBar1_image);
		L.RegVar("hpBar2_image", get_hpBar2_image, set_hpBar2_image);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReverseProcess(IntPtr L)
	{
		try
		{
			// Only the object itself may be on the stack; bar:ReverseProcess(x) gives a count of 2
			// and raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)ToLua.CheckObject<VELNOZOMultiProgressbar>(L, 1);
			obj.ReverseProcess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Animate(IntPtr L)
	{
		try
		{
			// The count includes the object, so the colon call bar:Animate(a, b, c, d) gives 5 and
			// a call with five explicit arguments gives 6.
			int count = LuaDLL.lua_gettop(L);

			// Five slots select the overload taking two ints and two 64-bit integers; the reads
			// use the check variants, so a wrong type raises an error here instead of reaching the
			// final throw.
			if (count == 5)
			{
				VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)ToLua.CheckObject<VELNOZOMultiProgressbar>(L, 1);
				// luaL_checknumber returns a double and the cast truncates toward zero, so a Lua
				// value of 2.7 arrives as 2 and -2.7 as -2.
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Int64 arg2 = LuaDLL.tolua_checkint64(L, 4);
				System.Int64 arg3 = LuaDLL.tolua_checkint64(L, 5);
				obj.Animate(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.Int64, System.Int64, System.Boolean>(L, 4))
			{
				VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)ToLua.CheckObject<VELNOZOMultiProgressbar>(L, 1);
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Int64 arg2 = LuaDLL.tolua_toint64(L, 4);
				System.Int64 arg3 = LuaDLL.tolua_toint64(L, 5);
				System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
				obj.Animate(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.UInt64, System.UInt64, System.UInt64>(L, 4))
			{
				VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)ToLua.CheckObject<VELNOZOMultiProgressbar>(L, 1);
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.UInt64 arg2 = LuaDLL.tolua_touint64(L, 4);
				System.UInt64 arg3 = LuaDLL.tolua_touint64(L, 5);
				System.UInt64 arg4 = LuaDLL.tolua_touint64(L, 6);
				obj.Animate(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)ToLua.CheckObject<VELNOZOMultiProgressbar>(L, 1);
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.UInt64 arg2 = LuaDLL.tolua_checkuint64(L, 4);
				System.UInt64 arg3 = LuaDLL.tolua_checkuint64(L, 5);
				System.UInt64 arg4 = LuaDLL.tolua_checkuint64(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				obj.Animate(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Reached for any count other than 5, 6 or 7, and for six slots matching neither type
			// list, e.g. bar:Animate(1, 2, 3, 4, "x"), where the string in slot 6 fails both
			// tests.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZOMultiProgressbar.Animate");
		}
		catch (Exception e)
		{
			// Exceptions thrown inside obj.Animate are caught here as well and reported to Lua.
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
			// Both slots are cast to UnityEngine.Object, so a non-Unity value throws into the
			// catch. Unity's overloaded == makes a destroyed component equal to nil.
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
	static int get_hpBar1(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is not type-checked here; the cast throws for a wrong type, and the field
			// read throws when slot 1 is nil, and the catch passes o and a nil-index message to
			// toluaL_exception.
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			UnityEngine.GameObject ret = obj.hpBar1;
			// PushSealed is used for the sealed GameObject type, while the Image and
			// VELNOZOProgressbarMultiLayer getters below use the general Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hpBar2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			UnityEngine.GameObject ret = obj.hpBar2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			UnityEngine.GameObject ret = obj.backBar;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backBar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backBarImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			UnityEngine.UI.Image ret = obj.backBarImage;
			// The general Push overload handles the Image value, which is not pushed through
			// PushSealed as the GameObject fields are.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backBarImage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hpLayerBar1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			// The layer bar is returned as a wrapped object, so Lua can index its own registered
			// members.
			VELNOZO.VELNOZOProgressbarMultiLayer ret = obj.hpLayerBar1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpLayerBar1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hpLayerBar2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			VELNOZO.VELNOZOProgressbarMultiLayer ret = obj.hpLayerBar2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpLayerBar2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hpBar1_image(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			UnityEngine.UI.Image ret = obj.hpBar1_image;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar1_image on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hpBar2_image(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			UnityEngine.UI.Image ret = obj.hpBar2_image;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar2_image on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hpBar1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			// The new value must pass a GameObject type check before it replaces hpBar1; otherwise
			// a Lua error is raised and the field keeps its old value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.hpBar1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hpBar2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.hpBar2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
			// The same GameObject check guards backBar, so a failed check leaves the existing
			// reference in place.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.backBar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backBar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backBarImage(IntPtr L)
	{
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
            // Uses the generic CheckObject<Image> instead of the Type-argument form used by the
            // GameObject setters; both verify slot 2 before anything is assigned.
            UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
            obj.backBarImage = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index backBarImage on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hpLayerBar1(IntPtr L)
	{
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
            // Slot 2 must hold a VELNOZOProgressbarMultiLayer, and the same check guards
            // hpLayerBar2 below.
            VELNOZO.VELNOZOProgressbarMultiLayer arg0 = (VELNOZO.VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarMultiLayer>(L, 2);
            obj.hpLayerBar1 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpLayerBar1 on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hpLayerBar2(IntPtr L)
	{
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
            VELNOZO.VELNOZOProgressbarMultiLayer arg0 = (VELNOZO.VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarMultiLayer>(L, 2);
            obj.hpLayerBar2 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpLayerBar2 on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hpBar1_image(IntPtr L)
	{
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
            // The check on slot 2 runs before the assignment, so a value that is not an Image
            // leaves hpBar1_image as it was.
            UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
            obj.hpBar1_image = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar1_image on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hpBar2_image(IntPtr L)
	{
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZOMultiProgressbar obj = (VELNOZOMultiProgressbar)o;
            // Same ordering as hpBar1_image: the type check comes first, and a failure leaves
            // hpBar2_image untouched.
            UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
            obj.hpBar2_image = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpBar2_image on a nil value");
        }
    }
}
