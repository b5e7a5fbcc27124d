/*
 * Binds VELNOZOProgressbarMultiLayer into a tolua LuaState so Lua scripts can drive a layered
 * progress bar. Register declares the class under its VELNOZOProgressbar parent and maps each Lua
 * name to a static callback. Every method callback reads its arguments from the Lua stack, with
 * the bar itself in slot 1 when called with a colon. It truncates numbers to int or narrows them
 * to float, forwards them to the C# instance, and turns any thrown exception into a Lua error
 * through toluaL_exception. The Value and indexText property callbacks fetch the receiver loosely
 * with ToObject and a cast, so a nil or wrong-typed receiver surfaces as a caught exception rather
 * than as an argument-check failure.
 */
using System;
using VELNOZO;
using LuaInterface;

/// <summary>
/// Exposes VELNOZOProgressbarMultiLayer to Lua. Each callback returns how many values it left on the
/// Lua stack: 0 for methods and setters, 1 for getters and __eq.
/// </summary>
public class VELNOZO_VELNOZOProgressbarMultiLayerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass so that it
	/// attaches to this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming VELNOZOProgressbar as the base lets Lua reach inherited members, such as
		// UpdateProgressbar, through that class's binding.
		L.BeginClass(typeof(global::VELNOZO.VELNOZOProgressbarMultiLayer), typeof(global::VELNOZO.VELNOZOProgressbar));
		L.RegFunction("Animate", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.Animate));
		L.RegFunction("AnimateDuation", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.AnimateDuation));
		L.RegFunction("ReverseProcess", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.ReverseProcess));
		L.RegFunction("SetSlowBarProcessFinishedDelegate", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.SetSlowBarProcessFinishedDelegate));
		L.RegFunction("SetIndex", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.SetIndex));
		// Lua's == between two of these objects runs op_Equality below, and tostring runs
		// ToLua.op_ToString.
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Both properties get a getter and a setter, so Lua can read and assign them like plain
		// fields.
		L.RegVar("indexText", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.get_indexText), new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.set_indexText));
		L.RegVar("Value", new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.get_Value), new LuaCSFunction(VELNOZO_VELNOZOProgressbarMultiLayerWrap.set_Value));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Animate(IntPtr L)
	{
		int result;
		try
		{
			// The branch depends on the total stack size, which includes the bar in slot 1:
			// bar:Animate(3) gives 2 and bar:Animate(3, 0.5) gives 3.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 2;
			if (flag)
			{
				VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZOProgressbarMultiLayer>(L, 1);
				// luaL_checknumber returns a double, and the cast drops any fraction toward zero,
				// so 2.9 becomes 2 and -1.5 becomes -1.
				int nIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				// With no duration given, the duration defaults to 1f, so bar:Animate(3) calls
				// Animate(3, 1f).
				velnoZoProgressbarMultiLayer.Animate(nIndex, 1f);
				result = 0;
			}
			else
			{
				bool flag2 = num == 3;
				if (flag2)
				{
					VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer2 = (VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZOProgressbarMultiLayer>(L, 1);
					int nIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
					// The duration is narrowed from double to float and is not range-checked here.
					float fDuation = (float)LuaDLL.luaL_checknumber(L, 3);
					velnoZoProgressbarMultiLayer2.Animate(nIndex2, fDuation);
					result = 0;
				}
				else
				{
					// Any other count, including a call with no index, raises a Lua error that
					// names the method; the callback returns whatever luaL_throw returns.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.VELNOZOProgressbarMultiLayer.Animate");
				}
			}
		}
		catch (Exception e)
		{
			// Exceptions from the argument checks or from the bar's own code are turned into Lua
			// errors here, so they do not propagate out of this native callback.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AnimateDuation(IntPtr L)
	{
		int result;
		try
		{
			// There must be exactly four slots: the bar, nIndex, nPrev and the duration. Both
			// index values are truncated to int, as in Animate.
			ToLua.CheckArgsCount(L, 4);
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZOProgressbarMultiLayer>(L, 1);
			int nIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			int nPrev = (int)LuaDLL.luaL_checknumber(L, 3);
			float fDuation = (float)LuaDLL.luaL_checknumber(L, 4);
			velnoZoProgressbarMultiLayer.AnimateDuation(nIndex, nPrev, fDuation);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReverseProcess(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is accepted, so a call with any extra argument fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZOProgressbarMultiLayer>(L, 1);
			velnoZoProgressbarMultiLayer.ReverseProcess();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSlowBarProcessFinishedDelegate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZOProgressbarMultiLayer>(L, 1);
			// CheckDelegate turns slot 2 into the delegate type declared on VELNOZOProgressbarBase
			// and raises a Lua error if that value can't be converted.
			VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate onDelegate = (VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate)ToLua.CheckDelegate<VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate>(L, 2);
			velnoZoProgressbarMultiLayer.SetSlowBarProcessFinishedDelegate(onDelegate);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)ToLua.CheckObject<VELNOZOProgressbarMultiLayer>(L, 1);
			// The index is truncated like the other indices and is passed straight to SetIndex
			// with no range check.
			int nIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			velnoZoProgressbarMultiLayer.SetIndex(nIndex);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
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
			// Both operands are cast to UnityEngine.Object, so Unity's overloaded == applies: a
			// destroyed object equals nil, and two nils compare equal. A non-Unity value in either
			// slot throws InvalidCastException, which the catch reports as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_indexText(IntPtr L)
	{
		// obj is declared before the try so that the catch can pass whatever was read, possibly
		// null, to toluaL_exception along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This is a plain cast rather than CheckObject. A nil receiver yields null and fails
			// on the member access, and a wrong type fails the cast; both paths end in the catch.
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)obj;
			UnityEngine.UI.Text indexText = velnoZoProgressbarMultiLayer.indexText;
			ToLua.Push(L, indexText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index indexText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)obj;
			int value = velnoZoProgressbarMultiLayer.Value;
			// Value is pushed onto the stack as a Lua integer.
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Value on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_indexText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)obj;
			// Unlike the receiver, the new value is type-checked with CheckObject, so it must be a
			// UnityEngine.UI.Text.
			UnityEngine.UI.Text indexText = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			velnoZoProgressbarMultiLayer.indexText = indexText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index indexText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZOProgressbarMultiLayer velnoZoProgressbarMultiLayer = (VELNOZOProgressbarMultiLayer)obj;
			// Fractions are dropped, so assigning 7.8 from Lua stores 7.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			velnoZoProgressbarMultiLayer.Value = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Value on a nil value");
		}
		return result;
	}
}
