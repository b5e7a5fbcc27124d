public class GameState_SkillControl_SkillUsageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameState.SkillControl.SkillUsage), typeof(System.Object), null);
		L.EndClass();
	}
}
