/*
 * Exposes Framework.SkillInterface.UpdateEntitySkill to Lua as SkillInterface.UpdateEntitySkill:
 * it takes a Creature and an object array, pushes the returned SkillUsage back and returns 1 for
 * that one result, and any exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class Framework_SkillInterfaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SkillInterface");
		L.RegFunction("UpdateEntitySkill", UpdateEntitySkill);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateEntitySkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			object[] arg1 = ToLua.CheckObjectArray(L, 2);
			GameState.SkillControl.SkillUsage o = Framework.SkillInterface.UpdateEntitySkill(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
