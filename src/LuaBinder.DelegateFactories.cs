public static partial class LuaBinder {
	/// <summary>
	/// The attribute marks this static method as a native callback, so ahead-of-time builds keep an
	/// entry point that the Lua runtime can call through a function pointer rather than through a
	/// managed call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaOpen_UnityEngine_RenderTexture(System.IntPtr L) {
		try {
			// Gets the managed LuaState wrapper for the native handle passed in, so the class is
			// registered into the same state that asked to load it.
			LuaInterface.LuaState state = LuaInterface.LuaState.Get(L);
			// Opens the "UnityEngine" namespace table before anything is registered into it;
			// BeginPreModule and EndPreModule must stay paired, or the namespace bookkeeping is
			// left unbalanced for later loads.
			state.BeginPreModule("UnityEngine");
			// Adds the RenderTexture class bindings from the wrap class into the namespace opened
			// on the line above.
			UnityEngine_RenderTextureWrap.Register(state);
			// Looks up the registry reference of the RenderTexture metatable, which exists only
			// after Register has run, so this line cannot move above it.
			int reference = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
			// Closes the namespace opened by BeginPreModule and passes it the metatable reference,
			// which it uses to finish loading the class.
			state.EndPreModule(L, reference);
			// Reports one result to Lua: the top stack value as EndPreModule leaves it.
			return 1;
		}
		catch (System.Exception e) {
			// A managed exception thrown during registration is turned into a Lua error here
			// instead of unwinding into native code; the int it returns goes straight back to the
			// Lua runtime.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts a Lua function into a Common.Scheduler.OnTimeEvent delegate. Lua passes the
	/// function first and, optionally, a table to act as self, and gets the new delegate back as
	/// its single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Common_Scheduler_OnTimeEvent(System.IntPtr L) {
		try {
			// The argument count picks the form: exactly one argument builds an unbound delegate,
			// and any other count expects a self table in slot 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Slot 1 must hold a Lua function; a non-function value such as a number or string
			// fails this check, so no delegate is created.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(fn) has count 1 and takes this branch; factory(fn, obj) has count 2
			// and takes the else branch, binding obj.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Common.Scheduler.OnTimeEvent>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Slot 2 is checked as a table; anything past slot 2 is never read, so factory(fn,
				// obj, x) behaves exactly like factory(fn, obj).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table is bound along with the function, so that when C# invokes the delegate
				// the Lua function gets the table ahead of the delegate's own arguments, matching
				// the obj:method calling convention.
				arg0 = LuaInterface.DelegateTraits<Common.Scheduler.OnTimeEvent>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Exactly one value, the delegate pushed in whichever branch ran, is returned to Lua.
			return 1;
		}
		catch (System.Exception e) {
			// A managed exception raised anywhere in the try block reaches Lua as an error at the
			// call site of this factory instead of as an unhandled exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua-facing constructor for Common.TimerComponent.TimeDelegate; its steps match the
	/// OnTimeEvent factory above and differ only in the delegate type passed to DelegateTraits.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Common_TimerComponent_TimeDelegate(System.IntPtr L) {
		try {
			// lua_gettop gives the number of values Lua passed, because on entry the stack holds
			// only this call's arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// A lone function gives a delegate that calls it with only the delegate's own
			// arguments; nothing is put in front of them.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Common.TimerComponent.TimeDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The bound form keeps both the function and the table; each later invocation
				// calls the function with the table as its first argument.
				arg0 = LuaInterface.DelegateTraits<Common.TimerComponent.TimeDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			// Native code called this method, so an exception must not unwind past it;
			// toluaL_exception turns it into a Lua error for the script that asked for the
			// delegate.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a DOTween DOGetter&lt;double&gt;, the delegate DOTween calls to read
	/// the current value of a tweened property; it takes no arguments and returns a double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_double(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The getter is read from slot 1; when a script passes obj.getter, obj must still be
			// given in slot 2 for it to arrive as self.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// With a self table, DOTween's argumentless call still reaches the Lua function
				// with one argument, the table, as in function(self) return self.x end.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// The delegate is the only value handed back, so the caller writes local g =
			// factory(fn) and receives nothing else.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion for DOGetter&lt;float&gt;; DOTween reads the current float through the
	/// resulting delegate each time it needs it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_float(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// The branch depends on the count alone, not on the type of slot 2: factory(fn, t)
			// counts 2 and goes to the table check.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table travels with the function inside the delegate, so one Lua function can
				// serve several objects, each through its own delegate.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			// An error while building the float getter is reported to Lua at the place where the
			// factory was called.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;int&gt; from a Lua function; whatever the function returns is what
	/// DOTween treats as the current integer value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_int(System.IntPtr L) {
		try {
			// Counts the arguments on the Lua stack; the slot numbers used below start at 1 for
			// the first argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound example: factory(function() return hp end) has count 1 and produces a getter
			// that reads hp again on each call.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returning 1 tells the Lua runtime to take the top stack value, which is the delegate
			// pushed in whichever branch ran.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;long&gt; variant; only the type argument given to DelegateTraits differs from
	/// the int getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_long(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The function is fetched before the count is tested, so a bad first argument fails
			// here whichever branch would have run.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Bound example: factory(obj.GetValue, obj) has count 2, so obj is read from slot
				// 2 and reaches GetValue as self on each read.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;uint&gt; variant, for tweening unsigned integer values read through a Lua
	/// function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_uint(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Every count other than one, including two or more, takes the bound path, and extra
			// arguments after the table are ignored.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Only the delegate is returned; neither the function nor the table is handed back.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as DOSetter&lt;double&gt;, which DOTween calls with each new
	/// interpolated value; the delegate returns nothing, so anything the Lua function returns is
	/// dropped.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_double(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound: the setter receives just the value, as in function(v) x = v end.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Bound: the setter receives the table and then the value, so function(self, v)
				// self.x = v end fits this form.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;float&gt; variant; it pairs with the float getter above when a tween drives a
	/// float held in Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_float(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The setter function goes in slot 1 and the table, if any, in slot 2, the reverse of
			// the order the obj:method syntax would give.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Self binding lets one setter function update many objects, because each delegate
				// carries its own table.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;int&gt; variant; DOTween passes each new integer value to the wrapped Lua
	/// function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(fn) has count 1, so the delegate is made from fn alone and fn is
			// called with each step's integer and nothing else.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;uint&gt; variant, for writing tweened unsigned values into Lua state.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_uint(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// The table check runs only in this branch, so a single-argument call never looks
				// at slot 2.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a DOTween TweenCallback, the argumentless delegate DOTween invokes
	/// for tween events such as completion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_TweenCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound callback: the Lua function is called with no arguments at all.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Bound callback: the only argument the Lua function sees is the table, which
				// makes factory(obj.OnDone, obj) work as a method callback.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Turns a Lua function into a Framework.ChatInterface.OnRecvPublicChatStruct delegate; the
	/// arguments the delegate is invoked with are what the Lua function receives after the optional
	/// self.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_ChatInterface_OnRecvPublicChatStruct(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Slot 1 is the handler; the chat data arrives only later, when the delegate is
			// invoked, not at this call.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.ChatInterface.OnRecvPublicChatStruct>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.ChatInterface.OnRecvPublicChatStruct>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// The result is a managed delegate object that Lua can pass back to C# members
			// expecting this delegate type.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion for Framework.ChatInterface.OnRecvSystemMessage.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_ChatInterface_OnRecvSystemMessage(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.ChatInterface.OnRecvSystemMessage>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Slot 2 is read only when more than one argument was passed, so a handler without
				// self never needs a placeholder.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.ChatInterface.OnRecvSystemMessage>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion for Framework.DropObjectInterface.OnRecvDropObjectPickup.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_DropObjectInterface_OnRecvDropObjectPickup(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// With count 1, the pickup handler is a plain function and gets no table in front of
			// the delegate's arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.DropObjectInterface.OnRecvDropObjectPickup>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.DropObjectInterface.OnRecvDropObjectPickup>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.GameInterface.EntityUserSkillRequest.
	/// Framework.SkillInterface declares a delegate with the same inner name further down; the two
	/// are distinct types, so a delegate made here cannot stand in for that one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_GameInterface_EntityUserSkillRequest(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(onRequest) builds the unbound form; factory(onRequest, panel)
			// builds the form that passes panel first.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.EntityUserSkillRequest>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.EntityUserSkillRequest>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.GameInterface.EntityUserSkillResponse, the GameInterface
	/// counterpart of the request delegate above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_GameInterface_EntityUserSkillResponse(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.EntityUserSkillResponse>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// The self table is checked, not coerced: passing a number or string in slot 2
				// fails here.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.EntityUserSkillResponse>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.GameInterface.PlayerUserSkillRequest.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_GameInterface_PlayerUserSkillRequest(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Single-argument form: the handler gets exactly the delegate's own arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.PlayerUserSkillRequest>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.PlayerUserSkillRequest>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.GameInterface.PlayerUserSkillResponse.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_GameInterface_PlayerUserSkillResponse(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.PlayerUserSkillResponse>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.GameInterface.PlayerUserSkillResponse>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// One result, the delegate, is returned whichever branch built it.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts a Lua function into a Framework.MovieAnimationStage.PlaybackDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_MovieAnimationStage_PlaybackDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.MovieAnimationStage.PlaybackDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A table in slot 2 makes the function behave like a method of that table whenever
				// the delegate fires.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.MovieAnimationStage.PlaybackDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts a Lua function into a Framework.MovieAnimationStage.VoidDelegate, which is distinct
	/// from the PlaybackDelegate declared in the same class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_MovieAnimationStage_VoidDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound form; a plain function with no self is enough here.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.MovieAnimationStage.VoidDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.MovieAnimationStage.VoidDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.SkillInterface.EntityUserSkillRequest; it has the same
	/// inner name as the GameInterface delegate above but is a separate type, so pick the factory
	/// that matches the member being assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_SkillInterface_EntityUserSkillRequest(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.EntityUserSkillRequest>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Slot 2 supplies self for the skill request handler.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.EntityUserSkillRequest>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.SkillInterface.EntityUserSkillResponse.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_SkillInterface_EntityUserSkillResponse(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: count 1 means factory(fn), giving a delegate that calls fn with the
			// response arguments alone.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.EntityUserSkillResponse>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.EntityUserSkillResponse>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.SkillInterface.PlayerUserSkillRequest.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_SkillInterface_PlayerUserSkillRequest(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.PlayerUserSkillRequest>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Only a table is accepted as self here; userdata and other values fail the check.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.PlayerUserSkillRequest>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Framework.SkillInterface.PlayerUserSkillResponse.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Framework_SkillInterface_PlayerUserSkillResponse(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.PlayerUserSkillResponse>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Framework.SkillInterface.PlayerUserSkillResponse>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// The one value left for Lua is the response delegate just pushed.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as GameCore.MsgDispatcher.EventHandler; MsgDispatcher is the same class
	/// whose SendMessage VELNOZOWindowLua.OnDestroy calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameCore_MsgDispatcher_EventHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// With a lone function, the event handler is called with just the delegate's
			// arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<GameCore.MsgDispatcher.EventHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<GameCore.MsgDispatcher.EventHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			// Failures while building the handler become Lua errors rather than managed exceptions
			// escaping the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as GameLogic.MovableSceneObject.MoveSpeedChangeCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameLogic_MovableSceneObject_MoveSpeedChangeCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<GameLogic.MovableSceneObject.MoveSpeedChangeCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Passing an owner table in slot 2 lets the speed-change handler reach its owner
				// as self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<GameLogic.MovableSceneObject.MoveSpeedChangeCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as GameLogic.PlayerAvatar.EntityFilter; whatever the delegate type
	/// returns is read back from the Lua function's result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameLogic_PlayerAvatar_EntityFilter(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound filter: the Lua function sees only the arguments the delegate is invoked
			// with.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<GameLogic.PlayerAvatar.EntityFilter>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<GameLogic.PlayerAvatar.EntityFilter>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as GameState.Command.AnyCommand.CompleteCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameState_Command_AnyCommand_CompleteCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<GameState.Command.AnyCommand.CompleteCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A command object written in Lua can pass itself in slot 2 so its completion
				// method receives self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<GameState.Command.AnyCommand.CompleteCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as GameState.Command.AnyCommand.UpdateCallback, the sibling of
	/// CompleteCallback in the same class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameState_Command_AnyCommand_UpdateCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(cmd.Update, cmd) counts 2 and skips this branch; factory(update)
			// counts 1 and uses it.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<GameState.Command.AnyCommand.UpdateCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<GameState.Command.AnyCommand.UpdateCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as GameState.GameModeManager.WaitPlayerInitDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameState_GameModeManager_WaitPlayerInitDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<GameState.GameModeManager.WaitPlayerInitDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<GameState.GameModeManager.WaitPlayerInitDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the single delegate; the caller keeps it for the member that expects this
			// type.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The factories from here through UIElementTouchUpHandler build EasyTouch event handler
	/// delegates; this one is for Cancel2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// One-argument call: the handler gets the event's arguments with no self in front.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch DoubleTap2FingersHandler; two-finger and one-finger events have separate delegate
	/// types, so each has its own factory.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Slot 2 must be a table for the bound handler.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch DoubleTapHandler, the one-finger counterpart of the factory above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A view table passed here arrives as the first argument each time the double tap
				// fires.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch Drag2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Count 1 builds a free-function handler for two-finger drags.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch DragEnd2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Leaves only the handler delegate for Lua.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch DragEndHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// The table bound here stays with the handler for as long as the delegate exists.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch DragHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(onDrag) has count 1, giving a handler that calls onDrag with the
			// event arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch DragStart2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound variant; slot 2 is checked as a table before the delegate is built, so no
				// delegate is made if it is not one.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch DragStartHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// The delegate is the only value returned to the script.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch EasyTouchIsReadyHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Self binding lets an object's method be registered as the readiness handler.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch LongTap2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound handler for the two-finger long tap.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch LongTapEnd2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// An argument after slot 2 is ignored; only the table in slot 2 is bound.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch LongTapEndHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// One value returned: the handler delegate.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch LongTapHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// With a table, the Lua function is called as table-first on each long tap event.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch LongTapStart2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// A single function argument selects the unbound form.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch LongTapStartHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound form for handlers written as methods of a Lua table.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch OverUIElementHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Count 1: no self, the handler gets only the event arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch PinchEndHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// The self table is fetched only on this path.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch PinchHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(onPinch) builds an unbound handler; factory(onPinch, cam) would
			// pass cam first.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch PinchInHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Only the handler goes back to Lua.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch PinchOutHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound handler: the table reaches the function ahead of the pinch arguments.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch SimpleTap2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound form for the two-finger simple tap.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch SimpleTapHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A non-table second argument fails here rather than being ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch Swipe2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Exactly one argument: a plain swipe handler without self.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch SwipeEnd2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the handler as the single result.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch SwipeEndHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// With self bound, one Lua function can end swipes for several views, each through
				// its own delegate.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch SwipeHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Count 1 takes this branch; any larger count needs a table in slot 2.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch SwipeStart2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Table checked from slot 2 for the bound two-finger swipe-start handler.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch SwipeStartHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// One result only.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TouchCancelHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// The bound table is passed ahead of the cancel event's arguments.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TouchDown2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound two-finger touch-down handler.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TouchDownHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Hands the delegate back as the factory's only return value.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TouchStart2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound two-finger touch-start handler; slot 2 must hold a table.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TouchStartHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(onStart) counts 1 and gives a handler called with only the event
			// arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TouchUp2FingersHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Single return value: the handler.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TouchUpHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// With self bound, the touch-up function is called as a method of the table.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TwistEndHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound twist-end handler.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch TwistHandler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// The table from slot 2 becomes the first argument of each twist callback.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EasyTouch UIElementTouchUpHandler, the last of the EasyTouch factories here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			// As with the other EasyTouch factories, a managed failure is reported as a Lua error
			// rather than escaping.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Helpers.ResourceHelper.OnDownloadCallback, so a script can receive
	/// whatever the download code passes to this delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Helpers_ResourceHelper_OnDownloadCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound download callback; the function sees just the delegate's arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Helpers.ResourceHelper.OnDownloadCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Helpers.ResourceHelper.OnDownloadCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Helpers.ResourceHelper.OnHttpReceivedCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Helpers_ResourceHelper_OnHttpReceivedCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Helpers.ResourceHelper.OnHttpReceivedCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A requester table in slot 2 lets the response handler reach its owner as self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Helpers.ResourceHelper.OnHttpReceivedCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Loaders.LoadAssetCallback&lt;SpriteAnimation&gt;; each closed
	/// generic type needs its own factory because DelegateTraits is resolved per type argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Loaders_LoadAssetCallback_SpriteAnimation(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(onLoaded) counts 1 and yields a callback that calls onLoaded with
			// the load callback's arguments alone.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetCallback<SpriteAnimation>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetCallback<SpriteAnimation>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same generic callback closed over UnityEngine.GameObject; a delegate from the
	/// SpriteAnimation factory above is a different type and cannot be used where this one is
	/// expected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Loaders_LoadAssetCallback_UnityEngine_GameObject(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetCallback<UnityEngine.GameObject>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound form: the table comes first when the loader invokes the callback.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetCallback<UnityEngine.GameObject>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Loaders.LoadAssetRefCallback&lt;UnityEngine.GameObject&gt;, a
	/// separate delegate type from LoadAssetCallback&lt;UnityEngine.GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Loaders_LoadAssetRefCallback_UnityEngine_GameObject(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetRefCallback<UnityEngine.GameObject>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetRefCallback<UnityEngine.GameObject>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// The callback delegate is returned as the sole result.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LoadAssetRefCallback closed over UnityEngine.Sprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Loaders_LoadAssetRefCallback_UnityEngine_Sprite(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound form when the callback needs no self.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Loaders.LoadSpawnPoolCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Loaders_LoadSpawnPoolCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadSpawnPoolCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Slot 2 provides self for the spawn pool callback; it must be a table.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Loaders.LoadSpawnPoolCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Loaders.NeedDownloadCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Loaders_NeedDownloadCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Loaders.NeedDownloadCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Loaders.NeedDownloadCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns just the delegate.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Lua.EnhancedScrollerLua.GetCellHeight, so the scroller can ask Lua
	/// for cell heights; the function's return value is read back as whatever the delegate returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_EnhancedScrollerLua_GetCellHeight(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Lua.EnhancedScrollerLua.GetCellHeight>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A list table passed here is handed to the height function as self on each query.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Lua.EnhancedScrollerLua.GetCellHeight>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Lua.EnhancedScrollerLua.GetPrefabIndex, the second callback the
	/// scroller can ask Lua for.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_EnhancedScrollerLua_GetPrefabIndex(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound: the function gets only the delegate's arguments and must return the value
			// the delegate type expects.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Lua.EnhancedScrollerLua.GetPrefabIndex>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Lua.EnhancedScrollerLua.GetPrefabIndex>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Lua.UIManager.GameObjectLoaded.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_UIManager_GameObjectLoaded(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Lua.UIManager.GameObjectLoaded>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound loaded callback; the table arrives as the first argument.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Lua.UIManager.GameObjectLoaded>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as Lua.UIManager.VELNOZOWindowLuaLoaded; the VELNOZOWindowLua class it
	/// is named after is the component that runs its Lua table's functions through Call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_UIManager_VELNOZOWindowLuaLoaded(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Count 1 means the callback is a free function rather than a method of a table.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<Lua.UIManager.VELNOZOWindowLuaLoaded>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<Lua.UIManager.VELNOZOWindowLuaLoaded>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as NetWorkUnit.NetworkManagerBase.OnSocketCommunicateDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NetWorkUnit_NetworkManagerBase_OnSocketCommunicateDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<NetWorkUnit.NetworkManagerBase.OnSocketCommunicateDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A network handler table in slot 2 becomes self for each invocation.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<NetWorkUnit.NetworkManagerBase.OnSocketCommunicateDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as NetWorkUnit.NetworkManagerBase.OnSocketErrorEventDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NetWorkUnit_NetworkManagerBase_OnSocketErrorEventDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound socket error handler.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<NetWorkUnit.NetworkManagerBase.OnSocketErrorEventDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<NetWorkUnit.NetworkManagerBase.OnSocketErrorEventDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as NetWorkUnit.NetworkManagerBase.OnSocketTimeoutDelegate, the third
	/// socket delegate alongside the communicate and error ones.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NetWorkUnit_NetworkManagerBase_OnSocketTimeoutDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<NetWorkUnit.NetworkManagerBase.OnSocketTimeoutDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<NetWorkUnit.NetworkManagerBase.OnSocketTimeoutDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the timeout handler as the only value.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as the PointerDelegate type, which has the same name as this method;
	/// inside the type argument the name refers to the delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PointerDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<PointerDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound form with a self table from slot 2.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<PointerDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a plain System.Action, which takes no arguments and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound Action: the Lua function is called with no arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Bound Action: the table is the only argument the function receives, so
				// factory(obj.Run, obj) calls Run(obj).
				arg0 = LuaInterface.DelegateTraits<System.Action>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;Framework.StorySystem.eStoryState&gt;; the function
	/// receives one story state value per invocation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_Framework_StorySystem_eStoryState(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<Framework.StorySystem.eStoryState>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// With self, the function gets the table and then the state value.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<Framework.StorySystem.eStoryState>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;UnityEngine.GameObject&gt;; the function receives
	/// one GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(function(go) go:SetActive(false) end) counts 1 and builds a
			// delegate that hides whatever object it is given.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;float, string, float&gt;; the three values arrive
	/// in that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_float_string_float(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<float, string, float>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: the function's parameters become (self, float, string, float).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<float, string, float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;int&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound: invoking the delegate with 7 calls the function with 7.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;int, int&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_int_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<int, int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound example: a delegate built from (fn, obj) and invoked with (1, 2) calls
				// fn(obj, 1, 2).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<int, int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;string&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Single-argument form: the string is the function's only parameter.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;string, int&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<string, int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: parameters become (self, string, int).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<string, int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;string, int, int&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string_int_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<string, int, int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<string, int, int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the action delegate as the sole result.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Action&lt;string, string&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Action<string, string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// The self table precedes both strings when the action runs.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Action<string, string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Comparison&lt;int&gt;, which returns a negative number, zero
	/// or a positive number to order two ints.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(function(a, b) return a - b end) sorts ascending; comparing 3 and 5
			// returns -2, so 3 comes first.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Bound comparison: the function receives (self, a, b) and must still return the
				// signed ordering value.
				arg0 = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as System.Predicate&lt;int&gt;, which takes one int and returns a bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(function(x) return x > 0 end) builds a predicate that is true for 5
			// and false for -1.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as TouchEvent.TouchEventListener.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TouchEvent_TouchEventListener(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<TouchEvent.TouchEventListener>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A listener table in slot 2 is passed as self on each touch event.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<TouchEvent.TouchEventListener>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.Application.AdvertisingIdentifierCallback, whose
	/// parameters are the advertising id, a tracking-enabled flag and an error message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound: the function receives those three values directly.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.Application.LogCallback, which receives the log message,
	/// its stack trace and the LogType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: a logger table gets the message, stack trace and type after itself.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.AudioClip.PCMReaderCallback, which receives the float
	/// sample buffer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound reader: the buffer is the function's only argument.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.AudioClip.PCMSetPositionCallback, which receives the new
	/// sample position as an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the position callback.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.Canvas.WillRenderCanvases, an argumentless callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: the table is the only argument the function sees.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.Events.UnityAction, which takes no arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound UnityAction: the function is called with nothing.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;UnityEngine.GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_GameObject(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.GameObject>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: (self, gameObject).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.GameObject>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;bool&gt;; the function receives true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_bool(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: factory(function(on) print(on) end) prints true when the delegate is
			// invoked with true.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;float&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_float(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: the table comes before the float.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;int&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the single-int action.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;int, int, int&gt;; the three ints arrive in
	/// declaration order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_int_int_int(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, int, int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: parameters become (self, int, int, int).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, int, int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;int, long, long&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_int_long_long(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound: the int comes first, followed by the two long values.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, long, long>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, long, long>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;int, uint, uint&gt;, the unsigned counterpart of the
	/// int, long, long form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_int_uint_uint(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, uint, uint>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound form; slot 2 must be a table.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, uint, uint>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;int, ulong, ulong&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_int_ulong_ulong(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, ulong, ulong>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<int, ulong, ulong>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the action delegate.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityAction&lt;string, string&gt;; it is a separate type from
	/// System.Action&lt;string, string&gt; above, so the two are not interchangeable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_string_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound: the two strings are the function's only arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string, string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string, string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.RectTransform.ReapplyDrivenProperties, which receives
	/// the RectTransform being driven.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: (self, rectTransform).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as UnityEngine.UI.InputField.OnValidateInput, which receives the
	/// current text, the insert index and the typed char and returns the char to insert.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Example: a function that returns the typed char keeps every keystroke; returning the
			// zero char makes the input field discard it.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Bound validator: (self, text, index, char), still returning a char.
				arg0 = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as VELNOZO.BaseScrollView.BindDataDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_BaseScrollView_BindDataDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.BaseScrollView.BindDataDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A list table in slot 2 lets the bind function reach the list as self.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.BaseScrollView.BindDataDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_VELNOZOEntityBufferListenerBase_OnBuffClick(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound click handler.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as VELNOZO.VELNOZOListView.OnItemClippedDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_VELNOZOListView_OnItemClippedDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOListView.OnItemClippedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: the list view's Lua side can pass itself in slot 2.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOListView.OnItemClippedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as VELNOZO.VELNOZOListView.OnItemRefreshDelegate, the refresh
	/// counterpart of the clipped delegate above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_VELNOZOListView_OnItemRefreshDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOListView.OnItemRefreshDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOListView.OnItemRefreshDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the refresh delegate.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as VELNOZO.VELNOZOProgressbarBase.OnFinishDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_VELNOZOProgressbarBase_OnFinishDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Count 1: a plain finish handler.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnFinishDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnFinishDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate, a
	/// separate type from OnFinishDelegate in the same class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_VELNOZOProgressbarBase_OnSlowBarProcessFinishedDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Bound: the table comes first when the slow bar finishes.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_VELNOZOProgressbarBase_OnValueChangeDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Unbound value-change handler.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as WebHelper.BestHTTPRequestText.OnReceivedCallback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WebHelper_BestHTTPRequestText_OnReceivedCallback(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<WebHelper.BestHTTPRequestText.OnReceivedCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// A request-owner table in slot 2 is passed as self when the response arrives.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<WebHelper.BestHTTPRequestText.OnReceivedCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as WebHelper.OnProgressDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WebHelper_OnProgressDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate arg0;

			// Count 1: the progress function gets only the delegate's arguments.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<WebHelper.OnProgressDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<WebHelper.OnProgressDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returns the progress delegate as the factory's single result.
			return 1;
		}
		catch (System.Exception e) {
			// As in the factories above, a managed exception here becomes a Lua error at the
			// caller instead of crossing the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
