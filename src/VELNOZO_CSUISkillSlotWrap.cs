/*
 * Exposes the skill-slot widget's methods and fields to Lua scripts. Register attaches each
 * callback to the class table between BeginClass and EndClass. Each callback then reads its
 * arguments from the Lua stack, converts them with ToLua checks, forwards them to the instance and
 * pushes back any result. Method wrappers enforce an exact argument count first, while field
 * accessors skip that count and resolve the instance without a type check. Any C# exception raised
 * along the way reaches the Lua caller as a Lua error instead of escaping into native code, and
 * the wrapper itself keeps no state.
 */
using System;
using LuaInterface;
using GameLogic;

/// <summary>
/// Binds VELNOZO.CSUISkillSlot to Lua through ToLua. Every method here follows the same stack rule:
/// slot 1 is the slot instance, later slots are the arguments, and the int returned is how many
/// values were pushed back to Lua.
/// </summary>
public class VELNOZO_CSUISkillSlotWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call attaches to the class opened by BeginClass, so a new
	/// member has to be added between BeginClass and EndClass. The first argument is the name Lua
	/// sees and need not match the C# name, as __eq and __tostring show.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type must already be registered, so Lua lookups that miss here fall through to
		// VELNOZOWidgetBase members.
		L.BeginClass(typeof(VELNOZO.CSUISkillSlot), typeof(VELNOZO.VELNOZOWidgetBase));
		// Lua calls these as instance methods, for example slot:SetCDText(text); the colon puts
		// the slot in stack slot 1, which is why each count check includes the instance.
		L.RegFunction("SetCDText", SetCDText);
		L.RegFunction("PlayEffect", PlayEffect);
		L.RegFunction("UpdateCDText", UpdateCDText);
		L.RegFunction("IsCoolingDown", IsCoolingDown);
		L.RegFunction("SetCoolDownEX", SetCoolDownEX);
		L.RegFunction("SetCoolDown", SetCoolDown);
		L.RegFunction("SetLockText", SetLockText);
		L.RegFunction("SetSlotText", SetSlotText);
		L.RegFunction("LoadIcon", LoadIcon);
		L.RegFunction("GrayScale", GrayScale);
		L.RegFunction("OnTexture2DCallback", OnTexture2DCallback);
		L.RegFunction("SetVisible", SetVisible);
		L.RegFunction("TrackCreature", TrackCreature);
		L.RegFunction("TrackPlayer", TrackPlayer);
		L.RegFunction("SetSkill", SetSkill);
		L.RegFunction("IsSkillUsable", IsSkillUsable);
		// Binding __eq makes Lua's == between two wrapped objects go through op_Equality, so the
		// comparison uses Unity's Object equality rather than plain userdata identity.
		L.RegFunction("__eq", op_Equality);
		// ToLua's shared converter handles tostring(slot), so no per-type code is needed here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a read such as slot.SkillID and an
		// assignment such as slot.SkillID = 5 go through the get_ and set_ callbacks below.
		L.RegVar("onCoolDownEnd", get_onCoolDownEnd, set_onCoolDownEnd);
		L.RegVar("IconImage", get_IconImage, set_IconImage);
		L.RegVar("CDImage", get_CDImage, set_CDImage);
		L.RegVar("LockImage", get_LockImage, set_LockImage);
		L.RegVar("CDText", get_CDText, set_CDText);
		L.RegVar("stringFormat", get_stringFormat, set_stringFormat);
		L.RegVar("SlotText", get_SlotText, set_SlotText);
		L.RegVar("LockText", get_LockText, set_LockText);
		L.RegVar("SkillID", get_SkillID, set_SkillID);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a callback in
	/// ahead-of-time builds; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCDText(IntPtr L)
	{
		// The try covers the count check, every conversion and the call itself, so a bad argument
		// and an exception thrown inside the widget both reach Lua as an error.
		try
		{
			// Exactly two values are required, the instance and the text; a call with one or three
			// values is rejected before the widget is touched.
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetCDText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error for the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 3.7 arrives
			// as 3 and -1.5 as -1.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateCDText(IntPtr L)
	{
		try
		{
			// Only the instance is expected, so slot:UpdateCDText() passed any extra argument
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			obj.UpdateCDText();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCoolingDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			bool o = obj.IsCoolingDown();
			// The bool goes back as a real Lua boolean, the single value this wrapper returns.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCoolDownEX(IntPtr L)
	{
		try
		{
			// Four values: the instance plus three numbers, read in order so that Lua argument 2
			// becomes the first C# parameter.
			ToLua.CheckArgsCount(L, 4);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// Each number is narrowed from double to float, which keeps about seven significant
			// digits; 1.23456789 arrives as roughly 1.234568.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetCoolDownEX(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCoolDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// Narrowed to float like the three values of SetCoolDownEX.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCoolDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLockText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// The string comes from slot 2 and the flag from slot 3, matching the parameter order
			// of SetLockText.
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetLockText(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSlotText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetSlotText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadIcon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// The string is passed to the widget unchanged; any exception thrown inside LoadIcon
			// surfaces through the catch below.
			string arg0 = ToLua.CheckString(L, 2);
			obj.LoadIcon(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GrayScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// luaL_checkboolean reads slot 2 as the flag handed to GrayScale.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.GrayScale(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTexture2DCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// CheckObjectArray turns the Lua value at slot 2 into an object[] for the first
			// parameter.
			object[] objs0 = ToLua.CheckObjectArray(L, 2);
			// The non-generic CheckObject validates slot 3 against the Sprite type before the
			// cast.
			UnityEngine.Sprite arg1 = (UnityEngine.Sprite)ToLua.CheckObject(L, 3, typeof(UnityEngine.Sprite));
			obj.OnTexture2DCallback(objs0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// The flag from slot 2 is forwarded unchanged to SetVisible.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackCreature(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// CheckObject<Creature> rejects a value of another type at slot 2 before the cast
			// runs.
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			obj.TrackCreature(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			// Nothing besides the instance is passed to TrackPlayer.
			obj.TrackPlayer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			// Both numbers are truncated to Int32 in order, so slot:SetSkill(10.9, 2) calls
			// SetSkill(10, 2).
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSkill(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSkillUsable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)ToLua.CheckObject<VELNOZO.CSUISkillSlot>(L, 1);
			int o = obj.IsSkillUsable();
			// The result is an int pushed as a Lua integer, not a boolean; Lua treats 0 as true,
			// so callers have to compare the number rather than test it directly in an if.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; the cast throws for a value that is not a Unity object,
			// and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCoolDownEnd(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever slot 1 resolved to,
		// together with the nil-index message naming this field.
		object o = null;

		try
		{
			// Accessors use ToObject with no type or count check; a wrong-type instance throws
			// InvalidCastException in the cast on the next line.
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			VELNOZO.CSUISkillSlot.OnCoolDownEndHandler ret = obj.onCoolDownEnd;
			// PushObject sends the handler delegate back as a userdata.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCoolDownEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IconImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			ImageEx ret = obj.IconImage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CDImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			UnityEngine.UI.Image ret = obj.CDImage;
			// Lua receives a reference to the same Image component, so changes made through it
			// apply to the slot's own widget.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LockImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			UnityEngine.UI.Image ret = obj.LockImage;
			// Like CDImage, this hands Lua the slot's own Image component.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LockImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CDText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			TMPro.TextMeshProUGUI ret = obj.CDText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stringFormat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			string ret = obj.stringFormat;
			// The string is pushed as a plain Lua string value.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stringFormat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SlotText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			UnityEngine.UI.Text ret = obj.SlotText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LockText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			UnityEngine.UI.Text ret = obj.LockText;
			// Lua receives the slot's own Text component.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LockText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			int ret = obj.SkillID;
			// SkillID goes back to Lua as an integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCoolDownEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			// CheckDelegate accepts a Lua function, nil or an existing delegate of this handler
			// type. Anything else raises an error before the field is changed.
			VELNOZO.CSUISkillSlot.OnCoolDownEndHandler arg0 = (VELNOZO.CSUISkillSlot.OnCoolDownEndHandler)ToLua.CheckDelegate<VELNOZO.CSUISkillSlot.OnCoolDownEndHandler>(L, 2);
			// Assigning replaces the whole delegate, so a handler set from Lua drops any handler
			// combined into this field from C#.
			obj.onCoolDownEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCoolDownEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IconImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			// CheckObject<ImageEx> validates slot 2 before the assignment, so a wrong type raises
			// an error and leaves IconImage unchanged.
			ImageEx arg0 = (ImageEx)ToLua.CheckObject<ImageEx>(L, 2);
			obj.IconImage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IconImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CDImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			// The value is checked as an Image before the field is replaced.
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			obj.CDImage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LockImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			obj.LockImage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LockImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CDText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			// Only a TextMeshProUGUI passes this check.
			TMPro.TextMeshProUGUI arg0 = (TMPro.TextMeshProUGUI)ToLua.CheckObject<TMPro.TextMeshProUGUI>(L, 2);
			obj.CDText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CDText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stringFormat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			// Only the field changes here; text that is already shown is not reformatted by this
			// setter.
			string arg0 = ToLua.CheckString(L, 2);
			obj.stringFormat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stringFormat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SlotText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			// The value must be a Text component, or the field stays as it was.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.SlotText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LockText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.LockText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LockText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.CSUISkillSlot obj = (VELNOZO.CSUISkillSlot)o;
			// Truncates like the method wrappers do, so slot.SkillID = 12.8 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SkillID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillID on a nil value");
		}
	}
}
