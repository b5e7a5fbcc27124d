/*
 * Exposes the CommonStateCode enum to Lua. Register opens an enum table and binds each named
 * member to a read-only getter that pushes that constant. It also adds an IntToEnum converter,
 * closes the table, and installs this wrapper's CheckType and Push as the generic type-check and
 * push hooks for CommonStateCode. Other bindings can then marshal the enum through TypeTraits and
 * StackTraits without knowing about this class.
 */
using System;
using LuaInterface;

public class CommonStateCodeWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum must be matched by the EndEnum below, and every RegVar and RegFunction in
		// between lands in the enum's table. Passing null as the setter makes each member
		// read-only from Lua.
		L.BeginEnum(typeof(CommonStateCode));
		L.RegVar("eNull", get_eNull, null);
		L.RegVar("eOK", get_eOK, null);
		L.RegVar("eHttpProcessing", get_eHttpProcessing, null);
		L.RegVar("eFinish", get_eFinish, null);
		L.RegVar("eFileExists", get_eFileExists, null);
		L.RegVar("eUnreachable", get_eUnreachable, null);
		L.RegVar("eError", get_eError, null);
		L.RegVar("eAborted", get_eAborted, null);
		L.RegVar("eConnectionTimedOut", get_eConnectionTimedOut, null);
		L.RegVar("eTimedOut", get_eTimedOut, null);
		L.RegVar("eDontSupportResume", get_eDontSupportResume, null);
		L.RegVar("eFileLengthError", get_eFileLengthError, null);
		L.RegVar("eCRCError", get_eCRCError, null);
		L.RegVar("eUncompressError", get_eUncompressError, null);
		L.RegVar("eFileNotInCDNDict", get_eFileNotInCDNDict, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// The hooks are installed after the table is closed, so generic marshalling code calls
		// CheckType and Push whenever it meets a CommonStateCode argument or result.
		TypeTraits<CommonStateCode>.Check = CheckType;
		StackTraits<CommonStateCode>.Push = Push;
	}

	/// <summary>
	/// Delegates to the ToLua.Push overload for enums, so pushing through StackTraits matches what
	/// the getters push.
	/// </summary>
	static void Push(IntPtr L, CommonStateCode arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// The pos argument is a Lua stack index, and the check passes only when the value there is an
	/// enum of this exact type.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(CommonStateCode), L, pos);
	}

	/// <summary>
	/// Each getter runs when Lua reads the matching field. It pushes one constant and returns 1,
	/// the number of results Lua receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eNull(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eNull);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eOK(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eOK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eHttpProcessing(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eHttpProcessing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eFinish(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eFinish);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eFileExists(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eFileExists);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eUnreachable(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eUnreachable);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eError(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eError);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eAborted(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eAborted);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eConnectionTimedOut(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eConnectionTimedOut);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eTimedOut(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eTimedOut);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eDontSupportResume(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eDontSupportResume);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eFileLengthError(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eFileLengthError);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eCRCError(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eCRCError);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eUncompressError(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eUncompressError);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eFileNotInCDNDict(IntPtr L)
	{
		ToLua.Push(L, CommonStateCode.eFileNotInCDNDict);
		return 1;
	}

	/// <summary>
	/// Reads argument 1 as a Lua number and truncates it to int, so 3.9 becomes 3. The cast has no
	/// range check, so an int with no named member still comes back as a CommonStateCode value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		CommonStateCode o = (CommonStateCode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
