/*
 * Binds UIModelStage methods and two fields to Lua. Each callback reads self from stack slot 1 and
 * its arguments from the following slots, calls the matching C# member, and returns the count of
 * values it pushed. Any exception is caught and returned through toluaL_exception as a Lua error.
 * Init and SetMainModel choose an overload from the argument count, which includes self.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua bridge for UIModelStage, registered with VELNOZOWidgetBase as its base so inherited members
/// resolve through it.
/// </summary>
public class VELNOZO_UIModelStageWrap
{
	public static void Register(LuaState L)
	{
		// The base type lets lookups that miss here fall through to VELNOZOWidgetBase's bindings.
		// BeginClass must be closed by the EndClass below.
		L.BeginClass(typeof(VELNOZO.UIModelStage), typeof(VELNOZO.VELNOZOWidgetBase));
		L.RegFunction("Init", Init);
		L.RegFunction("ActiveTouch", ActiveTouch);
		L.RegFunction("SetMainModel", SetMainModel);
		L.RegFunction("SetWeapon", SetWeapon);
		L.RegFunction("DestroyObj", DestroyObj);
		// Maps Lua's == on two wrapped stages to op_Equality, and tostring to tolua's shared
		// formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Both fields get a getter and a setter, so Lua can read and assign them.
		L.RegVar("_RenderCamera", get__RenderCamera, set__RenderCamera);
		L.RegVar("_Model", get__Model, set__Model);
		L.EndClass();
	}

	/// <summary>
	/// The stack count includes self, so stage:Init(img) gives 2 and calls Init(image), while
	/// stage:Init(img, 0.5) gives 3 and calls Init(image, float). Any other count raises a Lua
	/// error naming the method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)ToLua.CheckObject<VELNOZO.UIModelStage>(L, 1);
				UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 3)
			{
				VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)ToLua.CheckObject<VELNOZO.UIModelStage>(L, 1);
				UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.UIModelStage.Init");
			}
		}
		catch (Exception e)
		{
			// The converted error code is what this function returns to Lua in place of a result
			// count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActiveTouch(IntPtr L)
	{
		try
		{
			// Requires exactly self plus one boolean. A non-boolean in slot 2 fails the check and
			// surfaces as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)ToLua.CheckObject<VELNOZO.UIModelStage>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ActiveTouch(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 calls SetMainModel(id), count 3 calls SetMainModel(id, flag), and the number is
	/// truncated to int (7.8 becomes 7).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMainModel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)ToLua.CheckObject<VELNOZO.UIModelStage>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetMainModel(arg0);
				return 0;
			}
			else if (count == 3)
			{
				VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)ToLua.CheckObject<VELNOZO.UIModelStage>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetMainModel(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.UIModelStage.SetMainModel");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWeapon(IntPtr L)
	{
		try
		{
			// Takes exactly self plus two numbers, each truncated to int before the call.
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)ToLua.CheckObject<VELNOZO.UIModelStage>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetWeapon(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyObj(IntPtr L)
	{
		try
		{
			// Only self is accepted, and extra arguments are rejected by the count check.
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)ToLua.CheckObject<VELNOZO.UIModelStage>(L, 1);
			obj.DestroyObj();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses ToObject instead of CheckObject, so either side may be nil or any wrapped object. The
	/// comparison uses Unity's overloaded ==, under which a destroyed object equals null. A
	/// non-Unity object fails the cast and becomes a Lua error.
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
	/// o is declared outside the try so the catch can pass it on. When self is nil, reading the
	/// field throws, and the error is reported as indexing a nil value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__RenderCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)o;
			UnityEngine.Camera ret = obj._RenderCamera;
			// PushSealed is used for the Camera value, unlike the plain Push used for _Model
			// below.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _RenderCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__Model(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)o;
			UI3DModel ret = obj._Model;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _Model on a nil value");
		}
	}

	/// <summary>
	/// The new value in slot 2 is type-checked as Camera before assignment, and no value is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__RenderCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)o;
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj._RenderCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _RenderCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__Model(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIModelStage obj = (VELNOZO.UIModelStage)o;
			// Uses the generic CheckObject<UI3DModel>, where the camera setter above passes the
			// type as an argument.
			UI3DModel arg0 = (UI3DModel)ToLua.CheckObject<UI3DModel>(L, 2);
			obj._Model = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _Model on a nil value");
		}
	}
}
