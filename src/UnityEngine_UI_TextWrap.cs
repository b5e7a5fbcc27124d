/*
 * Registers Text with Lua under MaskableGraphic with one text property. The getter takes the Text
 * from stack slot 1 and pushes its string.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_TextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Text), typeof(UnityEngine.UI.MaskableGraphic), null);
		// No setter is registered, so Lua can only read text.
		L.RegVar("text", new LuaCSFunction(get_text), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Text obj = (UnityEngine.UI.Text)o;
			string ret = obj.text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}
}
