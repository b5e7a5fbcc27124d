/*
 * Turns Lua functions into C# delegates for the two-finger gesture handler types of
 * HedgehogTeam.EasyTouch.EasyTouch, for the ToLua bridge in LuaInterface. Each handler type gets
 * up to three members: a public factory, a Check method and a Push method. The factory takes a
 * LuaFunction, an optional LuaTable and a flag. It builds the matching nested _Event wrapper,
 * binds the wrapper's Call or CallWithSelf as the delegate target, and stores the delegate's
 * MethodInfo back on the wrapper. Check tests a Lua stack slot against the delegate type, and Push
 * sends an existing delegate to Lua through the Delegate-typed ToLua.Push.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Tests the value at stack index pos in Lua state L against the TouchStart2FingersHandler
	/// delegate type and returns the checker's verdict unchanged.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(IntPtr L, int pos)
	{
		// The exact delegate type is passed with typeof, so the check is tied to this handler type
		// rather than to Delegate in general.
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler), L, pos);
	}

	/// <summary>
	/// Sends a TouchStart2FingersHandler from C# onto the Lua stack of state L.
	/// </summary>
	private void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler o)
	{
		// The cast gives the argument the static type Delegate, so overload resolution picks the
		// Push overload for Delegate (or a wider one) rather than needing one per handler type.
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Picks one of three paths from its inputs: a null func gives an empty handler; otherwise flag
	/// alone decides whether self goes to the wrapper. For example, func = f, self = t, flag =
	/// false takes the second branch, and t is never used.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		// A null func returns a do-nothing delegate, so the caller always gets a non-null handler
		// it can subscribe or invoke without a null check.
		if (func == null) 		
		{			
			// The lambda takes the handler's single parameter and ignores it; no wrapper is built
			// and no MethodInfo is stored in this branch.
			return (param0) => {};	
		}
		else if (!flag)
		{
			// Without flag, the wrapper is built from func alone, and self is ignored even when it
			// is not null.
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(func);
			// The delegate's target is the wrapper instance, so invoking the handler runs Call on
			// this particular wrapper with the gesture argument.
			HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler(target.Call);
			// Must run after the delegate exists, because the MethodInfo is read from d; the
			// wrapper then holds the reflection data of the very method the delegate calls.
			target.method = d.Method;
			return d;
		}
		else
		{
			// With flag set, the wrapper is also given self, the Lua table that CallWithSelf has
			// available in addition to func.
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(func, self);
			// Binding CallWithSelf instead of Call is the only difference in the resulting
			// delegate between the flag and no-flag paths.
			HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler(target.CallWithSelf);
			// Same ordering rule as the other branch: d.Method is only available once the delegate
			// has been created.
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks whether stack slot pos of state L holds something the checker accepts as a
	/// TouchDown2FingersHandler.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler), L, pos);
	}

	/// <summary>
	/// Pushes a TouchDown2FingersHandler onto the Lua stack through the shared Delegate path of
	/// ToLua.
	/// </summary>
	private void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds a TouchUp2FingersHandler from a Lua function with the same three-way choice: an empty
	/// handler for null func, Call when flag is false, and CallWithSelf when flag is true.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			// Fallback for a null func: a non-null handler that ignores its argument.
			return (param0) => {};	
		}
		else if (!flag)
		{
			// A fresh wrapper is made on every call, so two calls with the same func yield two
			// distinct delegates with distinct targets.
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler(target.Call);
			// Stores the MethodInfo of Call on the wrapper that the delegate targets.
			target.method = d.Method;
			return d;
		}
		else
		{
			// The self table is handed to the wrapper only on this branch; the no-flag branch
			// never passes it.
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Returns the result of the delegate-type check for TouchUp2FingersHandler at index pos.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler), L, pos);
	}

	/// <summary>
	/// The cast to Delegate routes this push through the same overload as every other handler type
	/// in this file.
	/// </summary>
	private void Push_HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for SimpleTap2FingersHandler; flag, not whether self is null, chooses between Call
	/// and CallWithSelf.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			// Null func short-circuits before any wrapper is created.
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler(target.Call);
			// Set after construction of d, since the stored MethodInfo comes from the delegate
			// itself.
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(func, self);
			// Target method is CallWithSelf, so the wrapper built with both func and self is the
			// one invoked.
			HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Delegates the type test for SimpleTap2FingersHandler at slot pos to TypeChecker.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for DoubleTap2FingersHandler following the same null, no-flag and flag cases.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			// Wrapper constructed with the Lua function only; its Call becomes the bound method.
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler(target.CallWithSelf);
			// Records CallWithSelf's MethodInfo on the wrapper.
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Stack check for DoubleTap2FingersHandler; the result is returned unchanged.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for LongTapStart2FingersHandler: empty delegate on null func, otherwise a
	/// wrapper-backed delegate.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler(target.Call);
			// The wrapper's method field is filled from d.Method right after binding Call.
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks slot pos of L against LongTapStart2FingersHandler.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for LongTap2FingersHandler; with flag = true and self = t, the wrapper gets both
	/// func and t, and CallWithSelf becomes the target.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Type check for LongTap2FingersHandler at stack index pos.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for LongTapEnd2FingersHandler using the same three branches as the other gesture
	/// factories.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for TwistHandler; the ordering rule holds here as elsewhere: build the delegate
	/// first, then copy its Method to the wrapper.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.TwistHandler HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.TwistHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TwistHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.TwistHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TwistHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks whether the Lua value at pos is accepted as a TwistHandler.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TwistHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for TwistEndHandler; a null func gives a no-op, and otherwise flag selects Call or
	/// CallWithSelf.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler d = new HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for PinchHandler, which builds its wrapper and binds it just as the other factories
	/// do.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.PinchHandler HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.PinchHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.PinchHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for PinchInHandler; self reaches the wrapper only when flag is true.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for PinchOutHandler; each non-null func call produces a new wrapper and delegate
	/// pair.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for PinchEndHandler with the same null, Call and CallWithSelf paths.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(func, self);
			HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler d = new HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler), L, pos);
	}

	private void Push_HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Factory for DragStart2FingersHandler; the empty lambda on null func keeps the return value
	/// non-null.
	/// </summary>
	public HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null) 		
		{			
			return (param0) => {};	
		}
		else if (!flag)
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(func);
			HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler(target.Call);
			target.method = d.Method;
			return d;
		}
		else
		{
			DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event target = new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(func, self);
			// Binding CallWithSelf makes the self table part of the delegate's target wrapper.
			HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler d = new HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler(target.CallWithSelf);
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Type check for DragStart2FingersHandler at index pos in state L.
	/// </summary>
	private bool Check_HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler), L, pos);
	}

	/// <summary>
	/// Pushes a DragStart2FingersHandler to Lua; as with every Push here, the cast alone decides
	/// which ToLua overload runs.
	/// </summary>
	private void Push_HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(IntPtr L, HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler o)
	{
		ToLua.Push(L, (Delegate)o);
	}
}
