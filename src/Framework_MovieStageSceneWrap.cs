/// <summary>
/// Exposes Framework.MovieStageScene to Lua through tolua: Register binds each Lua-visible name to
/// a static callback, and every callback reads its arguments from the Lua stack, calls the matching
/// scene member, and pushes any result back. Every callback catches all exceptions and hands them
/// to toluaL_exception, so C# failures surface on the Lua side as errors rather than escaping into
/// native code. Instance methods expect the scene object at stack index 1, which is what Lua's
/// colon-call syntax supplies.
/// </summary>
public class Framework_MovieStageSceneWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing Common.Scheduler as the base type lets the Lua class inherit the members
		// registered for that base, and every RegFunction call must sit between BeginClass and
		// EndClass to land in this class.
		L.BeginClass(typeof(Framework.MovieStageScene), typeof(Common.Scheduler));
		L.RegFunction("Create", Create);
		L.RegFunction("Load", Load);
		L.RegFunction("UnLoadBG", UnLoadBG);
		L.RegFunction("UnLoadStage", UnLoadStage);
		L.RegFunction("UnLoad", UnLoad);
		L.RegFunction("GetMovieAnimationStage", GetMovieAnimationStage);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("KillSelf", KillSelf);
		// Lua invokes __eq for the == operator, so equality from Lua goes through op_Equality
		// below instead of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Create is static, so there is no self argument: the two Vector3 values come from stack
	/// positions 1 and 2, and the return of 1 tells Lua that one value, the new scene, was pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		try
		{
			// A call with any other argument count is rejected before any value is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			Framework.MovieStageScene o = Framework.MovieStageScene.Create(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Load(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// Index 1 holds the scene itself, so the real arguments start at index 2: the two
			// strings are at 2 and 3 and the callback is at 4, which is why four arguments are
			// required.
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// The Lua function is turned into a UnityAction<bool> (whether both loaded), so the
			// completion callback runs later from C#, after this wrapper has already returned.
			UnityEngine.Events.UnityAction<bool> arg2 = (UnityEngine.Events.UnityAction<bool>)LuaInterface.ToLua.CheckDelegate<UnityEngine.Events.UnityAction<bool>>(L, 4);
			obj.Load(arg0, arg1, arg2);
			// Returning 0 tells Lua that nothing was pushed, so the call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			// The exception is converted here so it is reported to Lua instead of unwinding
			// through the native Lua call frame.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoadBG(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			obj.UnLoadBG();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoadStage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			obj.UnLoadStage();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoad(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			obj.UnLoad();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMovieAnimationStage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			// Whatever the scene returns is pushed as-is, and the return of 1 reports that single
			// result to Lua.
			Framework.MovieAnimationStage o = obj.GetMovieAnimationStage();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Show(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			obj.Show();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Hide(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			obj.Hide();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int KillSelf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.MovieStageScene obj = (Framework.MovieStageScene)LuaInterface.ToLua.CheckObject<Framework.MovieStageScene>(L, 1);
			obj.KillSelf();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type, so a value that is not a UnityEngine.Object makes
			// the cast throw, and the catch below reports it as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to a null or nil argument instead of being compared by reference only.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
