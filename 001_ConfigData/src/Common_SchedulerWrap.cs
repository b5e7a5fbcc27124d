public class Common_SchedulerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Common.Scheduler), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
