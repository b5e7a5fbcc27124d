/// <summary>
/// Exposes VELNOZO.VELNOZOSlotItemBase to Lua through ToLua by binding each Lua-visible method and
/// field name to a static callback that reads its arguments off the Lua stack. Register must run
/// against a LuaState before scripts use the type: it opens the class table, records every function
/// and property accessor, and closes the table with EndClass. Each callback finds self at stack
/// index 1 and any value at index 2, then calls the matching member on the C# object. It pushes at
/// most one result and returns how many values it pushed. Exceptions thrown inside a callback are
/// caught and handed to toluaL_exception, so they surface to the script as Lua errors.
/// </summary>
public class VELNOZO_VELNOZOSlotItemBaseWrap
{
	/// <summary>
	/// BeginClass names VELNOZOWidgetBase as the base, so members not registered here are looked up
	/// on the base class's Lua table. That base must be registered for inherited calls to resolve.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOSlotItemBase), typeof(VELNOZO.VELNOZOWidgetBase));
		// Each RegFunction pairs a Lua-side name with a callback. Scripts call the string name, so
		// renaming the C# wrapper alone changes nothing for Lua, while renaming the string breaks
		// every script that calls the old name.
		L.RegFunction("SetItemID", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetItemID));
		L.RegFunction("GetItemID", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.GetItemID));
		L.RegFunction("SetSeries", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetSeries));
		// The Lua names SetIdex and GetIdex keep the spelling of the C# methods, and scripts must
		// use that exact spelling.
		L.RegFunction("SetIdex", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIdex));
		L.RegFunction("SetIndexText", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIndexText));
		L.RegFunction("GetIdex", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.GetIdex));
		L.RegFunction("SetIconActive", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIconActive));
		L.RegFunction("SetIconNativeSize", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIconNativeSize));
		L.RegFunction("SetIcon", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIcon));
		L.RegFunction("SetItemCountColor", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetItemCountColor));
		L.RegFunction("SetClickDownEvent", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetClickDownEvent));
		L.RegFunction("SetClickUpEvent", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetClickUpEvent));
		L.RegFunction("SetClickEvent", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetClickEvent));
		L.RegFunction("ClearItem", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.ClearItem));
		L.RegFunction("SetQualityIcon", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetQualityIcon));
		L.RegFunction("SetItemCount", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetItemCount));
		L.RegFunction("SetItemCountString", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetItemCountString));
		L.RegFunction("SetIconGray", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIconGray));
		L.RegFunction("SetIconQuality", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIconQuality));
		L.RegFunction("SetActiveIconPrefix", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetActiveIconPrefix));
		L.RegFunction("SetActiveSelectedIcon", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetActiveSelectedIcon));
		L.RegFunction("SetIconPrefix", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.SetIconPrefix));
		// __eq is Lua's equality metamethod, so a == b between two wrapped slot items goes through
		// op_Equality instead of a plain userdata identity test.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.op_Equality));
		// tostring(slot) is routed to ToLua's shared op_ToString handler rather than to a wrapper
		// in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar binds a field name to a getter and setter pair. Reading slot.itemId calls
		// get_itemId, and assigning slot.itemId = 5 calls set_itemId, with no parentheses on the
		// Lua side.
		L.RegVar("itemId", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.get_itemId), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.set_itemId));
		L.RegVar("series", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.get_series), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.set_series));
		L.RegVar("index", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.get_index), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.set_index));
		// The property is named type on the class table only; it does not replace Lua's global
		// type function.
		L.RegVar("type", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.get_type), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOSlotItemBaseWrap.set_type));
		// EndClass closes the table opened by BeginClass, so every RegFunction and RegVar call
		// must sit between the two.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time compiled platforms require for each callback handed to the Lua runtime. This
	/// one is reached from Lua as slot:SetItemID(id).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetItemID(System.IntPtr L)
	{
		// result holds the count of values left for Lua. Both the try path and the catch path
		// assign it, so the single return covers both.
		int result;
		// The same try/catch shape repeats in every callback below, so no C# exception leaves the
		// callback uncaught.
		try
		{
			// Self counts as the first argument, so slot:SetItemID(1001) arrives with two stack
			// entries. A dot call such as slot.SetItemID(1001) passes only one and raises a Lua
			// error here, before the object is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error unless stack slot 1 holds a VELNOZOSlotItemBase.
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero: 7.9 becomes 7
			// and -7.9 becomes -7. A non-number argument raises a Lua error.
			int itemId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.SetItemID(itemId);
			// Zero tells Lua that nothing was pushed, so the script's call returns no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error. Unlike the property
			// accessors further down, this call passes no object and no extra message.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reached as slot:GetItemID(). It takes nothing beyond self and hands back one integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemID(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			int itemID = velnoZoSlotItemBase.GetItemID();
			// The int is pushed as a Lua integer. Returning 1 then tells Lua to take that single
			// value from the top of the stack as the call's result.
			LuaInterface.LuaDLL.lua_pushinteger(L, itemID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetSeries(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// tolua_checkint64 reads a full 64-bit value, so series is not limited to the range a
			// double from luaL_checknumber can hold exactly, which ends at 2^53.
			long series = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			velnoZoSlotItemBase.SetSeries(series);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIdex(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// Same truncating number read as in SetItemID.
			int idx = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.SetIdex(idx);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIndexText(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			string index = LuaInterface.ToLua.CheckString(L, 2);
			velnoZoSlotItemBase.SetIndexText(index);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetIdex(System.IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected, so any extra argument raises a count error rather than being
			// ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			int idex = velnoZoSlotItemBase.GetIdex();
			LuaInterface.LuaDLL.lua_pushinteger(L, idex);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIconActive(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// luaL_checkboolean rejects anything but a boolean, so nil or 0 cannot stand in for
			// false here even though Lua treats nil as false elsewhere.
			bool active = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			velnoZoSlotItemBase.SetIconActive(active);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIconNativeSize(System.IntPtr L)
	{
		int result;
		try
		{
			// SetIconNativeSize takes no value, so the expected count is just self.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			velnoZoSlotItemBase.SetIconNativeSize();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIcon(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count including self. Because SetIcon has two C#
			// overloads, the count and the type at index 2 pick one at run time.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// The int check runs first, so slot:SetIcon(12) takes this branch. CheckObject for
			// self sits inside the branch, after the overload is chosen.
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<int>(L, 2))
			{
				VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
				// lua_tonumber is used without a further check because the type was just tested.
				// The cast still truncates any fractional part.
				int id = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				velnoZoSlotItemBase.SetIcon(id);
				result = 0;
				// Returning inside the branch skips the fallback error at the end.
				return result;
			}
			// A string argument, such as the path the variable name suggests, selects
			// SetIcon(string) instead.
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase2 = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
				string path = LuaInterface.ToLua.ToString(L, 2);
				velnoZoSlotItemBase2.SetIcon(path);
				result = 0;
				return result;
			}
			// Reached with a count other than two, or with an argument that is neither an int nor
			// a string. luaL_throw raises a Lua error naming the method, and its return value
			// becomes the callback's result.
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: VELNOZO.VELNOZOSlotItemBase.SetIcon");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetItemCountColor(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// ToColor converts the Lua-side color value at index 2 into a UnityEngine.Color
			// struct. The count check above still requires exactly self plus one value.
			UnityEngine.Color cor = LuaInterface.ToLua.ToColor(L, 2);
			velnoZoSlotItemBase.SetItemCountColor(cor);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetClickDownEvent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// CheckDelegate converts the Lua value at index 2 into an OnPointerEventDelegate, so a
			// Lua function can serve as the C# pointer-down handler.
			VELNOZO.OnPointerEventDelegate item = (VELNOZO.OnPointerEventDelegate)LuaInterface.ToLua.CheckDelegate<VELNOZO.OnPointerEventDelegate>(L, 2);
			velnoZoSlotItemBase.SetClickDownEvent(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetClickUpEvent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// Same delegate conversion as SetClickDownEvent; only the C# member that receives it
			// differs.
			VELNOZO.OnPointerEventDelegate item = (VELNOZO.OnPointerEventDelegate)LuaInterface.ToLua.CheckDelegate<VELNOZO.OnPointerEventDelegate>(L, 2);
			velnoZoSlotItemBase.SetClickUpEvent(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetClickEvent(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// Same conversion again, handed to SetClickEvent.
			VELNOZO.OnPointerEventDelegate item = (VELNOZO.OnPointerEventDelegate)LuaInterface.ToLua.CheckDelegate<VELNOZO.OnPointerEventDelegate>(L, 2);
			velnoZoSlotItemBase.SetClickEvent(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearItem(System.IntPtr L)
	{
		int result;
		try
		{
			// ClearItem needs only self, so slot:ClearItem() is the only accepted form.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			velnoZoSlotItemBase.ClearItem();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetQualityIcon(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// quality is truncated like the other integer arguments. No range check happens in
			// this wrapper, so any limits belong to the C# method.
			int quality = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.SetQualityIcon(quality);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetItemCount(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// The count goes through the same double-to-int truncation, so 2.5 reaches
			// SetItemCount as 2.
			int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.SetItemCount(count);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetItemCountString(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// CheckString reads argument 2 as text, so the script can supply a ready-made label
			// rather than an int.
			string text = LuaInterface.ToLua.CheckString(L, 2);
			velnoZoSlotItemBase.SetItemCountString(text);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIconGray(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// Same strict boolean read as SetIconActive. The value is passed to SetIconGray
			// unchanged.
			bool isActive = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			velnoZoSlotItemBase.SetIconGray(isActive);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIconQuality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// Same truncating read as SetQualityIcon, but handed to the separate SetIconQuality
			// method.
			int quality = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.SetIconQuality(quality);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetActiveIconPrefix(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			bool isActive = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			velnoZoSlotItemBase.SetActiveIconPrefix(isActive);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetActiveSelectedIcon(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// The boolean goes straight through to SetActiveSelectedIcon without any other check.
			bool isActive = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			velnoZoSlotItemBase.SetActiveSelectedIcon(isActive);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetIconPrefix(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOSlotItemBase>(L, 1);
			// Although the local is named quality, it is simply the int argument for
			// SetIconPrefix, truncated like the others.
			int quality = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.SetIconPrefix(quality);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either side may be nil. A nil operand
			// becomes a null reference, and the cast of null succeeds. A value that is not a
			// UnityEngine.Object throws InvalidCastException, which the catch reports.
			UnityEngine.Object o = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used rather than reference equality, so a
			// destroyed slot item compares equal to null.
			bool b = o == o2;
			// The comparison result is pushed as a Lua boolean and returned as the one value.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_itemId(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read, including null,
		// to the error handler.
		object obj = null;
		int result;
		try
		{
			// There is no CheckObject here. A nil self becomes null, and the field access below
			// throws; the catch then reports that with the nil-value message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			int itemId = velnoZoSlotItemBase.itemId;
			LuaInterface.LuaDLL.lua_pushinteger(L, itemId);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The extra message describes reading itemId from nil, the case where obj is still
			// null when the exception is caught.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemId on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_series(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			long series = velnoZoSlotItemBase.series;
			// tolua_pushint64 hands Lua a 64-bit value rather than a double, matching
			// tolua_checkint64 in set_series.
			LuaInterface.LuaDLL.tolua_pushint64(L, series);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index series on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_index(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			// Reads the index field directly. Lua's slot.index and slot:GetIdex() are separate
			// bindings.
			int index = velnoZoSlotItemBase.index;
			LuaInterface.LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_type(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			int type = velnoZoSlotItemBase.type;
			// type is pushed as a plain Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, type);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_itemId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters receive self at index 1 and the assigned value at index 2 from ToLua's
			// property dispatch. No argument-count check is made.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			// The assigned number is truncated to int, so slot.itemId = 3.9 stores 3.
			int itemId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.itemId = itemId;
			// A setter returns zero because an assignment yields no value to Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemId on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_series(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			// Reads 64 bits so that large series values survive the assignment intact.
			long series = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			velnoZoSlotItemBase.series = series;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index series on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_index(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			// Same truncation as set_itemId, so slot.index = -1.5 stores -1.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.index = index;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_type(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOSlotItemBase velnoZoSlotItemBase = (VELNOZO.VELNOZOSlotItemBase)obj;
			// type is stored after truncation, with no range validation in this wrapper.
			int type = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoSlotItemBase.type = type;
			result = 0;
		}
		catch (System.Exception e)
		{
			// As in the other accessors, if self was nil the message names type as the member
			// being indexed.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}
}
