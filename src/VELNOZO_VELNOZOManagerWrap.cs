/// <summary>
/// Binds VELNOZO.VELNOZOManager into Lua. Every callback reads its arguments from the Lua stack, calls
/// the manager, pushes any result, and returns how many values it pushed.
/// </summary>
public class VELNOZO_VELNOZOManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base class lets a Lua lookup that misses on the manager
		// fall through to MonoBehaviour's registered members. Every RegFunction and RegVar line
		// between BeginClass and EndClass is attached to the manager's class. A new member
		// therefore needs a line inside that span and a matching static callback below.
		L.BeginClass(typeof(VELNOZO.VELNOZOManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("SetTouchActive", SetTouchActive);
		L.RegFunction("RegisterShowErrorBox", RegisterShowErrorBox);
		L.RegFunction("ShowWindow", ShowWindow);
		L.RegFunction("CloseWindow", CloseWindow);
		L.RegFunction("ShowToast", ShowToast);
		L.RegFunction("GetCustomComponent", GetCustomComponent);
		L.RegFunction("ShowNotify", ShowNotify);
		L.RegFunction("ShowErrorBox", ShowErrorBox);
		L.RegFunction("AddUIToCanvas", AddUIToCanvas);
		L.RegFunction("SetUIActorActive", SetUIActorActive);
		L.RegFunction("SetCanvasCameraToBottom", SetCanvasCameraToBottom);
		L.RegFunction("MaskWindow", MaskWindow);
		L.RegFunction("UnMaskWindow", UnMaskWindow);
		L.RegFunction("MaskTargetWindow", MaskTargetWindow);
		L.RegFunction("UnMaskTargetWindow", UnMaskTargetWindow);
		// Mapping __eq to op_Equality makes Lua's == on two wrapped objects use Unity's object
		// equality instead of plain userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. Instance is static, so its two callbacks never
		// read a receiver from slot 1, while every other property expects the manager there.
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("UICanvas", get_UICanvas, set_UICanvas);
		L.RegVar("UICamera", get_UICamera, set_UICamera);
		L.RegVar("BottomUICamera", get_BottomUICamera, set_BottomUICamera);
		L.RegVar("ToastPrefab", get_ToastPrefab, set_ToastPrefab);
		L.RegVar("NotifyPrefab", get_NotifyPrefab, set_NotifyPrefab);
		L.RegVar("ErrorBoxPrefab", get_ErrorBoxPrefab, set_ErrorBoxPrefab);
		L.RegVar("UITouchMaskID", get_UITouchMaskID, set_UITouchMaskID);
		L.RegVar("UIActorRoot", get_UIActorRoot, set_UIActorRoot);
		L.RegVar("toastCanvasIndex", get_toastCanvasIndex, set_toastCanvasIndex);
		// A null setter makes CanvasScaleValue read-only from Lua, because there is no callback to
		// run when Lua assigns to it.
		L.RegVar("CanvasScaleValue", get_CanvasScaleValue, null);
		L.EndClass();
	}

	/// <summary>
	/// Lua's native side calls these static methods through function pointers. The attribute marks
	/// each callback so this still works on ahead-of-time platforms such as IL2CPP.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Initialize(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the receiver, so mgr:Initialize() counts as exactly one argument. Any
			// other count raises a Lua error before the manager is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> fails the call with a Lua type error when slot 1 holds nil or
			// something other than a manager.
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (System.Exception e)
		{
			// Any C# exception, including one thrown inside the manager method, is turned into a
			// Lua error here instead of crossing the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTouchActive(System.IntPtr L)
	{
		try
		{
			// Two slots means the receiver plus one flag; a call with no flag or with extra values
			// is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			// luaL_checkboolean wants an actual Lua boolean in slot 2 and fails the call
			// otherwise.
			bool b1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetTouchActive(b1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RegisterShowErrorBox(System.IntPtr L)
	{
		try
		{
			// This check and the strict boolean read below work the same way as in SetTouchActive,
			// just with a different manager method.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			bool b1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.RegisterShowErrorBox(b1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowWindow(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts every slot, including the receiver. mgr:ShowWindow("Bag") gives 2
			// and mgr:ShowWindow("Bag", true) gives 3, and that count alone picks which C#
			// overload runs.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// With only the name supplied, the one-parameter overload is called and its own
				// default behaviour applies.
				bool o = obj.ShowWindow(arg0);
				// In both branches the manager's bool result is returned to Lua as a boolean.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.ShowWindow(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count ends in a Lua error naming the method. For example, a dot call
				// with no receiver gives 1, and an extra fourth value gives 4.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.VELNOZOManager.ShowWindow");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseWindow(System.IntPtr L)
	{
		try
		{
			// CloseWindow is dispatched the same way as ShowWindow: 2 slots call the name-only
			// overload and 3 slots add a checked boolean. Nothing is returned to Lua.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.CloseWindow(arg0);
				return 0;
			}
			else if (count == 3)
			{
				VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.CloseWindow(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.VELNOZOManager.CloseWindow");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowToast(System.IntPtr L)
	{
		try
		{
			// The slot count chooses between ShowToast(string) and ShowToast(string, float). A
			// two-slot call leaves the second parameter to the manager's one-argument overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.ShowToast(arg0);
				return 0;
			}
			else if (count == 3)
			{
				VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// luaL_checknumber yields a double, and the cast narrows it to float. A value like
				// 2.5 stays exact, but long fractions lose digits.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.ShowToast(arg0, arg1);
				return 0;
			}
			else
			{
				// Calls with 1 or 4+ slots reach this branch, including one that forgets the
				// message string.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.VELNOZOManager.ShowToast");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCustomComponent(System.IntPtr L)
	{
		try
		{
			// Three slots are required: the receiver, a value of any kind, and a string.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			// ToVarObject converts slot 2 without a type check. A table, number, string or
			// userdata all arrive as object, and GetCustomComponent alone decides how to interpret
			// it.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			// Unlike slot 2, slot 3 must be a string.
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Component o = obj.GetCustomComponent(arg0, arg1);
			// Push wraps the component by its runtime type, so Lua sees the concrete component
			// class rather than plain Component.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowNotify(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ShowNotify(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowErrorBox(System.IntPtr L)
	{
		try
		{
			// Four slots are required: the receiver, two strings, and a LogType. Omitting the log
			// type fails the call instead of falling back to a default.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// Slot 4 is checked against typeof(LogType), and the cast unboxes it into the enum
			// passed on to the manager.
			UnityEngine.LogType arg2 = (UnityEngine.LogType)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.LogType));
			obj.ShowErrorBox(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddUIToCanvas(System.IntPtr L)
	{
		try
		{
			// Three slots are required: the receiver, a Transform, and a number.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			// The generic CheckObject<Transform> requires a Transform in slot 2 and fails the call
			// otherwise.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// luaL_checknumber returns a double, and the int cast truncates toward zero. So 2.9
			// becomes 2 and -1.5 becomes -1; Lua callers should pass whole numbers.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddUIToCanvas(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUIActorActive(System.IntPtr L)
	{
		try
		{
			// Same shape as SetTouchActive: a receiver plus a strict boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			bool b1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetUIActorActive(b1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCanvasCameraToBottom(System.IntPtr L)
	{
		try
		{
			// Two slots are required: the receiver and a Canvas.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			// The non-generic CheckObject with typeof(Canvas) validates slot 2 before the cast, so
			// a wrong type fails as a Lua error rather than reaching the manager.
			UnityEngine.Canvas arg0 = (UnityEngine.Canvas)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Canvas));
			obj.SetCanvasCameraToBottom(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MaskWindow(System.IntPtr L)
	{
		try
		{
			// The receiver plus one number; it is truncated to int as in AddUIToCanvas.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The manager's int result goes back to Lua through lua_pushinteger.
			int o = obj.MaskWindow(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnMaskWindow(System.IntPtr L)
	{
		try
		{
			// Same argument shape as MaskWindow, but nothing is pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.UnMaskWindow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MaskTargetWindow(System.IntPtr L)
	{
		try
		{
			// Three slots are required: the receiver, a GameObject, and a number.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// The number is truncated toward zero before reaching the manager, so 3.7 arrives as
			// 3.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.MaskTargetWindow(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnMaskTargetWindow(System.IntPtr L)
	{
		try
		{
			// Checks mirror MaskTargetWindow, so both calls reject the same malformed arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnMaskTargetWindow(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua passes both operands of == here, so exactly two slots are expected.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used here instead of CheckObject, so no type is enforced and a nil
			// operand simply becomes null.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == also treats a destroyed object as equal to null. Comparing a
			// destroyed manager with a nil-derived null can therefore give true even though a C#
			// reference still exists.
			bool b1 = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, b1);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Nothing is read from the stack; the current static Instance is pushed as it stands.
			LuaInterface.ToLua.Push(L, VELNOZO.VELNOZOManager.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UICanvas(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever receiver was read, possibly
		// null, to the exception helper along with a message naming the property.
		object o = null;

		try
		{
			// ToObject accepts nil without complaint. If o is null, reading UICanvas throws
			// NullReferenceException, which the catch reports; a non-manager in slot 1 fails the
			// cast with InvalidCastException instead.
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.UICanvas;
			// PushSealed pushes the list with its declared type's wrapper; the same call is used
			// below for the Camera and GameObject properties.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UICanvas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UICamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Every instance getter from here on follows the same pattern: read the receiver with
			// ToObject, cast, read one member, push it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.Camera ret = obj.UICamera;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BottomUICamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.Camera ret = obj.BottomUICamera;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BottomUICamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ToastPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.GameObject ret = obj.ToastPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ToastPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NotifyPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.GameObject ret = obj.NotifyPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NotifyPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ErrorBoxPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.GameObject ret = obj.ErrorBoxPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ErrorBoxPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UITouchMaskID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			int ret = obj.UITouchMaskID;
			// Integer properties go back as Lua integers via lua_pushinteger rather than through
			// ToLua.Push.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UITouchMaskID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UIActorRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.Transform ret = obj.UIActorRoot;
			// UIActorRoot uses Push rather than PushSealed, so the wrapper follows the Transform's
			// runtime type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIActorRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_toastCanvasIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			int ret = obj.toastCanvasIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index toastCanvasIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CanvasScaleValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// Vector2 is a struct, so the getter hands out a copy. Any change Lua makes to the
			// pushed value does not alter the manager, and with no setter it cannot be written
			// back.
			UnityEngine.Vector2 ret = obj.CanvasScaleValue;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CanvasScaleValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Instance(System.IntPtr L)
	{
		try
		{
			// For this static property the assigned value is read from slot 2, and slot 1 is never
			// read.
			VELNOZO.VELNOZOManager arg0 = (VELNOZO.VELNOZOManager)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOManager>(L, 2);
			// Assigning here replaces the shared Instance seen by every later get_Instance call
			// from Lua.
			VELNOZO.VELNOZOManager.Instance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UICanvas(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Instance setters read the receiver from slot 1 and the new value from slot 2; a nil
			// receiver surfaces as the NullReferenceException caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// The value must check as List<Transform>; a plain Lua table of transforms is not
			// converted by this call.
			System.Collections.Generic.List<UnityEngine.Transform> arg0 = (System.Collections.Generic.List<UnityEngine.Transform>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			obj.UICanvas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UICanvas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UICamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// The Camera is validated by type before assignment, so a wrong value leaves the old
			// camera in place.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.UICamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BottomUICamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// This setter is checked the same way as UICamera but writes BottomUICamera.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.BottomUICamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BottomUICamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ToastPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// The three prefab setters share this shape, each requiring a GameObject in slot 2.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ToastPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ToastPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NotifyPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.NotifyPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NotifyPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ErrorBoxPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ErrorBoxPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ErrorBoxPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UITouchMaskID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// The number is truncated toward zero before being stored, so assigning 4.8 stores 4.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.UITouchMaskID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UITouchMaskID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UIActorRoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// This uses the generic CheckObject<Transform>, the same check that AddUIToCanvas
			// applies to its Transform argument.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.UIActorRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UIActorRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_toastCanvasIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOManager obj = (VELNOZO.VELNOZOManager)o;
			// The value is truncated like UITouchMaskID, so Lua code should assign whole numbers
			// to keep the stored index predictable.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.toastCanvasIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index toastCanvasIndex on a nil value");
		}
	}
}
