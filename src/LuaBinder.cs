public static partial class LuaBinder {
	/// <summary>
	/// Lets Lua build a DOTween DOSetter&lt;long&gt; from a Lua function and an optional table, and
	/// returns the managed delegate to Lua. The attribute marks this static method as a native
	/// LuaCSFunction callback, so the Lua runtime can call it directly. Every method below follows
	/// the same steps and differs only in the delegate type it builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_long(System.IntPtr L) {
		try {
			// lua_gettop gives the number of arguments Lua passed. That count alone decides below
			// whether a table is read and bound along with the function.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Argument 1 must be a Lua function in every call. With zero arguments, this check is
			// the one that rejects the call, because count is not consulted until later.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// Exactly one argument means a bare function. Any other count takes the else branch,
			// which reads only index 2. A call with (fn, tbl, 5) therefore binds tbl and silently
			// ignores 5.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				// Argument 2 must pass CheckLuaTable whenever more than one argument is given.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Create receives the table together with the function, so the delegate can carry
				// an object for a Lua function written as a method on that table.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// Returning 1 tells Lua that one value, the delegate just pushed, is the result. Each
			// branch pushes exactly one value, so the count holds on both paths.
			return 1;
		}
		catch (System.Exception e) {
			// Any managed exception from the checks, from Create or from Push is handed to
			// toluaL_exception, and its int result is returned in place of 1. This keeps the
			// exception from unwinding into the native Lua caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;ulong&gt;, a delegate that takes no arguments and returns a ulong. The
	/// wrapped Lua function is therefore what supplies the value each time the delegate is invoked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_ulong(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// Calling with just a getter function gives count 1 and a delegate without a table.
			// Calling with (getter, obj) gives count 2, and obj is checked as a table before the
			// delegate is built.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// The pushed value is the managed delegate itself, not the Lua function, so Lua can
			// hand it straight to C# APIs that expect this delegate type.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;ulong&gt;, the counterpart of the getter above. The delegate receives
	/// one ulong and returns nothing, so the Lua function is called with that value whenever the
	/// delegate is invoked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_ulong(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// The one-argument path never reads index 2, so a plain function needs no table at
			// all.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;string&gt;. The wrapper does no conversion of its own; it only picks
	/// the delegate type that Create builds around the Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A string passed first instead of a function is rejected here, exactly as in the
			// numeric wrappers.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;string&gt;, whose delegate passes one string to the Lua function and
	/// expects no result back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_string(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// With a single argument no table is involved, so a setter written as a free Lua
			// function fits this branch.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			// The catch covers both branches, so a failure in either path reports the same way to
			// Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;UnityEngine.Vector2&gt;. Only the generic argument of DelegateTraits
	/// changes from the wrappers above, so any change to the argument rules must be made in every
	/// one of these methods to keep them consistent.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;UnityEngine.Vector2&gt;, whose delegate hands one Vector2 to the Lua
	/// function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// This is the same count test as above: one argument means no table, and two or more
			// means index 2 is read as the table.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;UnityEngine.Vector3&gt;, a delegate returning a Vector3 obtained
	/// through the wrapped Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The same Lua function can be wrapped with different tables. Each call creates a
				// separate delegate carrying its own table.
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;UnityEngine.Vector3&gt;, whose delegate passes one Vector3 to the Lua
	/// function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// One result is reported because exactly one delegate was pushed on either branch.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;UnityEngine.Vector4&gt;, using the same function-then-optional-table
	/// argument order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;UnityEngine.Vector4&gt;, whose delegate passes one Vector4 to the Lua
	/// function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// If a Lua caller passes the table first and the function second, the index-1 check
			// rejects the call before this test is reached.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;UnityEngine.Quaternion&gt;, a delegate returning a Quaternion through
	/// the wrapped Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;UnityEngine.Quaternion&gt;, whose delegate passes one Quaternion to the
	/// Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			// Returning toluaL_exception's value here is what turns a C# failure into a Lua-side
			// error for the caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;UnityEngine.Color&gt;, a delegate returning a Color through the wrapped
	/// Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;UnityEngine.Color&gt;, whose delegate passes one Color to the Lua
	/// function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;UnityEngine.Rect&gt;, a delegate returning a Rect through the wrapped
	/// Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;UnityEngine.Rect&gt;, whose delegate passes one Rect to the Lua
	/// function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOGetter&lt;UnityEngine.RectOffset&gt;, the only getter here whose value type is a
	/// Unity class rather than a struct or primitive.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a DOSetter&lt;UnityEngine.RectOffset&gt;, whose delegate passes one RectOffset to the
	/// Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an EnhancedScroller.CellViewVisibilityChangedDelegate from a Lua function. The
	/// wrapper never looks at that delegate's parameters, because DelegateTraits decides how the
	/// call reaches Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an EnhancedScroller.CellViewWillRecycleDelegate from a Lua function and an optional
	/// table, with the same argument checks as the tween wrappers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an EnhancedScroller.ScrollerScrolledDelegate. Its steps are the same as for the tween
	/// delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an EnhancedScroller.ScrollerSnappedDelegate from a Lua function and an optional
	/// table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an EnhancedScroller.ScrollerScrollingChangedDelegate, using the same
	/// one-or-two-argument test on count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an EnhancedScroller.ScrollerTweeningChangedDelegate from a Lua function and an
	/// optional table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a VELNOZO.OnPointerEventDelegate. It uses the same one- or
	/// two-argument contract as above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_OnPointerEventDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// Passing (fn) gives an unbound delegate. Passing (fn, obj) or more binds obj,
			// provided it passes CheckLuaTable.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.OnPointerEventDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.OnPointerEventDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// The delegate is left on the Lua stack as the single return value.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps a Lua function as a VELNOZO.OnSlotEventDelegate. It uses the same one- or two-argument
	/// contract as above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_OnSlotEventDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// As in the other wrappers, only index 2 is read in the else branch, and any later
			// arguments are ignored.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.OnSlotEventDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.OnSlotEventDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			// Exceptions here are reported to Lua in the same way as in every other wrapper in
			// this class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a UIMapSystem.UIAreaMapItem.OnFlyBtnClickDelegate from a Lua function and an optional
	/// table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_UIMapSystem_UIAreaMapItem_OnFlyBtnClickDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.UIMapSystem.UIAreaMapItem.OnFlyBtnClickDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.UIMapSystem.UIAreaMapItem.OnFlyBtnClickDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a UIMapSystem.SingleItem.OnBtnClickDelegate from a Lua function and an optional
	/// table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VELNOZO_UIMapSystem_SingleItem_OnBtnClickDelegate(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			System.Delegate arg0;

			// With count 1 no table is read. With any other count, index 2 must pass CheckLuaTable
			// before Create runs.
			if (count == 1) {
				arg0 = LuaInterface.DelegateTraits<VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			} else {
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				arg0 = LuaInterface.DelegateTraits<VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}
			// One value, the new delegate, is returned to Lua.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
