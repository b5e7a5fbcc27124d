/*
 * Registers a static Lua library with one function, AddCondition, which requires exactly two
 * arguments, reads a string name and a delegate, and adds that check to the named condition.
 */
using System;
using LuaInterface;

public class ActionSystem_ActionEvalInterfaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ActionEvalInterface");
		L.RegFunction("AddCondition", AddCondition);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCondition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			ActionSystem.ActionEvalManager.EvalCheck arg1 = (ActionSystem.ActionEvalManager.EvalCheck)ToLua.CheckDelegate<ActionSystem.ActionEvalManager.EvalCheck>(L, 2);
			ActionSystem.ActionEvalInterface.AddCondition(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// Any exception, including a failed argument check, is passed to toluaL_exception, and
			// the callback returns its result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
