/*
 * Bridges a Unity progress-bar MonoBehaviour into ToLua so Lua scripts can call its methods, read
 * and write its fields, and build its two delegate types from Lua functions. Register records
 * every binding on the class table between BeginClass and EndClass. After that, Lua calls arrive
 * as static callbacks that read their arguments from the Lua stack by index, with the component
 * itself at index 1. Method bindings check the argument count, convert each argument, call the
 * component and return how many results they pushed. Property bindings read or write one member.
 * Every callback catches exceptions and turns them into Lua errors.
 */
using System;
using LuaInterface;


/// <summary>
/// Exposes VELNOZO.VELNOZOProgressbarBase to Lua. Register must run on a LuaState before scripts can
/// use the type. Each binding checks its Lua arguments and forwards them to the component.
/// </summary>
public class VELNOZO_VELNOZOProgressbarBaseWrap
{
    #region 系统函数
    /// <summary>
    /// Holds no state; every binding below is static and works only on what is on the Lua stack.
    /// </summary>
    public VELNOZO_VELNOZOProgressbarBaseWrap() { }

	/// <summary>
	/// Must run once per LuaState before any script touches the type; the string keys below are the
	/// names Lua sees and must match the callbacks exactly as written.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base lets Lua find inherited members through the base
		// class's registration. BeginClass opens the table that each RegFunction and RegVar writes
		// into, so those calls must stay between it and EndClass.
		L.BeginClass(typeof(VELNOZO.VELNOZOProgressbarBase), typeof(UnityEngine.MonoBehaviour));
        L.RegFunction("Update", Update);
        L.RegFunction("OnProgressFinish", OnProgressFinish);
        L.RegFunction("SetSlowBarProcessFinishedDelegate", SetSlowBarProcessFinishedDelegate);
        L.RegFunction("UpdateProgressbar", UpdateProgressbar);
        L.RegFunction("Animate", Animate);
        L.RegFunction("ReverseProcess", ReverseProcess);
        L.RegFunction("AnimateDuation", AnimateDuation);
        L.RegFunction("Reset", Reset);
        L.RegFunction("Fade", Fade);
        L.RegFunction("CancelFadeout", CancelFadeout);
        L.RegFunction("ShowSelf", ShowSelf);
        L.RegFunction("HideSelf", HideSelf);
        L.RegFunction("OnFadeComplete", OnFadeComplete);
        L.RegFunction("Stop", Stop);
        // __eq is the Lua equality metamethod, so a == b on two of these userdata runs op_Equality
        // instead of comparing the userdata themselves.
        L.RegFunction("__eq", op_Equality);
        // Lets tostring(bar) in Lua produce a string for the component through ToLua's shared
        // formatter.
        L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, and field reads and assignments on an instance
		// are routed to them.
		L.RegVar("Speed", get_Speed, set_Speed);
		L.RegVar("Max", get_Max, set_Max);
		L.RegVar("MinValueOfChangeSize", get_MinValueOfChangeSize, set_MinValueOfChangeSize);
		L.RegVar("mFadeTween", get_mFadeTween, set_mFadeTween);
		L.RegVar("IsFading", get_IsFading, set_IsFading);
		L.RegVar("ProgressTextValue", get_ProgressTextValue, set_ProgressTextValue);
		L.RegVar("AlphaController", get_AlphaController, set_AlphaController);
		L.RegVar("speedType", get_speedType, set_speedType);
		L.RegVar("OnValueChanged", get_OnValueChanged, set_OnValueChanged);
		L.RegVar("isActive", get_isActive, set_isActive);
		// No setter is registered, so this member can be read but not assigned from Lua.
		L.RegVar("IsAnimationRun", get_IsAnimationRun, null);
		L.RegVar("Value", get_Value, set_Value);
		// These two entries are callable factories that wrap a Lua function in the matching C#
		// delegate type, for use with SetSlowBarProcessFinishedDelegate and the OnValueChanged
		// field.
		L.RegFunction("OnSlowBarProcessFinishedDelegate", VELNOZO_VELNOZOProgressbarBase_OnSlowBarProcessFinishedDelegate);
		L.RegFunction("OnValueChangeDelegate", VELNOZO_VELNOZOProgressbarBase_OnValueChangeDelegate);
		// Closes the class table; any further member of this type has to be registered before this
		// call.
		L.EndClass();
	}
    #endregion

    #region 成员包装
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer under
	/// ahead-of-time compilation; each binding in this class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
            // Exactly one stack value, the instance, is accepted; bar:Update() in Lua places the
            // bar at index 1.
            ToLua.CheckArgsCount(L, 1);
		    // CheckObject rejects a value at index 1 that is not this component type before the
		    // cast runs.
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.Update();
		    // Zero tells Lua that no return values were pushed.
		    return 0;
	    }
		catch(Exception e)
		{
		    // toluaL_exception turns the managed exception into a Lua error, so the failure
		    // reaches the calling script instead of escaping through native Lua frames.
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnProgressFinish(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.OnProgressFinish();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSlowBarProcessFinishedDelegate(IntPtr L)
	{
		try
		{
            // Two stack values: the bar, then the callback.
            ToLua.CheckArgsCount(L, 2);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    // Index 2 must hold the delegate type, such as one built by the
		    // OnSlowBarProcessFinishedDelegate factory registered above.
		    VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate arg0 = (VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate)ToLua.CheckDelegate<VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate>(L, 2);
		    obj.SetSlowBarProcessFinishedDelegate(arg0);
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateProgressbar(IntPtr L)
	{
		try
		{
            // Takes only the instance, like Update, and pushes nothing back.
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.UpdateProgressbar();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Animate(IntPtr L)
	{
		try
		{
            // The overload is chosen by how many values are on the stack, the instance included: 2
            // means only the first parameter was given, 3 means both were.
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
			    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
			    // The int cast truncates toward zero, so 42.9 becomes 42 and -3.5 becomes -3.
			    System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			    // With one script argument the second parameter is filled with -1f, so
			    // bar:Animate(50) runs as Animate(50, -1f).
			    obj.Animate(arg0, -1f);
			    return 0;
            }
            else if (count == 3)
            { 
			    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
			    System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			    // The Lua number, a double, narrows to float here.
			    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			    obj.Animate(arg0, arg1);
			    return 0;
            }
            else
            { 
            	// Any other count, such as bar:Animate() or three script arguments, raises a Lua
            	// error that names the method.
            	return LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.VELNOZOProgressbarBase.Animate");
            }
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReverseProcess(IntPtr L)
	{
		try
		{
            // Takes only the instance and returns nothing to Lua.
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.ReverseProcess();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AnimateDuation(IntPtr L)
	{
		try
		{
            // Four stack values in this order: the bar, two integers and a float; a different
            // count raises a Lua error before anything is converted.
            ToLua.CheckArgsCount(L, 4);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
		    // Truncated like the first integer, so 10.8 arrives as 10.
		    System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
		    System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
		    obj.AnimateDuation(arg0, arg1, arg2);
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.Reset();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Fade(IntPtr L)
	{
		try
		{
            // Five stack values: the bar, an eFading value and three floats, read in this order.
            ToLua.CheckArgsCount(L, 5);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    // The enum arrives as a boxed eFading object, and CheckObject checks its type before
		    // the unboxing cast.
		    VELNOZO.eFading arg0 = (VELNOZO.eFading)ToLua.CheckObject(L, 2, typeof(VELNOZO.eFading));
		    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
		    System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
		    System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
		    obj.Fade(arg0, arg1, arg2, arg3);
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelFadeout(IntPtr L)
	{
		try
		{
            // CancelFadeout, ShowSelf, HideSelf, OnFadeComplete and Stop all share this
            // one-argument, no-result form.
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.CancelFadeout();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowSelf(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.ShowSelf();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideSelf(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.HideSelf();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFadeComplete(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.OnFadeComplete();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);
		    VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)ToLua.CheckObject<VELNOZO.VELNOZOProgressbarBase>(L, 1);
		    obj.Stop();
		    return 0;
	    }
		catch(Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
            // Both operands are read with ToObject rather than CheckObject, so either may be nil
            // and become null.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            // A non-Unity object on either side fails this cast and ends in the catch as a Lua
            // error.
            UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // UnityEngine.Object overloads ==, so a destroyed component compares equal to null,
            // and two references to the same component compare equal.
            bool o = o1 == o2;
            LuaDLL.lua_pushboolean(L, o);
            // One boolean was pushed, hence 1.
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
	}

    #endregion

    #region 变量包装
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Speed(IntPtr L)
    {
        // o is declared outside the try so the catch can pass it on. When index 1 is nil, o stays
        // null, the cast succeeds, and reading the member throws, which is reported with the
        // nil-index message below.
        object o = null;
        try
        {
            // Unlike the method bindings, ToObject does not type-check, so a value of the wrong
            // type fails as an InvalidCastException on the next line.
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
            System.Single ret = obj.Speed;
            // The float widens to a Lua number; returning 1 reports the one pushed value.
            LuaDLL.lua_pushnumber(L,ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index Speed on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Max(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
  		    // Max is an int and goes out through lua_pushinteger.
  		    System.Int32 ret = obj.Max;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index Max on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MinValueOfChangeSize(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
  		    // Pushed the same way as Max.
  		    System.Int32 ret = obj.MinValueOfChangeSize;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index MinValueOfChangeSize on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mFadeTween(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
            DG.Tweening.Tweener ret = obj.mFadeTween;
            // The tweener is pushed as a general object, so Lua receives its type from the value
            // at run time.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index mFadeTween on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsFading(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
  		    VELNOZO.eFading ret = obj.IsFading;
            // The enum is pushed through ToLua's Push overload for this enum type.
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index IsFading on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProgressTextValue(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
            System.Single ret = obj.ProgressTextValue;
            LuaDLL.lua_pushnumber(L,ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index ProgressTextValue on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AlphaController(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
            UnityEngine.CanvasGroup ret = obj.AlphaController;
            // PushSealed is the push used for a sealed type such as CanvasGroup.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index AlphaController on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_speedType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    VELNOZO.eSpeedType ret = obj.speedType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index speedType on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnValueChanged(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate ret = obj.OnValueChanged;
            // Pushes the stored delegate itself, so Lua can read back whatever was last assigned.
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index OnValueChanged on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isActive(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
  		    System.Boolean ret = obj.isActive;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index isActive on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsAnimationRun(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
  		    // The getter behind the read-only registration above.
  		    System.Boolean ret = obj.IsAnimationRun;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index IsAnimationRun on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Value(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
      
  		    // Read as an int, so Lua never sees a fractional part here.
  		    System.Int32 ret = obj.Value;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index Value on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Speed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
            // luaL_checknumber raises a Lua error if the new value is not a number; the double
            // then narrows to float.
            System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.Speed = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index Speed on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Max(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    // The int cast truncates, so bar.Max = 99.6 stores 99.
  		    System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Max = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index Max on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MinValueOfChangeSize(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    // Truncated like Max, so 2.9 stores 2.
  		    System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.MinValueOfChangeSize = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index MinValueOfChangeSize on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mFadeTween(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
            // The new tweener must be at index 2; the instance being assigned to stays at index 1,
            // as for every setter here.
            DG.Tweening.Tweener arg0 = (DG.Tweening.Tweener)ToLua.CheckObject<DG.Tweening.Tweener>(L, 2);
            obj.mFadeTween = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index mFadeTween on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsFading(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    // Same boxed-enum check as in Fade; any other type at index 2 raises a Lua error.
  		    VELNOZO.eFading arg0 = (VELNOZO.eFading)ToLua.CheckObject(L, 2, typeof(VELNOZO.eFading));
            obj.IsFading = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index IsFading on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ProgressTextValue(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
            System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.ProgressTextValue = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index ProgressTextValue on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AlphaController(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
            // The value at index 2 is checked as a CanvasGroup before the cast.
            UnityEngine.CanvasGroup arg0 = (UnityEngine.CanvasGroup)ToLua.CheckObject(L, 2, typeof(UnityEngine.CanvasGroup));
            obj.AlphaController = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index AlphaController on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_speedType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    VELNOZO.eSpeedType arg0 = (VELNOZO.eSpeedType)ToLua.CheckObject(L, 2, typeof(VELNOZO.eSpeedType));
            obj.speedType = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index speedType on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnValueChanged(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    // Index 2 must hold the delegate type, such as one built by the OnValueChangeDelegate
  		    // factory.
  		    VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate arg0 = (VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate)ToLua.CheckDelegate<VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate>(L, 2);
            // The assignment replaces any delegate already stored, so earlier handlers are no
            // longer referenced by this member.
            obj.OnValueChanged = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index OnValueChanged on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isActive(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    // luaL_checkboolean requires a Lua boolean at index 2.
  		    System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.isActive = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index isActive on a nil value");
        }

    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Value(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.VELNOZOProgressbarBase obj = (VELNOZO.VELNOZOProgressbarBase)o;
  		    // Truncated toward zero like the other int setters, so 7.5 stores 7.
  		    System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Value = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e,o,"attempt to index Value on a nil value");
        }

    }

    #endregion

    #region 事件包装
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static int VELNOZO_VELNOZOProgressbarBase_OnSlowBarProcessFinishedDelegate(IntPtr L)
	{
       	try
		{ 
			// With one argument, the delegate wraps the Lua function alone. Any other count takes
			// the second branch, which also binds the table at index 2 to the function.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{ 
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
 				Delegate arg0 = DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{ 
				// With zero arguments, CheckLuaFunction fails on index 1 and raises a Lua error;
				// values after index 2 are ignored.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The table and function are bound together into one delegate of this type.
				Delegate arg0 = DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}  			
			// Either branch pushes exactly one delegate, which a script can pass to
			// SetSlowBarProcessFinishedDelegate.
			return 1;
		} 
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static int VELNOZO_VELNOZOProgressbarBase_OnValueChangeDelegate(IntPtr L)
	{
       	try
		{ 
			// Same two forms as the factory above, a function alone or a function plus a table;
			// the result is meant for assignment to the OnValueChanged field.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{ 
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
 				Delegate arg0 = DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{ 
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}  			
			// One delegate is pushed in either branch.
			return 1;
		} 
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    #endregion
}
